/*
 * Runs xunit checks on the scene components, built with the Scene helpers and driven by direct
 * calls in Unity's order. Every object each test makes goes into the stub's one shared list, and
 * GameObject.Find returns the newest match, so a test finds the Main it has just made. The rail
 * tests read the track through EndRail's starRail and nStarRail. The last test depends on real
 * time: it sleeps on the test thread while the stub's Invoke thread runs the delayed call.
 */
using System.Threading;
using UnityEngine;
using Xunit;
using static Scene;

// One class only: the stand-in's object list is shared, so tests must not run in parallel against it.
public class JobTests
{
    [Fact]
    public void ParkingZoneSeesOnlyAICarsAndZoneFiveIsInverted()
    {
        var body = Child(new GameObject("Car") { tag = "AICar" }.transform, "Body").AddComponent<Collider>();
        var five = new GameObject("5").AddComponent<AICarParking>();
        var three = new GameObject("3").AddComponent<AICarParking>();
        five.OnTriggerEnter(body);
        three.OnTriggerEnter(body);
        Assert.Equal((true, false), (five.nType, three.nType));
        // An untagged collider leaving the zone must not clear nType.
        five.OnTriggerExit(new GameObject("Other").AddComponent<Collider>());
        Assert.True(five.nType);
        five.OnTriggerExit(body);
        three.OnTriggerExit(body);
        Assert.Equal((false, true), (five.nType, three.nType));
    }

    [Fact]
    public void WheelGripIsSetOnPlayerOnesWheelsThroughTheManagerOnMain()
    {
        var manager = new GameObject("Main").AddComponent<PlayerManager>();
        manager.nPlayer1 = new GameObject("Player1").transform;
        var wheels = Wheels(manager.nPlayer1);
        var grip = new GameObject("Grip").AddComponent<PlayerWheelControl>();
        (grip.FrontLeftGrip, grip.FrontRightGrip, grip.RearLeftGrip, grip.RearRightGrip) = (1, 2, 3, 4);
        // Distinct grips 1 to 4 show that each wheel got its own value, in the order FL, FR, RL,
        // RR.
        grip.init();
        // Assert.Same requires the very manager made on Main, not just an equal one.
        Assert.Same(manager, grip.nPlayerManager);
        Assert.Equal(new float[] { 1, 2, 3, 4 }, System.Array.ConvertAll(wheels, w => w.gripMaterial));
    }

    [Fact]
    public void OnlyOneWaterObjectIsShown()
    {
        var water = new GameObject("Water").AddComponent<ShowOnlyOneWaterObject>();
        water.nearWaterObject = new GameObject("Near");
        water.farWaterObject = new GameObject("Far");
        var near = water.nearWaterObject.AddComponent<Renderer>();
        var far = water.farWaterObject.AddComponent<Renderer>();
        water.Awake();
        Assert.Equal((false, true), (near.enabled, far.enabled));
        water.OnTriggerEnter();
        Assert.Equal((true, false), (near.enabled, far.enabled));
        water.OnTriggerExit();
        Assert.Equal((false, true), (near.enabled, far.enabled));
    }

    [Fact]
    public void ManagerStartsPausesResumesAndStopsEveryLift()
    {
        var lifts = new GameObject("Lifts").AddComponent<elevavorMangager>();
        lifts.nElevtors = new[] { new GameObject("Lift1").AddComponent<elevtor>(), new GameObject("Lift2").AddComponent<elevtor>() };
        lifts.Start();
        lifts.StartElevtor();
        lifts.PauseElevtor();
        Assert.All(lifts.nElevtors, e => Assert.Equal((true, true), (e.nRunning, e.nPaused)));
        lifts.ResumeElevtor();
        Assert.All(lifts.nElevtors, e => Assert.Equal((true, false), (e.nRunning, e.nPaused)));
        lifts.StopElevtor();
        Assert.All(lifts.nElevtors, e => Assert.False(e.nRunning));
        // Pause after Stop followed by Start must still leave the lifts unpaused.
        lifts.PauseElevtor();
        lifts.StartElevtor();
        Assert.All(lifts.nElevtors, e => Assert.Equal((true, false), (e.nRunning, e.nPaused)));
    }

    /// <summary>
    /// True only when all five values that RailInitialize writes hold their begin values.
    /// </summary>
    static bool AtBegin(EndRail e) =>
        e.starRail.nBegin && !e.nStarRail.nIsUp && !e.starRail.nRailState && e.starRail.nAngle == 0 && e.starRail.nClose;

    [Fact]
    public void EndRailResetsTheTrackUnlessARunStartsOrAMotorCarIsOn()
    {
        // A plain parent object with no component is enough here, because only EndRail is driven.
        var end = Rail(new GameObject("Rails").transform);
        end.starRail.nStarBeging = true;
        // A null collider: the outcome here depends only on the flags, not on what entered.
        end.OnTriggerEnter(null);
        Assert.False(end.starRail.nBegin);
        (end.starRail.nStarBeging, end.starRail.nMotorCar) = (false, true);
        end.OnTriggerEnter(null);
        Assert.False(end.starRail.nBegin);
        end.starRail.nMotorCar = false;
        end.OnTriggerEnter(null);
        Assert.True(AtBegin(end));
    }

    [Fact]
    public void RailAllInitResetsTheEnabledRailsAfterHalfASecond()
    {
        var rails = new GameObject("Rails").AddComponent<c>();
        var enabled = Rail(rails.transform);
        var disabled = Rail(rails.transform);
        ((Behaviour)disabled.transform.parent.GetComponent(typeof(RailInitialize))).enabled = false;
        rails.RailAllInit();
        // Nothing is reset straight after the call; 800 ms leaves time for the delayed reset on
        // the stub's thread.
        Assert.False(enabled.starRail.nBegin);
        Thread.Sleep(800);
        Assert.True(AtBegin(enabled));
        // The rail whose RailInitialize is disabled must stay as Rail left it.
        Assert.False(disabled.starRail.nBegin);
    }
}
