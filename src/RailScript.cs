/*
 * Holds a rail track's state flags and angle; it has no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class RailScript : MonoBehaviour
{
    public bool nStarBeging;
    public bool nMotorCar;
    public bool nBegin;
    public bool nRailState;
    public bool nClose;
    public float nAngle;
}
