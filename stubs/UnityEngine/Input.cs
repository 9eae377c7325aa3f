// Stand-in for UnityEngine's Input, written from this project's calls. No device is read: every
// key, button and axis answers a neutral state (released, 0) unless the host or a test sets one
// with SetKey / SetButton / SetMouseButton / SetAxis. Like the engine,
// which samples devices as a frame starts, a key or button set now is what the next frame
// (EngineLoop.Step) reads, and its Down/Up is true for that one frame only.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Input
    {
        /// <summary>A key or button: its state now, the state before the last change, and the
        /// frame in which it was changed. The SteamVR and OVR stand-ins keep their buttons so too.</summary>
        internal sealed class Press
        {
            private bool pressed;
            private bool before;
            private int changedAt = -1;

            public void Set(bool value)
            {
                if (changedAt != Time.frameCount)
                {
                    before = pressed;
                }
                pressed = value;
                changedAt = Time.frameCount;
            }

            public bool Held => changedAt != Time.frameCount ? pressed : before;

            public bool Down => changedAt == Time.frameCount - 1 && pressed && !before;

            public bool Up => changedAt == Time.frameCount - 1 && !pressed && before;
        }

        private static readonly Dictionary<object, Press> keys = new Dictionary<object, Press>();
        private static readonly Dictionary<string, Press> buttons = new Dictionary<string, Press>();
        private static readonly Dictionary<int, Press> mouseButtons = new Dictionary<int, Press>();
        private static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static void SetKey(KeyCode key, bool pressed) => Get(keys, key).Set(pressed);

        public static void SetButton(string buttonName, bool pressed) => Get(buttons, buttonName).Set(pressed);

        public static void SetMouseButton(int button, bool pressed) => Get(mouseButtons, button).Set(pressed);

        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        internal static Press Get<TKey>(Dictionary<TKey, Press> presses, TKey key)
        {
            if (!presses.TryGetValue(key, out var press))
            {
                press = new Press();
                presses[key] = press;
            }
            return press;
        }

        private static Press Find<TKey>(Dictionary<TKey, Press> presses, TKey key)
        {
            return presses.TryGetValue(key, out var press) ? press : new Press();
        }

        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var value) ? value : 0f;

        /// <summary>The stand-in does no smoothing, so the raw value is the value.</summary>
        public static float GetAxisRaw(string axisName) => GetAxis(axisName);

        public static bool GetButton(string buttonName) => Find(buttons, buttonName).Held;

        public static bool GetButtonDown(string buttonName) => Find(buttons, buttonName).Down;

        public static bool GetButtonUp(string buttonName) => Find(buttons, buttonName).Up;

        public static bool GetKey(KeyCode key) => Find(keys, (object)key).Held;

        public static bool GetKey(string name) => Find(keys, (object)name).Held;

        public static bool GetKeyDown(KeyCode key) => Find(keys, (object)key).Down;

        public static bool GetKeyDown(string name) => Find(keys, (object)name).Down;

        public static bool GetKeyUp(KeyCode key) => Find(keys, (object)key).Up;

        public static bool GetKeyUp(string name) => Find(keys, (object)name).Up;

        public static bool GetMouseButton(int button) => Find(mouseButtons, button).Held;

        public static bool GetMouseButtonDown(int button) => Find(mouseButtons, button).Down;

        public static bool GetMouseButtonUp(int button) => Find(mouseButtons, button).Up;

        /// <summary>A key or mouse button held.</summary>
        public static bool anyKey => keys.Values.Concat(mouseButtons.Values).Any(p => p.Held);

        public static bool anyKeyDown => keys.Values.Concat(mouseButtons.Values).Any(p => p.Down);

        /// <summary>Releases every key and button and sets every axis back to 0.</summary>
        public static void ResetInputAxes()
        {
            keys.Clear();
            buttons.Clear();
            mouseButtons.Clear();
            axes.Clear();
        }

        public static Touch[] touches { get; } = new Touch[0];

        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index) => touches[index];

        public static Vector3 mousePosition { get; }

        public static bool mousePresent { get; } = true;

        public static string inputString { get; } = "";

        public static string[] GetJoystickNames() => new string[0];

        public static Vector3 acceleration { get; }

        public static AccelerationEvent[] accelerationEvents { get; } = new AccelerationEvent[0];

        public static int accelerationEventCount => accelerationEvents.Length;

        public static Gyroscope gyro { get; } = new Gyroscope();

        public static Compass compass { get; } = new Compass();

        public static DeviceOrientation deviceOrientation { get; } = DeviceOrientation.Unknown;

        public static bool compensateSensors { get; set; } = true;

        public static IMECompositionMode imeCompositionMode { get; set; } = IMECompositionMode.Auto;

        public static bool imeIsSelected { get; }

        public static string compositionString { get; } = "";

        public static Vector2 compositionCursorPos { get; set; }

        public static bool multiTouchEnabled { get; set; } = true;

        public static bool simulateMouseWithTouches { get; set; } = true;
    }
}
