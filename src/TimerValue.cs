/*
 * A boolean value that is true while a countdown measured in unscaled real time is running.
 * SetTime stores an end time and schedules a coroutine on the given MonoBehaviour that resets the
 * end time and notifies listeners once it passes; restarting replaces any pending coroutine.
 */
using UnityEngine;

[System.Reflection.Obfuscation(Exclude = false)]
public class TimerValue : BaseValue<bool>
{
    public readonly MonoBehaviour CoroutineRunner;
    private readonly AbstractBaseValue<bool>.ValueEventHelper<bool> eventHelper;
    private Coroutine coroutine;

    public TimerValue(MonoBehaviour coroutineRunner, float? totalTimeSeconds = null)
    {
        CoroutineRunner = coroutineRunner;
        eventHelper = CreateEventHelper();
        // float.MinValue marks the timer as stopped, since real time is always past it.
        EndTime = float.MinValue;
        if (totalTimeSeconds.HasValue)
        {
            SetTime(totalTimeSeconds.Value);
        }
    }

    public float EndTime { get; private set; }

    public override bool Value
    {
        get { return Time.realtimeSinceStartup < EndTime; }
    }

    public bool IsRunning
    {
        get { return Value; }
    }

    public void SetTime(float totalTimeSeconds)
    {
        // For example, SetTime(5) at realtime 10 gives EndTime 15 and a coroutine that fires after
        // 5 seconds; zero or negative times leave the timer stopped and schedule nothing.
        EndTime = Time.realtimeSinceStartup + totalTimeSeconds;
        if (coroutine != null)
        {
            CoroutineRunner.StopCoroutine(coroutine);
        }
        if (IsRunning)
        {
            coroutine = AsyncUtil.RunAfterSeconds(CoroutineRunner, EndTime - Time.realtimeSinceStartup, () =>
            {
                EndTime = float.MinValue;
                eventHelper.FireIfValueChanged();
                coroutine = null;
            });
        }
        eventHelper.FireIfValueChanged();
    }

    public void Clear()
    {
        if (IsRunning)
        {
            // Real time plus float.MinValue rounds to float.MinValue, so this stops the timer and
            // notifies listeners.
            SetTime(float.MinValue);
        }
    }
}
