/*
 * Holds one wheel's grip value; it has no behaviour of its own.
 */
using UnityEngine;

[System.Serializable]
public class Wheel : MonoBehaviour
{
    public float gripMaterial;
}
