/*
 * Offers a static copy of Unity's input query surface in which every property read, property write
 * and method call goes straight to the member of the same name on OculusTouchInput, with arguments
 * and results passed through unchanged. No field holds state here, so each read shows what
 * OculusTouchInput reports at that moment, and each setter changes a value held below this class
 * rather than in it. Because every member is static and keeps nothing between calls, no setup call
 * or call order is needed.
 */
using UnityEngine;

namespace Zalrator
{
    /// <summary>
    /// Daydream layer between FilteredInput and OculusTouchInput, using the same static query
    /// surface. It adds no mapping of its own and passes every member down.
    /// </summary>
    public sealed class DaydreamInput
    {
        /// <summary>
        /// Each getter reads OculusTouchInput again on every access and caches nothing, so a caller
        /// that needs one value for a whole frame must keep its own copy.
        /// </summary>
        public static Vector3 acceleration
        {
            get { return OculusTouchInput.acceleration; }
        }

        public static int accelerationEventCount
        {
            get { return OculusTouchInput.accelerationEventCount; }
        }

        public static AccelerationEvent[] accelerationEvents
        {
            get { return OculusTouchInput.accelerationEvents; }
        }

        public static bool anyKey
        {
            get { return OculusTouchInput.anyKey; }
        }

        public static bool anyKeyDown
        {
            get { return OculusTouchInput.anyKeyDown; }
        }

        public static Compass compass
        {
            get { return OculusTouchInput.compass; }
        }

        /// <summary>
        /// The setter keeps no copy; reading the property back returns whatever OculusTouchInput's
        /// getter gives at that time.
        /// </summary>
        public static bool compensateSensors
        {
            get { return OculusTouchInput.compensateSensors; }
            set { OculusTouchInput.compensateSensors = value; }
        }

        public static Vector2 compositionCursorPos
        {
            get { return OculusTouchInput.compositionCursorPos; }
            set { OculusTouchInput.compositionCursorPos = value; }
        }

        public static string compositionString
        {
            get { return OculusTouchInput.compositionString; }
        }

        public static DeviceOrientation deviceOrientation
        {
            get { return OculusTouchInput.deviceOrientation; }
        }

        public static Gyroscope gyro
        {
            get { return OculusTouchInput.gyro; }
        }

        public static IMECompositionMode imeCompositionMode
        {
            get { return OculusTouchInput.imeCompositionMode; }
            set { OculusTouchInput.imeCompositionMode = value; }
        }

        public static bool imeIsSelected
        {
            get { return OculusTouchInput.imeIsSelected; }
        }

        public static string inputString
        {
            get { return OculusTouchInput.inputString; }
        }

        public static Vector3 mousePosition
        {
            get { return OculusTouchInput.mousePosition; }
        }

        public static bool mousePresent
        {
            get { return OculusTouchInput.mousePresent; }
        }

        public static bool multiTouchEnabled
        {
            get { return OculusTouchInput.multiTouchEnabled; }
            set { OculusTouchInput.multiTouchEnabled = value; }
        }

        public static bool simulateMouseWithTouches
        {
            get { return OculusTouchInput.simulateMouseWithTouches; }
            set { OculusTouchInput.simulateMouseWithTouches = value; }
        }

        public static int touchCount
        {
            get { return OculusTouchInput.touchCount; }
        }

        /// <summary>
        /// The array from OculusTouchInput is returned as it comes; this class neither copies nor
        /// filters it.
        /// </summary>
        public static string[] GetJoystickNames()
        {
            return OculusTouchInput.GetJoystickNames();
        }

        /// <summary>
        /// Only the call is forwarded; any axis or button state that the reset clears lives below
        /// this class.
        /// </summary>
        public static void ResetInputAxes()
        {
            OculusTouchInput.ResetInputAxes();
        }

        public static Touch[] touches
        {
            get { return OculusTouchInput.touches; }
        }

        /// <summary>
        /// The axis name goes through untouched, with no mapping or check here, so it must be a
        /// name OculusTouchInput accepts.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            return OculusTouchInput.GetAxis(axisName);
        }

        public static float GetAxisRaw(string axisName)
        {
            return OculusTouchInput.GetAxisRaw(axisName);
        }

        public static bool GetButton(string buttonName)
        {
            return OculusTouchInput.GetButton(buttonName);
        }

        public static bool GetButtonDown(string buttonName)
        {
            return OculusTouchInput.GetButtonDown(buttonName);
        }

        public static bool GetButtonUp(string buttonName)
        {
            return OculusTouchInput.GetButtonUp(buttonName);
        }

        /// <summary>
        /// Each key query has a KeyCode overload and a string overload, and each forwards to the
        /// matching overload below, so the caller's choice of overload is kept.
        /// </summary>
        public static bool GetKey(KeyCode key)
        {
            return OculusTouchInput.GetKey(key);
        }

        public static bool GetKey(string name)
        {
            return OculusTouchInput.GetKey(name);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return OculusTouchInput.GetKeyDown(key);
        }

        public static bool GetKeyDown(string name)
        {
            return OculusTouchInput.GetKeyDown(name);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return OculusTouchInput.GetKeyUp(key);
        }

        public static bool GetKeyUp(string name)
        {
            return OculusTouchInput.GetKeyUp(name);
        }

        /// <summary>
        /// The button number is passed on unchanged; no range is checked here.
        /// </summary>
        public static bool GetMouseButton(int button)
        {
            return OculusTouchInput.GetMouseButton(button);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return OculusTouchInput.GetMouseButtonDown(button);
        }

        public static bool GetMouseButtonUp(int button)
        {
            return OculusTouchInput.GetMouseButtonUp(button);
        }

        /// <summary>
        /// The index is not checked against touchCount here; what happens for an index outside 0 to
        /// touchCount - 1 is decided by OculusTouchInput.
        /// </summary>
        public static Touch GetTouch(int index)
        {
            return OculusTouchInput.GetTouch(index);
        }
    }
}
