/*
 * Filters reads from a static input source, DaydreamInput, and mixes in input fired by code. Each
 * filtered read checks, in order, the per-name block lists, any simulated event for that read, and
 * then MayConsumeInput, which combines the two global switches with a consumer mask. Callers mark
 * their reads with ConsumeInputAs scopes, and other code denies or allows consumer bits. Fire*
 * calls only queue events; SimulateInputCoroutine must be running as a Unity coroutine to move
 * them to the live list that reads check, and it clears them again one end-of-frame later. All
 * state is static and shared by every caller.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnityEngine;

namespace Zalrator
{
    /// <summary>
    /// All members are static, so every setting below affects the whole program at once.
    /// </summary>
    public sealed class FilteredInput
    {
        /// <summary>
        /// Each named consumer is one bit (bits 0 to 12), so masks combine with OR and test overlap
        /// with AND.
        /// </summary>
        [Flags]
        public enum InputConsumerTypes
        {
            None                           = 0,
            OculusMovement                 = 1 << 0,
            OculusActions                  = 1 << 1,
            PhotonMovement                 = 1 << 2,
            PhotonActions                  = 1 << 3,
            ZalratorMovement               = 1 << 4,
            ZalratorTeleportMovement       = 1 << 5,
            ZalratorActions                = 1 << 6,
            DaydreamMovement               = 1 << 7,
            ZalratorDisplayCursor          = 1 << 8,
            ZalratorCockpit                = 1 << 9,
            ZalratorMouselook              = 1 << 10,
            ZalratorInteractableActions    = 1 << 11,
            GearVRMovement                 = 1 << 12,

            /// <summary>
            /// Composite masks for denying whole groups at once. ZalratorMouselook,
            /// ZalratorCockpit, ZalratorDisplayCursor and ZalratorInteractableActions belong to
            /// none of them.
            /// </summary>
            Movement                       = OculusMovement | ZalratorMovement | DaydreamMovement | GearVRMovement | ZalratorTeleportMovement,
            ThirdPartyActions              = OculusActions | PhotonActions,
            Actions                        = ThirdPartyActions | ZalratorActions,
            /// <summary>
            /// 0xFFFF sets bits 0 to 15, which covers every bit above plus three unused ones;
            /// denying All withholds input from any scope with at least one flag, but a read made
            /// with no scope open has CurrentConsumers 0 and still passes.
            /// </summary>
            All                            = 0xFFFF
        }

        /// <summary>
        /// One fired input. Equality compares all four fields, so a read only matches an event of
        /// the same type built the same way: KeyPress(KeyCode.A) leaves the name null and
        /// KeyPress("a") leaves the code 0, so neither matches the other.
        /// </summary>
        private struct SimulatedEvent : IEquatable<SimulatedEvent>
        {
            public enum SimulatedEventType
            {
                MouseDown,
                MouseUp,
                MouseButton,
                ButtonUp,
                ButtonDown,
                ButtonPress,
                KeyUp,
                KeyDown,
                KeyPress,
                AxisValue
            }

            public SimulatedEventType Type { get; set; }
            public int ButtonOrKeyCode { get; set; }
            public string ButtonOrAxisName { get; set; }
            public float AxisValue { get; set; }

            public static SimulatedEvent Axis(string axis, float value)
            {
                return new SimulatedEvent { Type = SimulatedEventType.AxisValue, ButtonOrAxisName = axis, AxisValue = value };
            }

            public static SimulatedEvent ButtonUp(string name)
            {
                return new SimulatedEvent { Type = SimulatedEventType.ButtonUp, ButtonOrAxisName = name };
            }

            public static SimulatedEvent ButtonDown(string name)
            {
                return new SimulatedEvent { Type = SimulatedEventType.ButtonDown, ButtonOrAxisName = name };
            }

            public static SimulatedEvent ButtonPress(string name)
            {
                return new SimulatedEvent { Type = SimulatedEventType.ButtonPress, ButtonOrAxisName = name };
            }

            public static SimulatedEvent MouseButtonUp(int button)
            {
                return new SimulatedEvent { Type = SimulatedEventType.MouseUp, ButtonOrKeyCode = button };
            }

            public static SimulatedEvent MouseButtonDown(int button)
            {
                return new SimulatedEvent { Type = SimulatedEventType.MouseDown, ButtonOrKeyCode = button };
            }

            public static SimulatedEvent MouseButton(int button)
            {
                return new SimulatedEvent { Type = SimulatedEventType.MouseButton, ButtonOrKeyCode = button };
            }

            public static SimulatedEvent KeyUp(KeyCode keyCode)
            {
                return new SimulatedEvent { Type = SimulatedEventType.KeyUp, ButtonOrKeyCode = (int)keyCode };
            }

            public static SimulatedEvent KeyUp(string name)
            {
                return new SimulatedEvent { Type = SimulatedEventType.KeyUp, ButtonOrAxisName = name };
            }

            public static SimulatedEvent KeyDown(KeyCode keyCode)
            {
                return new SimulatedEvent { Type = SimulatedEventType.KeyDown, ButtonOrKeyCode = (int)keyCode };
            }

            public static SimulatedEvent KeyDown(string name)
            {
                return new SimulatedEvent { Type = SimulatedEventType.KeyDown, ButtonOrAxisName = name };
            }

            public static SimulatedEvent KeyPress(KeyCode keyCode)
            {
                return new SimulatedEvent { Type = SimulatedEventType.KeyPress, ButtonOrKeyCode = (int)keyCode };
            }

            public static SimulatedEvent KeyPress(string name)
            {
                return new SimulatedEvent { Type = SimulatedEventType.KeyPress, ButtonOrAxisName = name };
            }

            /// <summary>
            /// Non-axis events all carry AxisValue 0, so for them only Type, code and name decide
            /// equality.
            /// </summary>
            public bool Equals(SimulatedEvent other)
            {
                return Type == other.Type && ButtonOrKeyCode == other.ButtonOrKeyCode && string.Equals(ButtonOrAxisName, other.ButtonOrAxisName) && AxisValue.Equals(other.AxisValue);
            }

            public override bool Equals(object obj)
            {
                if (obj == null) return false;
                return obj is SimulatedEvent && Equals((SimulatedEvent)obj);
            }

            /// <summary>
            /// Combines the same four fields Equals uses, so equal events hash alike; unchecked
            /// lets the multiply by 397 wrap instead of throwing on overflow.
            /// </summary>
            public override int GetHashCode()
            {
                unchecked
                {
                    int hashCode = (int)Type;
                    hashCode = (hashCode * 397) ^ ButtonOrKeyCode;
                    hashCode = (hashCode * 397) ^ (ButtonOrAxisName != null ? ButtonOrAxisName.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ AxisValue.GetHashCode();
                    return hashCode;
                }
            }
        }

        /// <summary>
        /// Marks the enclosed reads as coming from the given consumers until disposal. Dispose
        /// gives back the consumers set before this scope, so an outer scope sharing a flag goes on.
        /// </summary>
        public struct ConsumeInputAsDisposable : IDisposable
        {
            /// <summary>
            /// Snapshot of CurrentConsumers taken when the scope opens.
            /// </summary>
            private readonly InputConsumerTypes previous;

            public ConsumeInputAsDisposable(InputConsumerTypes types)
            {
                previous = CurrentConsumers;
                // Flags are ORed together, so overlapping scopes add up. Disposing one scope
                // restores the flags from before it.
                CurrentConsumers |= types;
            }

            /// <summary>
            /// Scopes must close in reverse order of opening. Open A with Movement, then B with
            /// Actions: disposing A first resets the mask to 0 while B is still open, and disposing
            /// B then sets it back to Movement.
            /// </summary>
            public void Dispose()
            {
                CurrentConsumers = previous;
            }
        }

        /// <summary>
        /// Checked by GetAxis and GetAxisRaw before anything else; a listed name reads 0 even if a
        /// simulated axis event is live. Key reads ignore both sets.
        /// </summary>
        public static HashSet<string> BlockedAxes = new HashSet<string>();
        /// <summary>
        /// Checked by the GetButton reads, and by the mouse reads for the two SteamVR names only.
        /// </summary>
        public static HashSet<string> BlockedButtons = new HashSet<string>();

        /// <summary>
        /// When true, every filtered read returns 0, false or an empty array; pass-through members
        /// such as mousePosition are not affected.
        /// </summary>
        public static bool BlockAllInput = false;
        /// <summary>
        /// Clearing it has the same effect as BlockAllInput.
        /// </summary>
        public static bool IsClassicInputEnabled = true;

        /// <summary>
        /// 0 or 1, written with Interlocked, so readers can skip the lock when nothing is queued.
        /// </summary>
        private static int hasPendingSimulatedEvents;
        /// <summary>
        /// Same idea for the live list: reads check it first and return at once when it is 0.
        /// </summary>
        private static int hasLiveSimulatedEvents;

        /// <summary>
        /// Bits changed by DenyInputToConsumers and AllowInputToConsumers.
        /// </summary>
        private static InputConsumerTypes ExcludedConsumers { get; set; } = 0;

        /// <summary>
        /// Bits set by open ConsumeInputAs scopes; 0 when none is open.
        /// </summary>
        private static InputConsumerTypes CurrentConsumers { get; set; } = 0;

        public static bool MayConsumeInput
        {
            // Input is withheld when any consumer in the current scope has been denied. For
            // example, with Movement denied and ConsumeInputAs(ZalratorMovement) active, the AND
            // is nonzero and every read returns 0 or false.
            get { return IsClassicInputEnabled && !BlockAllInput && (ExcludedConsumers & CurrentConsumers) == 0; }
        }

        /// <summary>
        /// Per axis name, the last value GetAxis returned while input was allowed; withheld and
        /// blocked reads leave the entry as it was. GetAxisRaw writes the second dictionary.
        /// </summary>
        private static Dictionary<string, float> _cachedAxisFloats = new Dictionary<string, float>();
        private static Dictionary<string, float> _cachedAxisRawFloats = new Dictionary<string, float>();

        /// <summary>
        /// Returns the value unchanged and records it when input is allowed, otherwise 0.
        /// </summary>
        private static float ToConsumableValue(string key, float value, Dictionary<string, float> cache)
        {
            if (MayConsumeInput)
            {
                cache[key] = value;
                return value;
            }

            return 0.0f;
        }

        /// <summary>
        /// Same gate for bool reads, with no cache.
        /// </summary>
        private static bool ToConsumableValue(bool value)
        {
            return MayConsumeInput && value;
        }

        /// <summary>
        /// OR only adds bits, so denying a bit already denied changes nothing, and there is no
        /// count: one Allow for a bit undoes any number of Deny calls for it.
        /// </summary>
        public static void DenyInputToConsumers(InputConsumerTypes types)
        {
            ExcludedConsumers |= types;
        }

        /// <summary>
        /// Clears only the given bits. After denying Movement, allowing OculusMovement leaves the
        /// other four movement bits denied.
        /// </summary>
        public static void AllowInputToConsumers(InputConsumerTypes types)
        {
            ExcludedConsumers &= ~types;
        }

        /// <summary>
        /// Meant for a using block, so Dispose restores the earlier mask when the block exits.
        /// </summary>
        public static ConsumeInputAsDisposable ConsumeInputAs(InputConsumerTypes types)
        {
            return new ConsumeInputAsDisposable(types);
        }

        #region Input

        /// <summary>
        /// This and the following pass-through members are not gated by MayConsumeInput or the
        /// block lists.
        /// </summary>
        public static Vector3 acceleration { get { return DaydreamInput.acceleration; } }

        public static int accelerationEventCount { get { return DaydreamInput.accelerationEventCount; } }

        public static AccelerationEvent[] accelerationEvents { get { return DaydreamInput.accelerationEvents; } }

        public static bool anyKey { get { return DaydreamInput.anyKey; } }

        public static bool anyKeyDown { get { return DaydreamInput.anyKeyDown; } }

        public static Compass compass { get { return DaydreamInput.compass; } }

        public static bool compensateSensors { get { return DaydreamInput.compensateSensors; } set { DaydreamInput.compensateSensors = value; } }

        public static Vector2 compositionCursorPos { get { return DaydreamInput.compositionCursorPos; } set { DaydreamInput.compositionCursorPos = value; } }

        public static string compositionString { get { return DaydreamInput.compositionString; } }

        public static DeviceOrientation deviceOrientation { get { return DaydreamInput.deviceOrientation; } }

        public static Gyroscope gyro { get { return DaydreamInput.gyro; } }

        public static IMECompositionMode imeCompositionMode { get { return DaydreamInput.imeCompositionMode; } set { DaydreamInput.imeCompositionMode = value; } }

        public static bool imeIsSelected { get { return DaydreamInput.imeIsSelected; } }

        public static string inputString { get { return DaydreamInput.inputString; } }

        public static Vector3 mousePosition { get { return DaydreamInput.mousePosition; } }

        public static bool mousePresent { get { return DaydreamInput.mousePresent; } }

        public static bool multiTouchEnabled { get { return DaydreamInput.multiTouchEnabled; } set { DaydreamInput.multiTouchEnabled = value; } }

        public static bool simulateMouseWithTouches { get { return DaydreamInput.simulateMouseWithTouches; } set { DaydreamInput.simulateMouseWithTouches = value; } }

        public static int touchCount { get { return DaydreamInput.touchCount; } }

        public static string[] GetJoystickNames()
        {
            return DaydreamInput.GetJoystickNames();
        }

        public static void ResetInputAxes()
        {
            DaydreamInput.ResetInputAxes();
        }

        /// <summary>
        /// Allocates a new empty array on each withheld read rather than returning null.
        /// </summary>
        public static Touch[] touches { get { return MayConsumeInput ? DaydreamInput.touches : new Touch[0]; } }

        #region Axis Filtering, parity with:
        // https://docs.unity3d.com/ScriptReference/Input.GetAxis.html
        // https://docs.unity3d.com/ScriptReference/Input.GetAxisRaw.html

        public static float GetAxis(string axisName)
        {
            // A live simulated axis value replaces the device value, even when it is 0: after
            // FireAxis("Horizontal", 0.5f) with the stick at -1, reads give 0.5 while the event is
            // live. Both then go through the consumer gate.
            return BlockedAxes.Contains(axisName) ? 0 : ToConsumableValue(axisName, SimulatedAxisValue(axisName) ?? DaydreamInput.GetAxis(axisName), _cachedAxisFloats);
        }

        public static float GetAxisRaw(string axisName)
        {
            // Same order as GetAxis, but records into the raw cache.
            return BlockedAxes.Contains(axisName) ? 0 : ToConsumableValue(axisName, SimulatedAxisValue(axisName) ?? DaydreamInput.GetAxisRaw(axisName), _cachedAxisRawFloats);
        }

        #endregion

        #region Button Filtering, parity with:
        // https://docs.unity3d.com/ScriptReference/Input.GetButton.html
        // https://docs.unity3d.com/ScriptReference/Input.GetButtonDown.html
        // https://docs.unity3d.com/ScriptReference/Input.GetButtonUp.html

        public static bool GetButton(string buttonName)
        {
            // True if the device reports the button held or a FireButton event is live; a blocked
            // name returns false before either is checked.
            return BlockedButtons.Contains(buttonName) ? false : ToConsumableValue(DaydreamInput.GetButton(buttonName) || HasSimulatedEvent(SimulatedEvent.ButtonPress(buttonName)));
        }

        public static bool GetButtonDown(string buttonName)
        {
            // Matches only events from FireButtonDown, not from FireButton or FireButtonUp.
            return BlockedButtons.Contains(buttonName) ? false : ToConsumableValue(DaydreamInput.GetButtonDown(buttonName) || HasSimulatedEvent(SimulatedEvent.ButtonDown(buttonName)));
        }

        public static bool GetButtonUp(string buttonName)
        {
            // Matches only events from FireButtonUp.
            return BlockedButtons.Contains(buttonName) ? false : ToConsumableValue(DaydreamInput.GetButtonUp(buttonName) || HasSimulatedEvent(SimulatedEvent.ButtonUp(buttonName)));
        }

        #endregion

        #region Keyboard, parity with:
        // https://docs.unity3d.com/ScriptReference/Input.GetKey.html
        // https://docs.unity3d.com/ScriptReference/Input.GetKeyDown.html
        // https://docs.unity3d.com/ScriptReference/Input.GetKeyUp.html

        public static bool GetKey(KeyCode key)
        {
            // Keys have no block list; only the consumer gate can withhold them. Matches events
            // fired with the KeyCode overload of FireKey.
            return ToConsumableValue(DaydreamInput.GetKey(key) || HasSimulatedEvent(SimulatedEvent.KeyPress(key)));
        }

        public static bool GetKey(string name)
        {
            // Matches only events fired with the string overload of FireKey.
            return ToConsumableValue(DaydreamInput.GetKey(name) || HasSimulatedEvent(SimulatedEvent.KeyPress(name)));
        }

        public static bool GetKeyDown(KeyCode key)
        {
            // Matches only FireKeyDown events made from a KeyCode.
            return ToConsumableValue(DaydreamInput.GetKeyDown(key) || HasSimulatedEvent(SimulatedEvent.KeyDown(key)));
        }

        public static bool GetKeyDown(string name)
        {
            // Matches only FireKeyDown events made from a name.
            return ToConsumableValue(DaydreamInput.GetKeyDown(name) || HasSimulatedEvent(SimulatedEvent.KeyDown(name)));
        }

        public static bool GetKeyUp(KeyCode key)
        {
            // Matches only FireKeyUp events made from a KeyCode.
            return ToConsumableValue(DaydreamInput.GetKeyUp(key) || HasSimulatedEvent(SimulatedEvent.KeyUp(key)));
        }

        public static bool GetKeyUp(string name)
        {
            // Matches only FireKeyUp events made from a name.
            return ToConsumableValue(DaydreamInput.GetKeyUp(name) || HasSimulatedEvent(SimulatedEvent.KeyUp(name)));
        }

        #endregion

        #region Mouse Button Filtering, parity with:
        // https://docs.unity3d.com/ScriptReference/Input.GetMouseButton.html
        // https://docs.unity3d.com/ScriptReference/Input.GetMouseButtonDown.html
        // https://docs.unity3d.com/ScriptReference/Input.GetMouseButtonUp.html

        private static bool IsSteamVRMouseButtonBlocked(int button)
        {
            // Button 0 is tied to the SteamVR trigger name and button 1 to the application menu
            // name; any other index is never blocked here.
            return (button == 0 && BlockedButtons.Contains(SteamVRInput.ButtonNames.SteamVR_Trigger)) || (button == 1 && BlockedButtons.Contains(SteamVRInput.ButtonNames.SteamVR_ApplicationMenu));
        }

        private static bool GearVRControllerConnected()
        {
            // True when either tracked remote appears in the connected-controller mask.
            return (OVRInput.GetConnectedControllers() & (OVRInput.Controller.LTrackedRemote | OVRInput.Controller.RTrackedRemote)) != 0;
        }

        public static bool GetMouseButton(int button)
        {
            // Three sources are ORed and evaluated left to right, so OVRInput is only queried when
            // the first two are false. The OVRInput source is skipped on Mac and while a tracked
            // remote is connected; button 0 maps to Button.One and every other index, 2 included,
            // to Button.Two.
            return IsSteamVRMouseButtonBlocked(button) ? false : ToConsumableValue(DaydreamInput.GetMouseButton(button)
                || (HasSimulatedEvent(SimulatedEvent.MouseButton(button)))
                || (!UnityEngine.Application.platform.IsMac() && !GearVRControllerConnected() && OVRInput.Get(button == 0 ? OVRInput.Button.One : OVRInput.Button.Two, OVRInput.Controller.Active)));
        }

        public static bool GetMouseButtonDown(int button)
        {
            // Same sources and mapping as GetMouseButton, using the pressed-this-frame queries and
            // FireMouseButtonDown events.
            return IsSteamVRMouseButtonBlocked(button) ? false : ToConsumableValue(DaydreamInput.GetMouseButtonDown(button)
                || (HasSimulatedEvent(SimulatedEvent.MouseButtonDown(button)))
                || (!UnityEngine.Application.platform.IsMac() && !GearVRControllerConnected() && OVRInput.GetDown(button == 0 ? OVRInput.Button.One : OVRInput.Button.Two, OVRInput.Controller.Active)));
        }

        public static bool GetMouseButtonUp(int button)
        {
            // Same again with the released-this-frame queries and FireMouseButtonUp events.
            return IsSteamVRMouseButtonBlocked(button) ? false : ToConsumableValue(DaydreamInput.GetMouseButtonUp(button)
                || (HasSimulatedEvent(SimulatedEvent.MouseButtonUp(button)))
                || (!UnityEngine.Application.platform.IsMac() && !GearVRControllerConnected() && OVRInput.GetUp(button == 0 ? OVRInput.Button.One : OVRInput.Button.Two, OVRInput.Controller.Active)));
        }

        #endregion

        #region Touches, parity with:
        // https://docs.unity3d.com/ScriptReference/Input.GetTouch.html

        public static Touch GetTouch(int index)
        {
            // A withheld read gives default(Touch); the index is passed straight to DaydreamInput.
            return MayConsumeInput ? DaydreamInput.GetTouch(index) : default(Touch);
        }

        #endregion

        #endregion

        #region Internal Simulation

        /// <summary>
        /// Returns the first matching axis event in list order, so if FireAxis is called twice for
        /// one name in the same batch, the first value wins. null means no simulated value, letting
        /// the caller fall back to the device.
        /// </summary>
        private static float? SimulatedAxisValue(string axisName)
        {
            if (hasLiveSimulatedEvents == 0)
            {
                return null;
            }

            // Locks the list instance that is live at this moment, the same one the coroutine
            // locks when clearing it.
            lock (liveSimulatedEvents)
            {
                foreach (var simulatedEvent in liveSimulatedEvents)
                {
                    if (simulatedEvent.Type == SimulatedEvent.SimulatedEventType.AxisValue && simulatedEvent.ButtonOrAxisName == axisName)
                    {
                        return simulatedEvent.AxisValue;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Contains uses SimulatedEvent.Equals, so all four fields must match.
        /// </summary>
        private static bool HasSimulatedEvent(SimulatedEvent evt)
        {
            if (hasLiveSimulatedEvents == 0)
            {
                return false;
            }

            lock (liveSimulatedEvents)
            {
                return liveSimulatedEvents.Contains(evt);
            }
        }

        /// <summary>
        /// Events that reads currently see; replaced by the pending list at each swap.
        /// </summary>
        private static List<SimulatedEvent> liveSimulatedEvents = new List<SimulatedEvent>();

        /// <summary>
        /// Events queued by Fire* calls and not yet live.
        /// </summary>
        private static List<SimulatedEvent> pendingSimulatedEvents = new List<SimulatedEvent>();

        // Guards the pending list and the swap. The list fields are swapped, so they can't be
        // locked themselves: an adder would hold one list while the swap holds the other.
        private static readonly object pendingSimulatedEventsLock = new object();

        /// <summary>
        /// May be called from any thread. The flag is set inside the lock, after the add, so a
        /// coroutine that sees it set will also find the event when it takes the lock.
        /// </summary>
        private static void AddSimulatedEvent(SimulatedEvent evt)
        {
            lock (pendingSimulatedEventsLock)
            {
                pendingSimulatedEvents.Add(evt);

                Interlocked.Exchange(ref hasPendingSimulatedEvents, 1);
            }
        }

        /// <summary>
        /// Each pass checks for queued events. If there are any, it waits to the end of the frame,
        /// swaps them in as live, waits one more end-of-frame, and then clears them. A fired event
        /// is therefore never seen in the frame it was fired; it is visible during the frame
        /// between the two waits. The loop never ends, so stopping the coroutine is what ends
        /// simulation.
        /// </summary>
        public static IEnumerator SimulateInputCoroutine()
        {
            while (true)
            {
                var shouldMakePendingLive = false;

                // Unlocked check so frames with nothing queued skip the lock.
                if (hasPendingSimulatedEvents != 0)
                {
                    lock (pendingSimulatedEventsLock)
                    {
                        if (pendingSimulatedEvents.Count > 0)
                        {
                            shouldMakePendingLive = true;
                        }

                        // Events added during the wait below still go live with this batch; the
                        // flag they set finds an empty list on the next pass and is reset here.
                        Interlocked.Exchange(ref hasPendingSimulatedEvents, 0);
                    }
                }

                // With nothing queued, the pass does only the single wait below.
                if (shouldMakePendingLive)
                {
                    yield return YieldInstructionCache.WaitForEndOfFrame;

                    // Both lists are touched under the pending lock here, because
                    // AddSimulatedEvent takes the same lock and must not see a half-finished swap.
                    lock (pendingSimulatedEventsLock)
                    {
                        var tmp = liveSimulatedEvents;
                        liveSimulatedEvents = pendingSimulatedEvents;
                        pendingSimulatedEvents = tmp;
                        // The old live list becomes the new pending list and is emptied, so no
                        // event carries over into the next batch.
                        pendingSimulatedEvents.Clear();
                    }

                    // Set after the swap, so a read that passes the flag check finds the new list
                    // in place.
                    Interlocked.Exchange(ref hasLiveSimulatedEvents, 1);
                }

                yield return YieldInstructionCache.WaitForEndOfFrame;

                // Only passes that made events live clear them, so nothing is cleared while a
                // batch is still waiting.
                if (shouldMakePendingLive)
                {
                    // Cleared before the list, so reads take the fast path instead of waiting on
                    // the lock during Clear.
                    Interlocked.Exchange(ref hasLiveSimulatedEvents, 0);

                    lock (liveSimulatedEvents)
                    {
                        liveSimulatedEvents.Clear();
                    }
                }
            }
        }

        #endregion

        #region External Simulation

        /// <summary>
        /// Queues the value for this axis; when live it replaces the device value in GetAxis and
        /// GetAxisRaw, unless the name is in BlockedAxes.
        /// </summary>
        public static void FireAxis(string axisName, float axisValue)
        {
            AddSimulatedEvent(SimulatedEvent.Axis(axisName, axisValue));
        }

        public static void FireButton(string buttonName)
        {
            // Seen only by GetButton, not by GetButtonDown or GetButtonUp.
            AddSimulatedEvent(SimulatedEvent.ButtonPress(buttonName));
        }

        public static void FireButtonDown(string buttonName)
        {
            AddSimulatedEvent(SimulatedEvent.ButtonDown(buttonName));
        }

        public static void FireButtonUp(string buttonName)
        {
            AddSimulatedEvent(SimulatedEvent.ButtonUp(buttonName));
        }

        public static void FireKey(KeyCode key)
        {
            // Seen only by GetKey(KeyCode), not by GetKey(string).
            AddSimulatedEvent(SimulatedEvent.KeyPress(key));
        }

        public static void FireKey(string name)
        {
            // Seen only by GetKey(string), not by GetKey(KeyCode).
            AddSimulatedEvent(SimulatedEvent.KeyPress(name));
        }

        public static void FireKeyDown(KeyCode key)
        {
            AddSimulatedEvent(SimulatedEvent.KeyDown(key));
        }

        public static void FireKeyDown(string name)
        {
            AddSimulatedEvent(SimulatedEvent.KeyDown(name));
        }

        public static void FireKeyUp(KeyCode key)
        {
            AddSimulatedEvent(SimulatedEvent.KeyUp(key));
        }

        public static void FireKeyUp(string name)
        {
            AddSimulatedEvent(SimulatedEvent.KeyUp(name));
        }

        public static void FireMouseButton(int button)
        {
            // Seen only by GetMouseButton with the same index; SteamVR blocks on buttons 0 and 1
            // still apply.
            AddSimulatedEvent(SimulatedEvent.MouseButton(button));
        }

        public static void FireMouseButtonDown(int button)
        {
            // Seen only by GetMouseButtonDown with the same index.
            AddSimulatedEvent(SimulatedEvent.MouseButtonDown(button));
        }

        public static void FireMouseButtonUp(int button)
        {
            // Seen only by GetMouseButtonUp with the same index.
            AddSimulatedEvent(SimulatedEvent.MouseButtonUp(button));
        }



        #endregion
    }
}
