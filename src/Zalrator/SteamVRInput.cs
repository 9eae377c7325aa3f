/*
 * Adds SteamVR right-hand controller input on top of GearVRInput, with static members named after
 * Unity's Input API. Most members forward unchanged to GearVRInput. GetAxis for "Mouse
 * ScrollWheel" and the three GetMouseButton methods also read ControllerAccessor.RightController,
 * which must be assigned from outside before that input takes effect. Scroll emulation keeps state
 * between calls in lastPos and lastDeltaY, so its output depends on the sequence of readings. Its
 * results are added to or OR'd with GearVRInput's rather than replacing them, and OculusTouchInput
 * forwards to this class.
 */
using System;
using UnityEngine;
using Valve.VR;

namespace Zalrator
{
    public sealed class SteamVRInput
    {
        /// <summary>
        /// Each value equals its field's name. The fields are static but not readonly, so an
        /// assignment anywhere changes them for every reader.
        /// </summary>
        public class ButtonNames
        {
            public static string SteamVR_Trigger = "SteamVR_Trigger";
            public static string SteamVR_Grip = "SteamVR_Grip";
            public static string SteamVR_Touchpad = "SteamVR_Touchpad";
            public static string SteamVR_ApplicationMenu = "SteamVR_ApplicationMenu";
            public static string SteamVR_DPad_Up = "SteamVR_DPad_Up";
            public static string SteamVR_DPad_Right = "SteamVR_DPad_Right";
            public static string SteamVR_DPad_Down = "SteamVR_DPad_Down";
            public static string SteamVR_DPad_Left = "SteamVR_DPad_Left";
        }

        public class AxisNames
        {
            public static string SteamVR_Touchpad_X = "SteamVR_Touchpad_X";
            public static string SteamVR_Touchpad_Y = "SteamVR_Touchpad_Y";
        }

        /// <summary>
        /// Touchpad reading from the previous scroll query, stored on every query that reaches the
        /// touchpad. A y near zero here makes the next query skip the delta calculation.
        /// </summary>
        private static Vector2 lastPos = Vector2.zero;
        /// <summary>
        /// Signed y delta from the last query whose movement passed the threshold. It starts at 0,
        /// which matches neither sign test, and it is not reset when the touchpad reads zero, so
        /// the direction carries across such gaps.
        /// </summary>
        private static float lastDeltaY = 0f;

        /// <summary>
        /// Only RightController is read by this class. The null and isValid checks below let the
        /// accessor or its right controller be absent, with GearVRInput as the fallback.
        /// </summary>
        public interface SteamVRControllerAccessor
        {
            SteamVR_TrackedObject RightController { get; }
            SteamVR_TrackedObject LeftController { get; }
        }

        /// <summary>
        /// Null until assigned. While it is null, every method here forwards to GearVRInput alone.
        /// </summary>
        public static SteamVRControllerAccessor ControllerAccessor { get; set; }

        /// <summary>
        /// This property and the members down to touches pass straight through, and setters write
        /// to GearVRInput.
        /// </summary>
        public static Vector3 acceleration
        {
            get { return GearVRInput.acceleration; }
        }

        public static int accelerationEventCount
        {
            get { return GearVRInput.accelerationEventCount; }
        }

        public static AccelerationEvent[] accelerationEvents
        {
            get { return GearVRInput.accelerationEvents; }
        }

        public static bool anyKey
        {
            get { return GearVRInput.anyKey; }
        }

        public static bool anyKeyDown
        {
            get { return GearVRInput.anyKeyDown; }
        }

        public static Compass compass
        {
            get { return GearVRInput.compass; }
        }

        public static bool compensateSensors
        {
            get { return GearVRInput.compensateSensors; }
            set { GearVRInput.compensateSensors = value; }
        }

        public static Vector2 compositionCursorPos
        {
            get { return GearVRInput.compositionCursorPos; }
            set { GearVRInput.compositionCursorPos = value; }
        }

        public static string compositionString
        {
            get { return GearVRInput.compositionString; }
        }

        public static DeviceOrientation deviceOrientation
        {
            get { return GearVRInput.deviceOrientation; }
        }

        public static Gyroscope gyro
        {
            get { return GearVRInput.gyro; }
        }

        public static IMECompositionMode imeCompositionMode
        {
            get { return GearVRInput.imeCompositionMode; }
            set { GearVRInput.imeCompositionMode = value; }
        }

        public static bool imeIsSelected
        {
            get { return GearVRInput.imeIsSelected; }
        }

        public static string inputString
        {
            get { return GearVRInput.inputString; }
        }

        public static Vector3 mousePosition
        {
            get { return GearVRInput.mousePosition; }
        }

        public static bool mousePresent
        {
            get { return GearVRInput.mousePresent; }
        }

        public static bool multiTouchEnabled
        {
            get { return GearVRInput.multiTouchEnabled; }
            set { GearVRInput.multiTouchEnabled = value; }
        }

        public static bool simulateMouseWithTouches
        {
            get { return GearVRInput.simulateMouseWithTouches; }
            set { GearVRInput.simulateMouseWithTouches = value; }
        }

        public static int touchCount
        {
            get { return GearVRInput.touchCount; }
        }

        public static string[] GetJoystickNames()
        {
            return GearVRInput.GetJoystickNames();
        }

        public static void ResetInputAxes()
        {
            GearVRInput.ResetInputAxes();
        }

        public static Touch[] touches
        {
            get { return GearVRInput.touches; }
        }

        public static float GetAxis(string axisName)
        {
            // Roughly correct mousewheel input when the touchpad is used.
            if (axisName == "Mouse ScrollWheel" && ControllerAccessor != null &&
                    ControllerAccessor.RightController != null && ControllerAccessor.RightController.isValid)
            {
                // Reads Axis0 of the right controller by device index, cast to the int that
                // SteamVR_Controller.Input takes.
                var touchpad = SteamVR_Controller.Input((int)ControllerAccessor.RightController.index).GetAxis(EVRButtonId.k_EButton_Axis0);
                // Both the current and the previous y must be away from zero, so a delta needs two
                // consecutive nonzero readings. This stops the jump from a zero reading to the
                // first touch point from counting as a scroll. Example: lastPos.y 0.5 and
                // touchpad.y 0.4 give 0.1, which is inverted to -0.1.
                if (!touchpad.y.NearlyEqual(0, 0.0001f) && !lastPos.y.NearlyEqual(0, 0.0001f))
                {
                    // delta y must be between -1 and 1
                    var deltaY = Mathf.Clamp(lastPos.y - touchpad.y, -1, 1);
                    // delta y is inverted on touch devices
                    deltaY *= -1f;
                    lastPos = touchpad;

                    // we must have some movement on the y axis
                    if (Math.Abs(deltaY) > 0.015f)
                    {
                        // movement in either direction must be sequential and the same direction
                        if ((lastDeltaY > 0f && deltaY > 0f) || (lastDeltaY < 0f && deltaY < 0f))
                        {
                            // Example continued: -0.1 passes the 0.015 threshold. If lastDeltaY
                            // was also negative, -0.1 plus GearVRInput's scroll value is returned,
                            // clamped to the range -1 to 1.
                            lastDeltaY = deltaY;
                            return Mathf.Clamp(deltaY + GearVRInput.GetAxis(axisName), -1f, 1f);
                        }
                        // A first delta or a change of direction is stored but not returned, so a
                        // reversal yields one query with no touchpad scroll before the new
                        // direction is reported. The method then falls through to GearVRInput
                        // alone.
                        lastDeltaY = deltaY;
                    }
                }
                // This also runs for near-zero readings, which is what blocks the delta check on
                // the next query. After the assignment inside the delta branch it stores the same
                // value again.
                lastPos = touchpad;
            }
            return GearVRInput.GetAxis(axisName);
        }

        /// <summary>
        /// Unlike GetAxis, the raw axis gets no touchpad contribution.
        /// </summary>
        public static float GetAxisRaw(string axisName)
        {
            return GearVRInput.GetAxisRaw(axisName);
        }

        public static bool GetButton(string buttonName)
        {
            return GearVRInput.GetButton(buttonName);
        }

        public static bool GetButtonDown(string buttonName)
        {
            return GearVRInput.GetButtonDown(buttonName);
        }

        public static bool GetButtonUp(string buttonName)
        {
            return GearVRInput.GetButtonUp(buttonName);
        }

        public static bool GetKey(KeyCode key)
        {
            return GearVRInput.GetKey(key);
        }

        public static bool GetKey(string name)
        {
            return GearVRInput.GetKey(name);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return GearVRInput.GetKeyDown(key);
        }

        public static bool GetKeyDown(string name)
        {
            return GearVRInput.GetKeyDown(name);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return GearVRInput.GetKeyUp(key);
        }

        public static bool GetKeyUp(string name)
        {
            return GearVRInput.GetKeyUp(name);
        }

        /// <summary>
        /// Right-click (index 1) is the application menu button, and left-click (index 0) is the
        /// hair trigger. Other indices, or a missing or invalid right controller, leave GearVRInput
        /// to decide alone, and the OR lets either source report the press.
        /// </summary>
        public static bool GetMouseButton(int button)
        {
            var val = false;
            if (ControllerAccessor != null &&
                ControllerAccessor.RightController != null && ControllerAccessor.RightController.isValid)
            {
                var rightDevice = (int) ControllerAccessor.RightController.index;
                if (button == 1)
                {
                    val = SteamVR_Controller.Input(rightDevice).GetPress(SteamVR_Controller.ButtonMask.ApplicationMenu);
                }
                else if (button == 0)
                {
                    // Use trigger for left click
                    val = SteamVR_Controller.Input(rightDevice).GetHairTrigger();
                }
            }

            return val || GearVRInput.GetMouseButton(button);
        }

        /// <summary>
        /// Edge-triggered form of the same mapping, using GetPressDown and GetHairTriggerDown. Keep
        /// the three mouse methods' button choices in step.
        /// </summary>
        public static bool GetMouseButtonDown(int button)
        {
			var val = false;
            if (ControllerAccessor != null &&
                ControllerAccessor.RightController != null && ControllerAccessor.RightController.isValid)
            {
                var rightDevice = (int)ControllerAccessor.RightController.index;
                if (button == 1)
                {
                    val = SteamVR_Controller.Input(rightDevice).GetPressDown(SteamVR_Controller.ButtonMask.ApplicationMenu);
                }
                else if (button == 0)
                {
                    val = SteamVR_Controller.Input(rightDevice).GetHairTriggerDown();
                }
            }
            return val || GearVRInput.GetMouseButtonDown(button);
        }

        /// <summary>
        /// Release form of the mapping, using GetPressUp and GetHairTriggerUp.
        /// </summary>
        public static bool GetMouseButtonUp(int button)
        {
			var val = false;
            if (ControllerAccessor != null &&
                ControllerAccessor.RightController != null && ControllerAccessor.RightController.isValid)
            {
                var rightDevice = (int)ControllerAccessor.RightController.index;
                if (button == 1)
                {
                    val = SteamVR_Controller.Input(rightDevice).GetPressUp(SteamVR_Controller.ButtonMask.ApplicationMenu);
                }
                else if (button == 0)
                {
                    val = SteamVR_Controller.Input(rightDevice).GetHairTriggerUp();
                }
            }
            return val || GearVRInput.GetMouseButtonUp(button);
        }

        public static Touch GetTouch(int index)
        {
            return GearVRInput.GetTouch(index);
        }
    }
}
