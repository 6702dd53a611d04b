/*
 * After a half-second delay, calls InitializeRail on the enabled RailInitialize component of each
 * direct child; RailAllInit schedules the delay and setRailInit does the work.
 */
using System;
using UnityEngine;

[Serializable]
public class c : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void RailAllInit()
    {
        // Invoke finds the method by its name string, so renaming setRailInit breaks this call.
        this.Invoke("setRailInit", 0.5f);
    }

    public virtual void setRailInit()
    {
        for (int i = 0; i < this.transform.childCount; i++)
        {
            RailInitialize railInitialize = (RailInitialize)this.transform.GetChild(i).GetComponent(typeof(RailInitialize));
            if (railInitialize.enabled)
            {
                railInitialize.InitializeRail();
            }
        }
    }

    public virtual void Main()
    {
    }
}
