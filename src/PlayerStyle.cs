/*
 * Declares a public serializable enum of thirteen player styles, numbered 0 to 12.
 */
using UnityEngine;

[System.Serializable]
public enum PlayerStyle
{
    /// <summary>
    /// As the first member, Player is 0, the default for unset fields.
    /// </summary>
    Player,
    Player_CopCar,
    Player_Coupe,
    Player_IceCream_Truck,
    Player_Limo,    
    Player_Pickup_Truck,
    Player_RV_Bus,
    Player_Saloon,
    Player_School_Bus,
    Player_Smart,
    Player_SUV1,
    Player_Texi,
    Player_Truck
}
