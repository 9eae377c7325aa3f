using UnityEngine;

namespace Zalrator
{
    /// <summary>
    /// The camera rig's SteamVR controllers, set in the scene, handed to SteamVRInput on Awake.
    /// </summary>
    public class SteamVRControllers : MonoBehaviour, SteamVRInput.SteamVRControllerAccessor
    {
        public SteamVR_TrackedObject rightController;
        public SteamVR_TrackedObject leftController;

        public SteamVR_TrackedObject RightController { get { return rightController; } }

        public SteamVR_TrackedObject LeftController { get { return leftController; } }

        private void Awake()
        {
            SteamVRInput.ControllerAccessor = this;
        }
    }
}
