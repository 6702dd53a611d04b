/*
 * Finds the player car's four wheels at fixed paths under its PlayerCar child and copies a
 * per-wheel grip value into each wheel's Wheel component. init runs the lookup before the grip
 * step, because setWheelGrip reads the wheel transforms that getPlayer fills in. Start is empty,
 * so this setup only happens when init is called.
 */
using UnityEngine;

[System.Serializable]
public class PlayerWheelControl : MonoBehaviour {

    public Transform PlayerCarTransform;
    public bool nIsetCar = true;
 
    public Transform wheel1;
	public Transform wheel2;
	public Transform wheel3;
	public Transform wheel4;
	
	
	public float FrontLeftGrip;
	public float FrontRightGrip;
	public float RearLeftGrip;
	public float RearRightGrip;

    public PlayerManager nPlayerManager;
    
    public Wheel wheelScrip;

   

	public virtual void Start () {
	}

    public virtual void init()
    {
        getPlayer();
        setWheelGrip();
    }
	
    public virtual void getPlayer()
    {
        // Looks up the PlayerManager on the GameObject named "Main" only when none is already
        // assigned.
        if(!nPlayerManager)
            nPlayerManager = (PlayerManager)GameObject.Find("Main").GetComponent(typeof(PlayerManager));

        PlayerCarTransform = nPlayerManager.GetPlayer1().Find("PlayerCar");
        // The wheels are stored in front-left, front-right, rear-left, rear-right order, which
        // matches the order of the grip fields used in setWheelGrip.
        wheel1 = PlayerCarTransform.Find("Cardisplay/car_out/wheelFL");
        wheel2 = PlayerCarTransform.Find("Cardisplay/car_out/wheelFR");
        wheel3 = PlayerCarTransform.Find("Cardisplay/car_out/wheelRL");
        wheel4 = PlayerCarTransform.Find("Cardisplay/car_out/wheelRR");
    }

    public virtual void setWheelGrip()
    {
        // Wheel 1
        wheelScrip = (Wheel)wheel1.GetComponent("Wheel");
        // wheelScrip is reused for each wheel, so after this method it holds the rear-right
        // wheel's component.
        wheelScrip.gripMaterial = FrontLeftGrip;

        wheelScrip = (Wheel)wheel2.GetComponent("Wheel");
        wheelScrip.gripMaterial = FrontRightGrip;

        wheelScrip = (Wheel)wheel3.GetComponent("Wheel");
        wheelScrip.gripMaterial = RearLeftGrip;

        wheelScrip = (Wheel)wheel4.GetComponent("Wheel");
        wheelScrip.gripMaterial = RearRightGrip;

    }
    public virtual void Main() {}
}
