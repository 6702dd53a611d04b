/*
 * Holds one flag, nIsUp, for a rail's Start part; no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class StarRail : MonoBehaviour
{
    public bool nIsUp;
}
