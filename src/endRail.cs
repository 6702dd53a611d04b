/*
 * Acts as an end-of-rail trigger: on entry it resets flags on the sibling Cube RailScript and
 * Start StarRail, unless nStarBeging or nMotorCar is set.
 */
using System;
using UnityEngine;

[Serializable]
public class EndRail : MonoBehaviour
{
    public RailScript starRail;

    public StarRail nStarRail;

    public virtual void Start()
    {
        // Both components are found by child name under the shared parent, so renaming Cube or
        // Start breaks these lookups.
        this.starRail = (RailScript)this.transform.parent.Find("Cube").GetComponent(typeof(RailScript));
        this.nStarRail = (StarRail)this.transform.parent.Find("Start").GetComponent(typeof(StarRail));
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (this.starRail.nStarBeging)
		{
            return;
		}

        if (!this.starRail.nMotorCar)
        {
            this.starRail.nBegin = true;
            this.nStarRail.nIsUp = false;
            this.starRail.nRailState = false;
            this.starRail.nAngle = 0;
            this.starRail.nClose = true;
        }
    }

    public virtual void Main()
    {
    }
}
