/*
 * Offers the same static query surface as a thin pass-through to UnityEngine.Input: every getter,
 * setter and method calls the Unity member of the same name with its arguments unchanged and
 * returns Unity's result as is. No state is held here, so values come from Unity's input system
 * each time they are read. Setters change Unity's global input settings, which affects every
 * reader in the program, not only callers of this class.
 */
using UnityEngine;

namespace Zalrator
{
    /// <summary>
    /// GearVR layer between SteamVRInput and UnityEngine.Input, using the same static query
    /// surface. It adds no mapping of its own and passes every member down.
    /// </summary>
    public sealed class GearVRInput
    {
        public static Vector3 acceleration
        {
            get { return UnityEngine.Input.acceleration; }
        }

        public static int accelerationEventCount
        {
            get { return UnityEngine.Input.accelerationEventCount; }
        }

        /// <summary>
        /// Unity allocates a fresh array on each read of this property.
        /// </summary>
        public static AccelerationEvent[] accelerationEvents
        {
            get { return UnityEngine.Input.accelerationEvents; }
        }

        public static bool anyKey
        {
            get { return UnityEngine.Input.anyKey; }
        }

        public static bool anyKeyDown
        {
            get { return UnityEngine.Input.anyKeyDown; }
        }

        public static Compass compass
        {
            get { return UnityEngine.Input.compass; }
        }

        /// <summary>
        /// Writes Unity's global flag for adjusting accelerometer and gyroscope readings to the
        /// screen orientation.
        /// </summary>
        public static bool compensateSensors
        {
            get { return UnityEngine.Input.compensateSensors; }
            set { UnityEngine.Input.compensateSensors = value; }
        }

        public static Vector2 compositionCursorPos
        {
            get { return UnityEngine.Input.compositionCursorPos; }
            set { UnityEngine.Input.compositionCursorPos = value; }
        }

        public static string compositionString
        {
            get { return UnityEngine.Input.compositionString; }
        }

        public static DeviceOrientation deviceOrientation
        {
            get { return UnityEngine.Input.deviceOrientation; }
        }

        public static Gyroscope gyro
        {
            get { return UnityEngine.Input.gyro; }
        }

        public static IMECompositionMode imeCompositionMode
        {
            get { return UnityEngine.Input.imeCompositionMode; }
            set { UnityEngine.Input.imeCompositionMode = value; }
        }

        public static bool imeIsSelected
        {
            get { return UnityEngine.Input.imeIsSelected; }
        }

        public static string inputString
        {
            get { return UnityEngine.Input.inputString; }
        }

        public static Vector3 mousePosition
        {
            get { return UnityEngine.Input.mousePosition; }
        }

        public static bool mousePresent
        {
            get { return UnityEngine.Input.mousePresent; }
        }

        /// <summary>
        /// Changes Unity's global multi-touch setting for all input code at once.
        /// </summary>
        public static bool multiTouchEnabled
        {
            get { return UnityEngine.Input.multiTouchEnabled; }
            set { UnityEngine.Input.multiTouchEnabled = value; }
        }

        public static bool simulateMouseWithTouches
        {
            get { return UnityEngine.Input.simulateMouseWithTouches; }
            set { UnityEngine.Input.simulateMouseWithTouches = value; }
        }

        public static int touchCount
        {
            get { return UnityEngine.Input.touchCount; }
        }

        public static string[] GetJoystickNames()
        {
            return UnityEngine.Input.GetJoystickNames();
        }

        /// <summary>
        /// After this Unity reports every axis as 0 and every button as up for one frame.
        /// </summary>
        public static void ResetInputAxes()
        {
            UnityEngine.Input.ResetInputAxes();
        }

        /// <summary>
        /// Like accelerationEvents, Unity builds a new array on each read; GetTouch reads a single
        /// touch without that allocation.
        /// </summary>
        public static Touch[] touches
        {
            get { return UnityEngine.Input.touches; }
        }

        /// <summary>
        /// Unity applies the axis's configured sensitivity and gravity smoothing here, while
        /// GetAxisRaw returns the unsmoothed value; an axis name not set up in Unity's Input
        /// Manager makes Unity throw an ArgumentException.
        /// </summary>
        public static float GetAxis(string axisName)
        {
            return UnityEngine.Input.GetAxis(axisName);
        }

        public static float GetAxisRaw(string axisName)
        {
            return UnityEngine.Input.GetAxisRaw(axisName);
        }

        /// <summary>
        /// GetButton is true for as long as the virtual button is held, while GetButtonDown and
        /// GetButtonUp are true only in the frame when its state changes.
        /// </summary>
        public static bool GetButton(string buttonName)
        {
            return UnityEngine.Input.GetButton(buttonName);
        }

        public static bool GetButtonDown(string buttonName)
        {
            return UnityEngine.Input.GetButtonDown(buttonName);
        }

        public static bool GetButtonUp(string buttonName)
        {
            return UnityEngine.Input.GetButtonUp(buttonName);
        }

        public static bool GetKey(KeyCode key)
        {
            return UnityEngine.Input.GetKey(key);
        }

        /// <summary>
        /// The string overloads take Unity key names, and Unity throws an ArgumentException for a
        /// name it does not know; the KeyCode overloads avoid that lookup.
        /// </summary>
        public static bool GetKey(string name)
        {
            return UnityEngine.Input.GetKey(name);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return UnityEngine.Input.GetKeyDown(key);
        }

        public static bool GetKeyDown(string name)
        {
            return UnityEngine.Input.GetKeyDown(name);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return UnityEngine.Input.GetKeyUp(key);
        }

        public static bool GetKeyUp(string name)
        {
            return UnityEngine.Input.GetKeyUp(name);
        }

        /// <summary>
        /// Unity numbers mouse buttons 0 for the primary button, 1 for the secondary and 2 for the
        /// middle one.
        /// </summary>
        public static bool GetMouseButton(int button)
        {
            return UnityEngine.Input.GetMouseButton(button);
        }

        public static bool GetMouseButtonDown(int button)
        {
            return UnityEngine.Input.GetMouseButtonDown(button);
        }

        public static bool GetMouseButtonUp(int button)
        {
            return UnityEngine.Input.GetMouseButtonUp(button);
        }

        /// <summary>
        /// Unity expects an index from 0 to touchCount - 1 and returns the Touch by value.
        /// </summary>
        public static Touch GetTouch(int index)
        {
            return UnityEngine.Input.GetTouch(index);
        }
    }
}
