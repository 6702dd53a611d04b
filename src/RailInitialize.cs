using UnityEngine;

[System.Serializable]
public class RailInitialize : MonoBehaviour
{
    // Puts this rail back to its begin state, as EndRail's reset does.
    public virtual void InitializeRail()
    {
        RailScript railScript = (RailScript)this.transform.Find("Cube").GetComponent(typeof(RailScript));
        StarRail starRail = (StarRail)this.transform.Find("Start").GetComponent(typeof(StarRail));
        railScript.nBegin = true;
        starRail.nIsUp = false;
        railScript.nRailState = false;
        railScript.nAngle = 0;
        railScript.nClose = true;
    }
}
