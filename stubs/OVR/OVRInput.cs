// Stand-in for the OVR plugin's OVRInput, written from this project's calls. No controller is
// read: none is connected and every button and stick is at rest unless the host or a test sets
// them with SetConnectedControllers / SetButton / SetAxis2D. The state set is the active
// controller's. Presses are read by the next frame, as UnityEngine.Input's are.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class OVRInput
{
    [Flags]
    public enum Controller
    {
        None = 0,
        LTouch = 0x01,
        RTouch = 0x02,
        Touch = LTouch | RTouch,
        LTrackedRemote = 0x01000000,
        RTrackedRemote = 0x02000000,
        Active = unchecked((int)0x80000000),
    }

    [Flags]
    public enum Button
    {
        One = 0x01,
        Two = 0x02,
        Three = 0x04,
        Four = 0x08,
        Start = 0x100,
    }

    public enum Axis2D
    {
        SecondaryThumbstick = 0x04,
    }

    private static Controller connected = Controller.None;
    private static readonly Dictionary<Button, Input.Press> buttons = new Dictionary<Button, Input.Press>();
    private static readonly Dictionary<Axis2D, Vector2> axes = new Dictionary<Axis2D, Vector2>();

    public static void SetConnectedControllers(Controller controllers) => connected = controllers;

    public static void SetButton(Button button, bool pressed) => Press(button).Set(pressed);

    public static void SetAxis2D(Axis2D axis, Vector2 value) => axes[axis] = value;

    private static Input.Press Press(Button button) => Input.Get(buttons, button);

    public static Controller GetConnectedControllers() => connected;

    public static bool Get(Button button, Controller controller = Controller.Active) => Press(button).Held;

    public static bool GetDown(Button button, Controller controller = Controller.Active) => Press(button).Down;

    public static bool GetUp(Button button, Controller controller = Controller.Active) => Press(button).Up;

    public static Vector2 Get(Axis2D axis, Controller controller = Controller.Active) =>
        axes.TryGetValue(axis, out var value) ? value : Vector2.zero;
}
