/*
 * Puts Oculus Touch controller input in front of SteamVRInput, exposing static members named after
 * Unity's Input API. Most members forward straight to SteamVRInput. Only GetAxis for "Mouse
 * ScrollWheel", the GetButton family for names in ButtonMap, and the GetMouseButton family consult
 * OVRInput, and only while UsingTouchController is true. Touch results are added to or OR'd with
 * SteamVRInput's, except in the GetButton family, where a mapped name returns the OVRInput state
 * alone. No state is kept beyond the static ButtonMap.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Zalrator
{
    public sealed class OculusTouchInput
    {
        /// <summary>
        /// Scales the secondary thumbstick's y, which runs from -1 to 1, so that a full deflection
        /// adds at most 0.1 to the scroll axis on each query.
        /// </summary>
        const float ScrollFactor = 0.1f;

        /// <summary>
        /// The dictionary uses the default case-sensitive string comparison, so "button a" is not
        /// matched and falls through to SteamVRInput. It is public and mutable, so entries added or
        /// removed at runtime immediately change GetButton, GetButtonDown and GetButtonUp.
        /// </summary>
        public static Dictionary<string, OVRInput.Button> ButtonMap = new Dictionary<string, OVRInput.Button>
        {
            {"Button A", OVRInput.Button.One},
            {"Button B", OVRInput.Button.Two},
            {"Button X", OVRInput.Button.Three},
            {"Button Y", OVRInput.Button.Four}
        };

        /// <summary>
        /// This property and the members down to touches forward unchanged to SteamVRInput. Setters
        /// write straight through, so this class never holds its own copy of a setting.
        /// </summary>
        public static Vector3 acceleration
        {
            get { return SteamVRInput.acceleration; }
        }

        public static int accelerationEventCount
        {
            get { return SteamVRInput.accelerationEventCount; }
        }

        public static AccelerationEvent[] accelerationEvents
        {
            get { return SteamVRInput.accelerationEvents; }
        }

        public static bool anyKey
        {
            get { return SteamVRInput.anyKey; }
        }

        public static bool anyKeyDown
        {
            get { return SteamVRInput.anyKeyDown; }
        }

        public static Compass compass
        {
            get { return SteamVRInput.compass; }
        }

        public static bool compensateSensors
        {
            get { return SteamVRInput.compensateSensors; }
            set { SteamVRInput.compensateSensors = value; }
        }

        public static Vector2 compositionCursorPos
        {
            get { return SteamVRInput.compositionCursorPos; }
            set { SteamVRInput.compositionCursorPos = value; }
        }

        public static string compositionString
        {
            get { return SteamVRInput.compositionString; }
        }

        public static DeviceOrientation deviceOrientation
        {
            get { return SteamVRInput.deviceOrientation; }
        }

        public static Gyroscope gyro
        {
            get { return SteamVRInput.gyro; }
        }

        public static IMECompositionMode imeCompositionMode
        {
            get { return SteamVRInput.imeCompositionMode; }
            set { SteamVRInput.imeCompositionMode = value; }
        }

        public static bool imeIsSelected
        {
            get { return SteamVRInput.imeIsSelected; }
        }

        public static string inputString
        {
            get { return SteamVRInput.inputString; }
        }

        public static Vector3 mousePosition
        {
            get { return SteamVRInput.mousePosition; }
        }

        public static bool mousePresent
        {
            get { return SteamVRInput.mousePresent; }
        }

        public static bool multiTouchEnabled
        {
            get { return SteamVRInput.multiTouchEnabled; }
            set { SteamVRInput.multiTouchEnabled = value; }
        }

        public static bool simulateMouseWithTouches
        {
            get { return SteamVRInput.simulateMouseWithTouches; }
            set { SteamVRInput.simulateMouseWithTouches = value; }
        }

        public static int touchCount
        {
            get { return SteamVRInput.touchCount; }
        }

        public static string[] GetJoystickNames()
        {
            return SteamVRInput.GetJoystickNames();
        }

        public static void ResetInputAxes()
        {
            SteamVRInput.ResetInputAxes();
        }

        public static Touch[] touches
        {
            get { return SteamVRInput.touches; }
        }

        public static float GetAxis(string axisName)
        {            
            // Only the scroll wheel axis is altered, by adding the scaled thumbstick value to
            // SteamVRInput's value and clamping. Example: a thumbstick y of 0.8 gives 0.08; if
            // SteamVRInput reports 0.95, the sum of 1.03 is clamped to 1. For any other axis, or
            // without a Touch controller, SteamVRInput's value is returned unchanged.
            if (axisName == "Mouse ScrollWheel" && UsingTouchController)
            {
                var result = OVRInput.Get(OVRInput.Axis2D.SecondaryThumbstick).y * ScrollFactor + SteamVRInput.GetAxis(axisName);
                return Mathf.Clamp(result,-1,1);
            }

            return SteamVRInput.GetAxis(axisName);
        }
            
        /// <summary>
        /// Unlike GetAxis, the raw value gets no thumbstick contribution, even for the scroll
        /// wheel.
        /// </summary>
        public static float GetAxisRaw(string axisName)
        {
            return SteamVRInput.GetAxisRaw(axisName);
        }

        public static bool GetButton(string buttonName)
        {
            // While Touch is connected, a mapped name returns only OVRInput's state and
            // SteamVRInput is not consulted for that name. Unmapped names, or no Touch controller,
            // go to SteamVRInput.
            if (ButtonMap.ContainsKey(buttonName) && UsingTouchController)
                return OVRInput.Get(ButtonMap[buttonName]);
            return SteamVRInput.GetButton(buttonName);
        }

        public static bool GetButtonDown(string buttonName)
        {
            // Same lookup as GetButton, but with OVRInput.GetDown, which reports only the frame in
            // which the press began.
            if (ButtonMap.ContainsKey(buttonName) && UsingTouchController)
                return OVRInput.GetDown(ButtonMap[buttonName]);
            return SteamVRInput.GetButtonDown(buttonName);
        }

        public static bool GetButtonUp(string buttonName)
        {
            // Same lookup again, with OVRInput.GetUp for the frame in which the release happened.
            if (ButtonMap.ContainsKey(buttonName) && UsingTouchController)
                return OVRInput.GetUp(ButtonMap[buttonName]);
            return SteamVRInput.GetButtonUp(buttonName);
        }

        public static bool GetKey(KeyCode key)
        {
            return SteamVRInput.GetKey(key);
        }

        public static bool GetKey(string name)
        {
            return SteamVRInput.GetKey(name);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return SteamVRInput.GetKeyDown(key);
        }

        public static bool GetKeyDown(string name)
        {
            return SteamVRInput.GetKeyDown(name);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return SteamVRInput.GetKeyUp(key);
        }

        public static bool GetKeyUp(string name)
        {
            return SteamVRInput.GetKeyUp(name);
        }

        /// <summary>
        /// Maps Touch buttons onto mouse buttons: index 1 is Start or Two, and index 0 is One. For
        /// any other index, or without a Touch controller, val stays false and SteamVRInput alone
        /// decides. The OR lets either source report the press.
        /// </summary>
        public static bool GetMouseButton(int button)
        {
            var val = false;
            if (UsingTouchController)
            {
                if (button == 1)
                {
                    val = OVRInput.Get(OVRInput.Button.Start) || OVRInput.Get(OVRInput.Button.Two);
                }
                else if (button == 0)
                {
                    val = OVRInput.Get(OVRInput.Button.One);
                }
            }

            return val || SteamVRInput.GetMouseButton(button);
        }

        /// <summary>
        /// Edge-triggered form of the GetMouseButton mapping, using OVRInput.GetDown. Keep the
        /// button choices of all three mouse methods in step.
        /// </summary>
        public static bool GetMouseButtonDown(int button)
        {
			var val = false;
			if (UsingTouchController)
			{
				if (button == 1)
				{
                    val = OVRInput.GetDown(OVRInput.Button.Start) || OVRInput.GetDown(OVRInput.Button.Two);
				}
				else if (button == 0)
				{
					val = OVRInput.GetDown(OVRInput.Button.One);
				}
			}
			return val || SteamVRInput.GetMouseButtonDown(button);
        }

        /// <summary>
        /// Release form of the same mapping, using OVRInput.GetUp.
        /// </summary>
        public static bool GetMouseButtonUp(int button)
        {
			var val = false;
			if (UsingTouchController)
			{
				if (button == 1)
				{
					val = OVRInput.GetUp(OVRInput.Button.Start) || OVRInput.GetUp(OVRInput.Button.Two);
				}
				else if (button == 0)
				{
                    val = OVRInput.GetUp(OVRInput.Button.One);
				}
			}
            return val || SteamVRInput.GetMouseButtonUp(button);
        }

        public static Touch GetTouch(int index)
        {
            return SteamVRInput.GetTouch(index);
        }

        /// <summary>
        /// Recomputed on every access. It is false on any platform for which IsMac() is true.
        /// Otherwise it is true only when every bit of OVRInput.Controller.Touch is in the
        /// connected-controller mask, so a mask sharing only some of those bits yields false.
        /// </summary>
        public static bool UsingTouchController
        {
            get
            {          
                return 
                    !UnityEngine.Application.platform.IsMac() 
                    && (OVRInput.Controller.Touch & OVRInput.GetConnectedControllers()) == OVRInput.Controller.Touch;
            }
        }
    }
}
