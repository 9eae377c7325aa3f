using System;
using UnityEngine;

/// <summary>
/// Restricts the frequency at which the given action may be executed to the given period, waiting to perform a queued
/// repetition of the action.
/// </summary>
public class LimitedFrequencyOperation
{
    public float MinPeriod;
    public readonly Action Operation;
    public bool IgnoreTriggersBetweenPeriods;

    private readonly MonoBehaviour CoroutineRunner;
    private float ExecutionTime;
    private Coroutine ScheduledExecution;

    public LimitedFrequencyOperation(MonoBehaviour coroutineRunner, float minPeriodSeconds, Action operation)
    {
        Contract.CheckNotNull(coroutineRunner);
        Contract.Requires(minPeriodSeconds > 0);
        Contract.CheckNotNull(operation);

        CoroutineRunner = coroutineRunner;
        MinPeriod = minPeriodSeconds;
        Operation = operation;
        // MinValue makes the first Trigger always run immediately.
        ExecutionTime = float.MinValue;
    }

    /// <summary>
    /// Runs the given action if it has not been executed recently or schedules its execution if it has. Now
    /// executing the action may result in a delay equal to the value of maxDelay being added to the time that
    /// the action is executed.
    /// </summary>
    /// <param name="maxDelay">
    /// If set to a non-negative value, then the execution of Operation may only be delayed up to <paramref name="maxDelay"/> seconds.
    /// If the scheduled time for executing is sooner than the current time limited by <paramref name="maxDelay"/>, the scheduled time overrides the current time.
    /// </param>
    /// <returns>The time at which the action will be executed. It will be as soon as possible if this value is less than, or equal to, <see cref="Time.realtimeSinceStartup"/>.</returns>
    public float Trigger(float? maxDelay = null)
    {
        if (!CoroutineRunner || !CoroutineRunner.isActiveAndEnabled)
        {
            // A MaxValue return means the runner is inactive, so nothing ran or was scheduled.
            return float.MaxValue;
        }

        var now = Time.realtimeSinceStartup;
        // ExecutionTime in the future means a run is already scheduled. A plain repeat call is
        // absorbed by that run.
        if (ExecutionTime > now)
        {
            if (maxDelay.HasValue)
            {
                // A zero or negative maxDelay forces an immediate run and cancels the pending one.
                if (maxDelay.Value <= 0)
                {
                    KillCoroutineIfNeeded();
                    ExecutionTime = now;
                    RunOperationSafely();
                }
                else
                {
                    var latestExecutionTime = now + maxDelay.Value;
                    // A new maxDelay can only pull the scheduled run earlier, never push it later.
                    if (latestExecutionTime < ExecutionTime)
                    {
                        ScheduleOperation(now, latestExecutionTime);
                    }
                }
            }
            // otherwise just ignore repeated calls
        }
        else
        {
            // The run waits for MinPeriod after the last run, but for no more than maxDelay when
            // given. For example, a last run at 10 with MinPeriod 2, triggered at 11, is scheduled
            // for 12, or for 11.5 with a maxDelay of 0.5.
            var minExecutionTime = maxDelay.HasValue ? Mathf.Min(ExecutionTime + MinPeriod, now + maxDelay.Value) : ExecutionTime + MinPeriod;
            if (now >= minExecutionTime)
            {
                ExecutionTime = now;
                RunOperationSafely();
            }
            else
            {
                ScheduleOperation(now, minExecutionTime);
            }
        }

        return ExecutionTime;
    }

    private void ScheduleOperation(float now, float executionTime)
    {
        var delay = executionTime - now;
        Contract.Requires(delay > 0);

        KillCoroutineIfNeeded();
        ExecutionTime = executionTime;

        Coroutine thisCoroutine = null;
        ScheduledExecution = thisCoroutine = CoroutineRunner.RunAfterSeconds(delay, () =>
        {
            // Ignores a stale callback, so only the coroutine currently recorded in
            // ScheduledExecution may run the operation.
            if (ScheduledExecution != thisCoroutine)
            {
                return;
            }

            ScheduledExecution = null;
            RunOperationSafely();
        });
    }

    private void RunOperationSafely()
    {
        try
        {
            Operation();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    private void KillCoroutineIfNeeded()
    {
        if (ScheduledExecution != null)
        {
            CoroutineRunner.StopCoroutine(ScheduledExecution);
            ScheduledExecution = null;
        }
    }
}
