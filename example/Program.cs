using UnityEngine;

// Plays the host's part: builds a scene with the start component, runs frames of the stand-in
// engine loop and exits. What the code logs goes to the console.
public static class Program
{
    public static int Main()
    {
        var start = new GameObject("ClientStart");
        start.AddComponent<ClientStart>();
        // The camera rig, as the scene holds it; SteamVR sets a controller's index and isValid when it connects.
        var rig = new GameObject("CameraRig").AddComponent<Zalrator.SteamVRControllers>();
        rig.rightController = new GameObject("Controller (right)").AddComponent<SteamVR_TrackedObject>();
        rig.leftController = new GameObject("Controller (left)").AddComponent<SteamVR_TrackedObject>();
        for (int frame = 0; frame < 60; frame++)
        {
            EngineLoop.Step(1f / 60f);
        }
        Debug.Log("Ran " + Time.frameCount + " frames, " + Time.time.ToString("F2") + " s.");
        return 0;
    }
}
