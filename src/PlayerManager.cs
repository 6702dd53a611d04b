/*
 * Holds a Player1 transform set from outside and returns it unchanged.
 */
using UnityEngine;

[System.Serializable]
public class PlayerManager : MonoBehaviour
{
    public Transform nPlayer1;

    public virtual Transform GetPlayer1()
    {
        return nPlayer1;
    }
}
