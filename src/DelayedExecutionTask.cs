using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Provides the ability to schedule an action to be run on the main thread at a specified delay in the near future.
/// Allows for re-upping the delay in case the event occurs again before the action is run.
/// </summary>
[Obfuscation(Exclude = false)]
public class DelayedExecutionTask
{
    /// <summary>
    /// Holds tasks waiting for their run time. Each task is in it at most once, guarded by
    /// isScheduled.
    /// </summary>
    private static readonly List<DelayedExecutionTask> scheduledTasks = new List<DelayedExecutionTask>(25);

    /// <summary>
    /// A reused scratch list, so that scheduledTasks is not changed while it is being iterated.
    /// </summary>
    private static readonly List<DelayedExecutionTask> tasksToRun = new List<DelayedExecutionTask>(25);

    private readonly Action task;

    public float Delay { get; private set; }

    private float nextRunTime = float.MaxValue;
    private bool allowGreaterDelays = true;
    private bool isScheduled;
    private bool isExecutePending;
    private string description;

    public DelayedExecutionTask(string description, float delaySeconds, Action task)
    {
        this.description = description;
        Delay = delaySeconds;
        this.task = task;
    }

    /// <summary>
    /// Must be called once per frame. Due tasks are handed to UpdateQueue and not run inline.
    /// isExecutePending blocks further rescheduling until ExecuteSafely runs.
    /// </summary>
    public static void Update()
    {
        if (scheduledTasks.Count == 0)
        {
            return;
        }

        var now = Time.realtimeSinceStartup;
        for (var i = 0; i < scheduledTasks.Count; i++)
        {
            var t = scheduledTasks[i];
            // A strict comparison, so a task becomes due only after its time has passed.
            if (t.nextRunTime < now && !t.isExecutePending)
            {
                tasksToRun.Add(t);
            }
        }

        for (var i = 0; i < tasksToRun.Count; i++)
        {
            var t = tasksToRun[i];
            scheduledTasks.Remove(t);
            t.isExecutePending = true;
            UpdateQueue.Enqueue(t.ExecuteSafely, t.description);
        }

        tasksToRun.Clear();
    }

    public DelayedExecutionTask Start()
    {
        ResetDelay();
        return this;
    }

    // Cancel doesn't change the delay.
    public void Cancel()
    {
        nextRunTime = float.MaxValue;
        isExecutePending = false;
        if (isScheduled)
        {
            isScheduled = false;
            scheduledTasks.Remove(this);
        }
    }

    public void ResetDelay()
    {
        ResetDelay(Delay);
    }

    /// <summary>
    /// If allowDelayToIncrease is false, the task becomes sticky until it runs: later calls can
    /// only move the run time earlier. For example, a task due at 10s, reset with delay 5 at time
    /// 7, stays at 10.
    /// </summary>
    public void ResetDelay(float delaySeconds, bool allowDelayToIncrease = true)
    {
        if (isExecutePending)
        {
            return;
        }

        // This is an absolute due time, not the current time.
        var dueTime = Time.realtimeSinceStartup + delaySeconds;
        if (!allowDelayToIncrease)
        {
            allowGreaterDelays = false;
        }

        if (dueTime < nextRunTime || allowGreaterDelays)
        {
            nextRunTime = dueTime;
        }

        if (!isScheduled)
        {
            isScheduled = true;
            scheduledTasks.Add(this);
        }
    }

    public void ExecuteAtOnce()
    {
        Cancel();
        isExecutePending = true;
        ExecuteSafely();
    }

    public void ChangeDelay(float newDelaySeconds)
    {
        Delay = newDelaySeconds;
    }

    private void ExecuteSafely()
    {
        // A task cancelled after it was queued is skipped, as Cancel clears isExecutePending.
        // Task exceptions are logged so they cannot break the queue.
        if (isExecutePending)
        {
            nextRunTime = float.MaxValue;
            isExecutePending = false;
            allowGreaterDelays = true;
            isScheduled = false;

            try
            {
                task();
            }
            catch (Exception exception)
            {
                Debug.LogException(exception);
            }
        }
    }
}
