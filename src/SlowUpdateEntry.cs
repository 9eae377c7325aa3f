using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// One throttled job run by SlowUpdateHandler.Tick; ExecuteAsap runs on the next tick and then
/// drops back to periodic.
/// </summary>
[Obfuscation(Exclude = false)]
public class SlowUpdateEntry {
    public enum State {
        ExecutePeriodically,
        ExecuteAsap,
        Paused
    }

    public SlowUpdateEntry(float periodInSeconds, Action<float> executeAction,
        State initialRunState = State.ExecutePeriodically, Action<Exception> onError = null) {
        Period = periodInSeconds;
        Execute = executeAction;
        RunState = initialRunState;
        // Errors are logged by default, so a throwing action never stops the other entries.
        OnError = onError ?? Debug.LogException;
    }

    /// <summary>
    /// Pause or enable execution
    /// </summary>
    public State RunState;

    /// <summary>
    /// Update rate
    /// </summary>
    public float Period;

    /// <summary>
    /// Throttled action to be executed based on Period
    /// </summary>
    public Action<float> Execute;

    /// <summary>
    /// On exception being thrown while executing
    /// </summary>
    public Action<Exception> OnError;

    /// <summary>
    /// If this value is set to float.MinValue then the first update will execute right away
    /// </summary>
    public float TimeOfLastExecution = float.MinValue;
}
