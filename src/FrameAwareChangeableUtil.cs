using UnityEngine;
using System.Reflection;

/// <summary>
/// A class to track frame-awareness of value objects.
/// </summary>
[Obfuscation(Exclude = false)]
public static class FrameAwareChangeableUtil
{
    /// <summary>
    /// Gets whether the localValue changes this frame
    /// </summary>
    public static bool DidChangeThisFrame( this FrameAwareChangeable val )
    {
        return val.FrameAtLastChange == Time.frameCount;
    }

    /// <summary>
    /// Gets the number of frames since the last change
    /// </summary>
    public static int FramesSinceLastChange( this FrameAwareChangeable val )
    {
        // Frames since the last change. Since FrameAtLastChange starts at 0, a value that never
        // changed counts from the first frame.
        return Time.frameCount - val.FrameAtLastChange;
    }

    /// <summary>
    /// Gets the amount of time in seconds since the last change. This method is less accurate than a manual measurement using
    /// Time.time. This method is useful for checking is in a loop that runs every frame.
    /// </summary>
    public static float TimeSinceLastChange( this FrameAwareChangeable val )
    {
        // An estimate made by multiplying the frame count by the smoothed frame time. For example
        // 30 frames at 0.016 s gives 0.48 s.
        return Time.smoothDeltaTime * FramesSinceLastChange( val );
    }

    /// <summary>
    /// Used to set if frame count should be used during testing
    /// </summary>
    public static bool IsFrameCountAllowed = true;
}
