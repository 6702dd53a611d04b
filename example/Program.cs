// Does the engine's part: builds a small scene with the stand-in in stubs/ and sends the calls Unity would.
using System;
using System.Linq;
using System.Threading;
using UnityEngine;
using static Scene;

// AICarParking: an AI car enters through a child collider; another car is ignored.
var body = Child(new GameObject("Car") { tag = "AICar" }.transform, "Body").AddComponent<Collider>();
// The same steps run for zones named "5" and "3"; the tests expect zone 5 to read nType true while
// the AI car is inside, and zone 3 to read true once it has left.
foreach (var zone in new[] { "5", "3" }.Select(n => new GameObject(n).AddComponent<AICarParking>()))
{
    // The collider belongs to the child Body, whose own tag is null; the AICar tag is set only on
    // its parent, Car.
    zone.OnTriggerEnter(body);
    // An untagged collider on an unrelated object; the tests expect nType to stay as the AI car
    // left it.
    zone.OnTriggerExit(new GameObject("Other").AddComponent<Collider>());
    Console.WriteLine($"zone {zone.name}: AI car in, other car out: nType {zone.nType}");
    zone.OnTriggerExit(body);
    Console.WriteLine($"zone {zone.name}: AI car out: nType {zone.nType}");
}

// PlayerWheelControl: the manager is found on "Main".
var manager = new GameObject("Main").AddComponent<PlayerManager>();
// Player1 must be set before the wheels are built under it, because Wheels hangs them from this
// transform.
manager.nPlayer1 = new GameObject("Player1").transform;
// Builds Player1/PlayerCar/Cardisplay/car_out with wheelFL, wheelFR, wheelRL and wheelRR under it,
// in that order.
var wheels = Wheels(manager.nPlayer1);
var grip = new GameObject("Grip").AddComponent<PlayerWheelControl>();
(grip.FrontLeftGrip, grip.FrontRightGrip, grip.RearLeftGrip, grip.RearRightGrip) = (1, 2, 3, 4);
// The manager's object is named Main so that it can be found by name; the tests expect grips 1, 2,
// 3 and 4 to land on FL, FR, RL and RR in turn.
grip.init();
Console.WriteLine("wheel grips: " + string.Join(", ", wheels.Select(w => w.gripMaterial)));

// ShowOnlyOneWaterObject
var water = new GameObject("Water").AddComponent<ShowOnlyOneWaterObject>();
water.nearWaterObject = new GameObject("Near");
water.farWaterObject = new GameObject("Far");
// In the stub, the renderer property looks up a Renderer by type and gives null when none is
// added, so both water objects get one.
var near = water.nearWaterObject.AddComponent<Renderer>();
var far = water.farWaterObject.AddComponent<Renderer>();
void Water(string after) => Console.WriteLine($"water after {after}: near shown {near.enabled}, far shown {far.enabled}");
// The calls follow Unity's order. The tests expect near hidden and far shown after Awake, the two
// swapped on enter, and the Awake state back on exit.
water.Awake(); Water("Awake");
water.OnTriggerEnter(); Water("OnTriggerEnter");
water.OnTriggerExit(); Water("OnTriggerExit");

// elevavorMangager with two lifts
var lifts = new GameObject("Lifts").AddComponent<elevavorMangager>();
// Only the second lift is printed below, since the tests expect both lifts to change alike.
lifts.nElevtors = new[] { new GameObject("Lift1").AddComponent<elevtor>(), new GameObject("Lift2").AddComponent<elevtor>() };
lifts.Start();
// Pause then Start after Stop ends the list. The tests expect running true and paused false after
// it, although elevtor.StartElevtor by itself leaves nPaused untouched.
foreach (var call in new Action[] { lifts.StartElevtor, lifts.PauseElevtor, lifts.ResumeElevtor, lifts.StopElevtor, lifts.PauseElevtor, lifts.StartElevtor })
{
    call();
    // call.Method.Name gives the bound method's name, for example "PauseElevtor".
    Console.WriteLine($"lifts after {call.Method.Name}: running {lifts.nElevtors[1].nRunning}, paused {lifts.nElevtors[1].nPaused}");
}

// EndRail and c
var rails = new GameObject("Rails").AddComponent<c>();
void Print(string what, EndRail e) => Console.WriteLine($"{what}: nBegin {e.starRail.nBegin} nIsUp {e.nStarRail.nIsUp} nRailState {e.starRail.nRailState} nAngle {e.starRail.nAngle} nClose {e.starRail.nClose}");
// Each Rail call builds a rail whose track is moved off its begin state (nRailState true, nAngle
// 30), so a reset shows in the printed values.
var end = Rail(rails.transform);
end.starRail.nMotorCar = true;
// The tests expect no reset while nMotorCar is set, so nBegin stays false.
end.OnTriggerEnter(body);
Print("EndRail with a motor car", end);
end.starRail.nMotorCar = false;
// With nMotorCar cleared and nStarBeging still false, the tests expect every value back at its
// begin state.
end.OnTriggerEnter(body);
Print("EndRail without", end);
var enabled = Rail(rails.transform);
var disabled = Rail(rails.transform);
((Behaviour)disabled.transform.parent.GetComponent(typeof(RailInitialize))).enabled = false;
rails.RailAllInit();
// The reset is expected after about half a second, on the stub's Invoke thread, so the prints wait
// here.
Thread.Sleep(700);
Print("RailAllInit, enabled rail", enabled);
Print("RailAllInit, disabled rail", disabled);

// Scene parts that the tests build too.
public static class Scene
{
    /// <summary>
    /// Returns the new GameObject, so calls nest through .transform as Wheels does.
    /// </summary>
    public static GameObject Child(Transform parent, string name) { var g = new GameObject(name); g.transform.parent = parent; return g; }

    public static Wheel[] Wheels(Transform player1)
    {
        var carOut = Child(Child(Child(player1, "PlayerCar").transform, "Cardisplay").transform, "car_out").transform;
        return new[] { "wheelFL", "wheelFR", "wheelRL", "wheelRR" }.Select(n => Child(carOut, n).AddComponent<Wheel>()).ToArray();
    }

    // A rail with its Cube, Start and end, its track moved away from the begin state.
    public static EndRail Rail(Transform rails)
    {
        var rail = Child(rails, "Rail");
        rail.AddComponent<RailInitialize>();
        Child(rail.transform, "Cube").AddComponent<RailScript>();
        // nIsUp starts true so that a reset has something to clear.
        Child(rail.transform, "Start").AddComponent<StarRail>().nIsUp = true;
        var end = Child(rail.transform, "End").AddComponent<EndRail>();
        // Nothing in the stub runs Unity's lifecycle, so Start is called by hand before starRail
        // is used on the next line.
        end.Start();
        (end.starRail.nRailState, end.starRail.nAngle) = (true, 30);
        return end;
    }
}
