// Stand-in for the SteamVR plugin, written from this project's calls: tracked objects and the
// controller devices read through SteamVR_Controller.Input(index). No headset is read: a device
// answers a neutral state (touchpad at 0, nothing pressed) unless the host or a test sets one with
// SetAxis / SetHairTrigger / SetPress. Presses are read by the next frame, as Input's are.
using System.Collections.Generic;
using UnityEngine;
using Valve.VR;

namespace Valve.VR
{
    public enum EVRButtonId
    {
        k_EButton_ApplicationMenu = 1,
        k_EButton_Axis0 = 32,
    }
}

public class SteamVR_TrackedObject : MonoBehaviour
{
    public int index;

    public bool isValid;
}

public static class SteamVR_Controller
{
    public static class ButtonMask
    {
        public const ulong ApplicationMenu = 1ul << (int)EVRButtonId.k_EButton_ApplicationMenu;
    }

    public sealed class Device
    {
        private readonly Dictionary<EVRButtonId, Vector2> axes = new Dictionary<EVRButtonId, Vector2>();
        private readonly Input.Press hairTrigger = new Input.Press();
        private readonly Dictionary<ulong, Input.Press> presses = new Dictionary<ulong, Input.Press>();

        public void SetAxis(EVRButtonId axis, Vector2 value) => axes[axis] = value;

        public void SetHairTrigger(bool pressed) => hairTrigger.Set(pressed);

        public void SetPress(ulong buttonMask, bool pressed) => UnityEngine.Input.Get(presses, buttonMask).Set(pressed);

        public Vector2 GetAxis(EVRButtonId buttonId = EVRButtonId.k_EButton_Axis0) =>
            axes.TryGetValue(buttonId, out var value) ? value : Vector2.zero;

        public bool GetPress(ulong buttonMask) => UnityEngine.Input.Get(presses, buttonMask).Held;

        public bool GetPressDown(ulong buttonMask) => UnityEngine.Input.Get(presses, buttonMask).Down;

        public bool GetPressUp(ulong buttonMask) => UnityEngine.Input.Get(presses, buttonMask).Up;

        public bool GetHairTrigger() => hairTrigger.Held;

        public bool GetHairTriggerDown() => hairTrigger.Down;

        public bool GetHairTriggerUp() => hairTrigger.Up;
    }

    private static readonly Dictionary<int, Device> devices = new Dictionary<int, Device>();

    /// <summary>The device at that tracking index; the same one on every call.</summary>
    public static Device Input(int deviceIndex)
    {
        if (!devices.TryGetValue(deviceIndex, out var device))
        {
            device = new Device();
            devices[deviceIndex] = device;
        }
        return device;
    }
}
