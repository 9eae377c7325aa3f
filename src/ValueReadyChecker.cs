/*
 * Polls a set of values from a coroutine and settles a promise when all of them are ready, when
 * one reports an error, or when a timeout passes. The extension methods and When/WaitFor wrap
 * getters, predicates and promises as IValueBase entries in values, and Timeout, CheckEvery, Slow
 * and OnTimeout tune the run. Reading WhenReady starts the coroutine on the runner MonoBehaviour,
 * either directly or through a Then overload. The coroutine records timeStarted and checks the
 * values every checkFrequencyInSeconds until the promise is settled. TimeoutHelper carries the
 * caller text and the elapsed time to an OnTimeout callback.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using UnityEngine;
using RSG;
using Debug = UnityEngine.Debug;

[Obfuscation(Exclude=false)]
public static class ValueReadyCheckerExtensionMethods
{
    /// <summary>
    /// Each extension creates a new checker run by coroutineRunner with one value registered;
    /// further When or WaitFor calls add more values.
    /// </summary>
    public static ValueReadyChecker When(this MonoBehaviour coroutineRunner, Func<bool> predicate, bool isPendingOnNullRef = true)
    {
        return new ValueReadyChecker(coroutineRunner).When(predicate, isPendingOnNullRef);
    }

    public static ValueReadyChecker OnceNotNull<T>(this MonoBehaviour coroutineRunner, Func<T> getter, bool isPendingOnNullRef = true)
    {
        return new ValueReadyChecker(coroutineRunner).WaitFor(getter, isPendingOnNullRef);
    }

    public static ValueReadyChecker WaitFor<T>(this MonoBehaviour coroutineRunner, IPromise<T> promise)
    {
        return new ValueReadyChecker(coroutineRunner).WaitFor(promise);
    }

    public static ValueReadyChecker WaitFor(this MonoBehaviour coroutineRunner, IPromise promise)
    {
        return new ValueReadyChecker(coroutineRunner).WaitFor(promise);
    }

    public static ValueReadyChecker WaitFor(this MonoBehaviour coroutineRunner, IValueBase value)
    {
        return new ValueReadyChecker(coroutineRunner).WaitFor(value);
    }
}

[Obfuscation(Exclude=false)]
public class ValueReadyChecker
{
    /// <summary>
    /// The parameterless constructor uses this, so it must be assigned before that constructor
    /// runs.
    /// </summary>
    public static MonoBehaviour DefaultCoroutineRunner;

    /// <summary>
    /// Counts as set once the getter returns non-null; every property read calls the getter again.
    /// </summary>
    private class ValueFromFunc<T> : BaseValue<T>
    {
        protected Func<T> getter;
        private readonly bool isPendingOnNullRef;

        public ValueFromFunc(Func<T> getter, bool isPendingOnNullRef)
        {
            this.getter = getter;
            this.isPendingOnNullRef = isPendingOnNullRef;
        }

        public override T Value => getter();

        public override bool IsSet
        {
            get
            {
                try
                {
                    // For a value type T this comparison is always true, so a getter returning an
                    // int counts as set as soon as it returns without throwing.
                    return getter() != null;
                }
                catch (NullReferenceException)
                {
                    // With isPendingOnNullRef true, a NullReferenceException means "not ready
                    // yet"; otherwise it propagates to the poller.
                    if (isPendingOnNullRef)
                    {
                        return false;
                    }
                    
                    throw;
                }
            }
        }

        public override bool IsError
        {
            get
            {
                try
                {
                    getter();
                    return false;
                }
                catch (Exception e)
                {
                    // Any exception counts as an error, except a NullReferenceException when null
                    // references count as pending.
                    return !(isPendingOnNullRef && e is NullReferenceException);
                }
            }
        }
    }

    /// <summary>
    /// Readiness here is the predicate's own result, so the value stays unset while the predicate
    /// returns false.
    /// </summary>
    public class ValueFromPredicate : BaseValue<bool>
    {
        private Func<bool> predicate;
        private readonly bool isPendingOnNullRef;

        public override bool Value => predicate();

        public ValueFromPredicate(Func<bool> predicate, bool isPendingOnNullRef = true)
        {
            this.predicate = predicate;
            this.isPendingOnNullRef = isPendingOnNullRef;
        }

        public override bool IsSet
        {
            get
            {
                try
                {
                    return predicate();
                }
                catch (NullReferenceException)
                {
                    if (isPendingOnNullRef)
                    {
                        return false;
                    }
                    
                    throw;
                }
            }
        }

        public override bool IsError
        {
            get
            {
                try
                {
                    predicate();
                    return false;
                }
                catch (Exception e)
                {
                    return !(isPendingOnNullRef && e is NullReferenceException);
                }
            }
        }
    }

    /// <summary>
    /// Time.realtimeSinceStartup ignores Time.timeScale, so the timeout counts real seconds.
    /// </summary>
    public float timeStarted { get; private set; }

    private readonly Promise promise = new Promise();
    private readonly List<IValueBase> values = new List<IValueBase>();

    private readonly MonoBehaviour coroutineRunner;

    /// <summary>
    /// The defaults give up after 30 seconds and poll every 0.05 seconds, which is about 20 checks
    /// per second.
    /// </summary>
    private float timeoutInSeconds = 30;
    private float checkFrequencyInSeconds = 0.05f;
    public string caller;

    private bool DebugStackTraces;
    private const bool AlwaysDebugStackTraces = false;

    /// <summary>
    /// Runs before the default TimeoutException is thrown; if the callback throws, its exception
    /// replaces the default one.
    /// </summary>
    Action<TimeoutHelper> TimeoutAction;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public ValueReadyChecker(MonoBehaviour coroutineRunner)
    {
        // Newlines in the trace become " |" so the caller text stays on one line.
        DebugStackTraces = AlwaysDebugStackTraces || RandomUtil.RussianRoulette(100);
        if (DebugStackTraces)
        {
            caller = new StackTrace().ToString().Replace(Environment.NewLine, " |");
        }
        else
        {
            caller = coroutineRunner.GetType().ToString();
        }

        this.coroutineRunner = coroutineRunner;
    }

    /// <summary>
    /// This replaces the caller text set by the chained constructor with a stack trace or null;
    /// HandleTimeout reports null as "not recorded".
    /// </summary>
    public ValueReadyChecker() : this(DefaultCoroutineRunner)
    {
        caller = DebugStackTraces ? new StackTrace().ToString().Replace(Environment.NewLine, " |") : null;
        coroutineRunner = DefaultCoroutineRunner;
    }

    public ValueReadyChecker Timeout(float maxRuntime)
    {
        timeoutInSeconds = maxRuntime;
        return this;
    }

    public ValueReadyChecker NoTimeout()
    {
        // The elapsed-time check never reaches float.MaxValue seconds, so only readiness or an
        // error ends the wait.
        return Timeout(float.MaxValue);
    }

    public ValueReadyChecker CheckEvery(float frequencyInSeconds)
    {
        checkFrequencyInSeconds = frequencyInSeconds;
        return this;
    }

    public ValueReadyChecker Slow()
    {
        // At most about 120 checks over 120 seconds; the default rate would make about 2400 in the
        // same time.
        return Timeout(120f).CheckEvery(1f);
    }

    public ValueReadyChecker WaitFor<T>(Func<T> getter, bool isPendingOnNullRef = true)
    {
        return WaitFor(Wrap(getter, isPendingOnNullRef));
    }

    public ValueReadyChecker WaitFor<T>(IPromise<T> promise)
    {
        return WaitFor(new AsyncValue<T>(promise));
    }

    public ValueReadyChecker WaitFor(IPromise promise)
    {
        // The void promise is mapped to a bool promise resolved with true, so it fits
        // AsyncValue<bool> like the typed form.
        var voidPromise = promise.Then(() => Promise<bool>.Resolved(true));
        return WaitFor(new AsyncValue<bool>(voidPromise));
    }

    public ValueReadyChecker WaitFor(IValueBase value)
    {
        values.Add(value);
        return this;
    }

    public ValueReadyChecker When(Func<bool> predicate, bool isPendingOnNullRef = true)
    {
        return WaitFor(WrapPredicate(predicate, isPendingOnNullRef));
    }

    public ValueReadyChecker OnTimeout(Action<TimeoutHelper> action)
    {
        TimeoutAction = action;
        return this;
    }

    public IPromise WhenReady
    {
        get
        {
            // Each read starts another polling coroutine and resets timeStarted, so finish
            // configuring the checker before reading this or calling Then.
            StartCoroutine();
            return promise;
        }
    }

    public IPromise<ConvertedT> Then<ConvertedT>(Func<IPromise<ConvertedT>> onResolved) { return WhenReady.Then(onResolved); }
    public IPromise Then(Func<IPromise> onResolved) { return WhenReady.Then(onResolved); }
    public IPromise Then(Action onResolved) { return WhenReady.Then(onResolved); }

    public IPromise<ConvertedT> Then<ConvertedT>(Func<IPromise<ConvertedT>> onResolved, Action<Exception> onRejected) { return WhenReady.Then(onResolved, onRejected); }
    public IPromise Then(Func<IPromise> onResolved, Action<Exception> onRejected) { return WhenReady.Then(onResolved, onRejected); }
    public IPromise Then(Action onResolved, Action<Exception> onRejected) { return WhenReady.Then(onResolved, onRejected); }

    private static IValue<T> Wrap<T>(Func<T> getter, bool isPendingOnNullRef = true)
    {
        return new ValueFromFunc<T>(getter, isPendingOnNullRef);
    }

    private static IValue<bool> WrapPredicate(Func<bool> predicate, bool isPendingOnNullRef = true)
    {
        return new ValueFromPredicate(predicate, isPendingOnNullRef);
    }

    private void StartCoroutine()
    {
        timeStarted = Time.realtimeSinceStartup;
        // Unity stops this coroutine if the runner is destroyed or its GameObject is deactivated,
        // and the promise then stays pending.
        coroutineRunner.StartCoroutine(Update());
    }

    private System.Collections.IEnumerator Update()
    {
        while (promise.IsPending)
        {
            var timeRunning = Time.realtimeSinceStartup - timeStarted;

            // Example: with the defaults, a pass starting 30.02 s after timeStarted times out
            // instead of checking, even if the values are ready.
            if (timeRunning >= timeoutInSeconds)
            {
                HandleTimeout(timeRunning);
            }
            else
            {
                checkValuesAndUpdatePromise();

                if (promise.IsPending)
                {
                    yield return new WaitForSeconds(checkFrequencyInSeconds);
                }
            }
        }
    }

    private void HandleTimeout(float timeRunning)
    {
        // Both the default TimeoutException and any exception from TimeoutAction are caught,
        // logged and used to reject, so the loop ends either way.
        try
        {
            if (TimeoutAction != null)
            {
                TimeoutAction(new TimeoutHelper(caller, timeRunning));
            }

            throw new TimeoutException(
                $"{nameof(ValueReadyChecker)} timed out. Caller was {caller ?? "not recorded"}"
            );
        }
        catch (Exception ex)
        {
            Debug.LogError(ex);
            promise.Reject(ex);
        }
    }

    private void checkValuesAndUpdatePromise()
    {
        // The first value with an error rejects, and the first value still pending ends this pass;
        // an empty list resolves on the first check.
        foreach (var value in values)
        {
            if (value.IsError)
            {
                promise.Reject(null);
                return;
            }

            if (value.IsPending)
            {
                // Was not ready, stop checking and try again on the next check
                return;
            }
        }

        promise.Resolve();
    }
}

/// <summary>
/// Handed to the OnTimeout callback with the checker's caller text and the elapsed seconds at
/// timeout.
/// </summary>
[Obfuscation(Exclude=false)]
public class TimeoutHelper
{
    public readonly string Caller;
    public readonly float TimeRunning;

    public TimeoutHelper(string caller, float timeRunning)
    {
        Caller = caller;
        TimeRunning = timeRunning;
    }

    public void Throw(string message, params object[] args)
    {
        // message is a string.Format pattern filled from args, for example Throw("waited {0}s",
        // TimeRunning).
        throw new TimeoutException($"Caller was {Caller ?? "not recorded"}. " + string.Format(message, args));
    }
}
