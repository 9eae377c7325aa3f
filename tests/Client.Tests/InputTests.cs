/*
 * Drives raw device state (Unity keys, axes and buttons, OVRInput Touch controllers and SteamVR
 * devices) through the input layers to FilteredInput, advancing 0.1 s frames with EngineLoop. Each
 * test sets static device state, steps one or more frames, then asserts what FilteredInput or
 * OculusTouchInput reports; down and up edges hold for exactly one frame. The constructor resets
 * the static input state it touches and adds a ClientStart, so every test follows the order reset,
 * set state, step, read. Consumer gating, blocked names and fired input are read through the same
 * static FilteredInput.
 */
using UnityEngine;
using Zalrator;
using Xunit;
using Consumers = Zalrator.FilteredInput.InputConsumerTypes;

public class InputTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, but the input classes are static, so this reset
    /// is what keeps one test's devices, blocks and consumer flags out of the next.
    /// </summary>
    public InputTests()
    {
        EngineLoop.Reset();
        UnityEngine.Input.ResetInputAxes();
        OVRInput.SetConnectedControllers(OVRInput.Controller.None);
        Application.platform = RuntimePlatform.LinuxPlayer;
        SteamVRInput.ControllerAccessor = null;
        FilteredInput.BlockedAxes.Clear();
        FilteredInput.BlockedButtons.Clear();
        FilteredInput.AllowInputToConsumers(Consumers.All);
        // Created after all the resets; FiredInputIsSeenForOneFrame depends on its coroutine to
        // deliver fired input.
        new GameObject("start").AddComponent<ClientStart>();
    }

    /// <summary>The scene's camera rig, its right controller connected by the host at that index.</summary>
    private static SteamVR_Controller.Device ConnectRightController(int index)
    {
        var rig = new GameObject("rig").AddComponent<SteamVRControllers>();
        rig.rightController = new GameObject("right").AddComponent<SteamVR_TrackedObject>();
        rig.rightController.index = index;
        rig.rightController.isValid = true;
        // Reads the device back at the same index the tracked object was given, so state set on
        // the returned device is what the rig's right controller reports.
        return SteamVR_Controller.Input(index);
    }

    // Job I1: device state set on the stand-in reaches FilteredInput through every layer.
    [Fact]
    public void FilteredInputReadsDeviceStateThroughTheChain()
    {
        UnityEngine.Input.SetAxis("Horizontal", 0.5f);
        UnityEngine.Input.SetKey(KeyCode.Space, true);
        UnityEngine.Input.SetButton("Fire1", true);
        EngineLoop.Step(0.1f);
        Assert.Equal(0.5f, FilteredInput.GetAxis("Horizontal"));
        // The key was pressed before this frame, so this is its down edge; the next step keeps it
        // held, which turns GetKeyDown false while GetKey stays true.
        Assert.True(FilteredInput.GetKeyDown(KeyCode.Space));
        Assert.True(FilteredInput.GetButton("Fire1"));
        EngineLoop.Step(0.1f);
        Assert.False(FilteredInput.GetKeyDown(KeyCode.Space));
        Assert.True(FilteredInput.GetKey(KeyCode.Space));
    }

    // Job I2: Touch controller buttons and stick, and the SteamVR right controller, through FilteredInput.
    [Fact]
    public void ControllersMapToButtonsMouseAndScroll()
    {
        OVRInput.SetConnectedControllers(OVRInput.Controller.Touch | OVRInput.Controller.LTrackedRemote);
        OVRInput.SetButton(OVRInput.Button.Two, true);
        OVRInput.SetAxis2D(OVRInput.Axis2D.SecondaryThumbstick, new Vector2(0, 1));
        ConnectRightController(3).SetHairTrigger(true);
        // The expected results are Button.Two as "Button B" and mouse button 1, the hair trigger
        // as mouse button 0, and the right stick pushed fully up (y = 1) as a scroll of 0.1.
        EngineLoop.Step(0.1f);

        Assert.True(FilteredInput.GetButton("Button B"));
        Assert.False(FilteredInput.GetButton("Button A"));
        Assert.True(FilteredInput.GetMouseButton(1));
        Assert.True(FilteredInput.GetMouseButton(0));
        Assert.Equal(0.1f, FilteredInput.GetAxis("Mouse ScrollWheel"), 4);
        // The constructor resets only which OVRInput controllers are connected, not their buttons,
        // so the pressed button is released here.
        OVRInput.SetButton(OVRInput.Button.Two, false);
    }

    [Fact]
    public void SteamVRApplicationMenuIsMouseButtonOneOnItsFrames()
    {
        var device = ConnectRightController(5);
        device.SetPress(SteamVR_Controller.ButtonMask.ApplicationMenu, true);
        EngineLoop.Step(0.1f);
        // One press traced over three frames: down and held on the first, held but not down on the
        // second, and up but not held on the frame after release.
        Assert.True(FilteredInput.GetMouseButtonDown(1));
        Assert.True(FilteredInput.GetMouseButton(1));
        EngineLoop.Step(0.1f);
        Assert.False(FilteredInput.GetMouseButtonDown(1));
        Assert.True(FilteredInput.GetMouseButton(1));
        device.SetPress(SteamVR_Controller.ButtonMask.ApplicationMenu, false);
        EngineLoop.Step(0.1f);
        Assert.True(FilteredInput.GetMouseButtonUp(1));
        Assert.False(FilteredInput.GetMouseButton(1));
    }

    [Theory]
    [InlineData(OVRInput.Controller.Touch, RuntimePlatform.LinuxPlayer, true)]
    [InlineData(OVRInput.Controller.RTouch, RuntimePlatform.LinuxPlayer, false)]
    [InlineData(OVRInput.Controller.Touch, RuntimePlatform.OSXPlayer, false)]
    public void TouchMappingNeedsBothControllersOffMac(OVRInput.Controller connected, RuntimePlatform platform, bool mapped)
    {
        OVRInput.SetConnectedControllers(connected);
        Application.platform = platform;
        OVRInput.SetButton(OVRInput.Button.Start, true);
        OVRInput.SetButton(OVRInput.Button.Three, true);
        EngineLoop.Step(0.1f);
        // The three cases show that only both Touch controllers on a non-Mac platform map Start to
        // mouse button 1 and Three to "Button X"; RTouch alone or OSXPlayer reports neither.
        Assert.Equal(mapped, OculusTouchInput.GetMouseButtonDown(1));
        Assert.Equal(mapped, OculusTouchInput.GetButton("Button X"));
        // Released so that later tests start with these OVRInput buttons up.
        OVRInput.SetButton(OVRInput.Button.Start, false);
        OVRInput.SetButton(OVRInput.Button.Three, false);
        EngineLoop.Step(0.1f);
        Assert.Equal(mapped, OculusTouchInput.GetMouseButtonUp(1));
    }

    [Fact]
    public void TouchpadMovementPastThresholdScrollsOnSecondDeltaOneWay()
    {
        var pad = ConnectRightController(4);
        var scrolls = new float[6];
        var ys = new[] { 0f, 0.5f, 0.6f, 0.55f, 0.5f, 0.49f };
        for (int i = 0; i < ys.Length; i++)
        {
            pad.SetAxis(Valve.VR.EVRButtonId.k_EButton_Axis0, new Vector2(0, ys[i]));
            EngineLoop.Step(0.1f);
            scrolls[i] = FilteredInput.GetAxis("Mouse ScrollWheel");
        }
        // Deltas per frame: +0.5, +0.1, -0.05, -0.05, -0.01. The jump to 0.5 and the first
        // downward move give 0. The second 0.05 drop in a row scrolls by that delta, -0.05. The
        // 0.01 drop after it gives 0.
        Assert.Equal(0f, scrolls[1]);
        Assert.Equal(0f, scrolls[3]);
        Assert.Equal(-0.05f, scrolls[4], 4);
        Assert.Equal(0f, scrolls[5]);
    }

    [Fact]
    public void ConsumeInputAsGatesDeniedConsumersOnlyWhileOpen()
    {
        UnityEngine.Input.SetAxis("Vertical", 1f);
        UnityEngine.Input.SetMouseButton(0, true);
        EngineLoop.Step(0.1f);
        FilteredInput.DenyInputToConsumers(Consumers.Movement);

        // With no ConsumeInputAs scope open, the denial has no effect.
        Assert.Equal(1f, FilteredInput.GetAxis("Vertical"));
        using (FilteredInput.ConsumeInputAs(Consumers.ZalratorMovement))
        {
            using (FilteredInput.ConsumeInputAs(Consumers.ZalratorMovement))
            {
            }
            // Slip: the inner scope's end cleared the outer scope's flag too.
            Assert.Equal(0f, FilteredInput.GetAxis("Vertical"));
            Assert.False(FilteredInput.GetMouseButton(0));
            Assert.False(FilteredInput.MayConsumeInput);
        }
        // Closing the scope makes input consumable again.
        Assert.True(FilteredInput.MayConsumeInput);
        // The asserts show that denying Movement covers ZalratorMovement but not ZalratorActions.
        using (FilteredInput.ConsumeInputAs(Consumers.ZalratorActions))
        {
            Assert.Equal(1f, FilteredInput.GetAxis("Vertical"));
            Assert.True(FilteredInput.GetMouseButton(0));
        }
    }

    [Fact]
    public void BlockedAxisAndButtonsReadZero()
    {
        UnityEngine.Input.SetAxis("Vertical", 1f);
        UnityEngine.Input.SetButton("Jump", true);
        UnityEngine.Input.SetMouseButton(0, true);
        FilteredInput.FireAxis("Vertical", 0.3f);
        // After two frames the fired 0.3 is in its live frame, as FiredInputIsSeenForOneFrame
        // traces, so the zero read below comes from the block and not from the fired value
        // expiring.
        EngineLoop.Run(2, 0.1f);
        FilteredInput.BlockedAxes.Add("Vertical");
        FilteredInput.BlockedButtons.Add("Jump");
        FilteredInput.BlockedButtons.Add(SteamVRInput.ButtonNames.SteamVR_Trigger);
        Assert.Equal(0f, FilteredInput.GetAxis("Vertical"));
        Assert.False(FilteredInput.GetButton("Jump"));
        // Mouse button 0 was set directly, yet blocking the SteamVR trigger name makes it read
        // false.
        Assert.False(FilteredInput.GetMouseButton(0));
        EngineLoop.Step(0.1f);
    }

    // Fired input goes live through the start's coroutine: seen in the frame after it is picked up, gone the next.
    [Theory]
    [InlineData("axis")]
    [InlineData("key")]
    [InlineData("button")]
    public void FiredInputIsSeenForOneFrame(string kind)
    {
        // The axis case compares exactly against 0.7f, so the fired value has to arrive unchanged.
        System.Func<bool> seen = kind == "axis" ? () => FilteredInput.GetAxis("Vertical") == 0.7f
            : kind == "key" ? () => FilteredInput.GetKeyDown(KeyCode.Return)
            : () => FilteredInput.GetButtonDown("Submit");
        if (kind == "axis") FilteredInput.FireAxis("Vertical", 0.7f);
        else if (kind == "key") FilteredInput.FireKeyDown(KeyCode.Return);
        else FilteredInput.FireButtonDown("Submit");

        EngineLoop.Step(0.1f);
        Assert.False(seen());
        EngineLoop.Step(0.1f);
        Assert.True(seen());
        EngineLoop.Step(0.1f);
        Assert.False(seen());
    }
}
