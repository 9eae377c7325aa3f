using System;
using System.Collections;
using System.Reflection;
using DG.Tweening;
using RSG;
using UnityEngine;
using Debug = UnityEngine.Debug;

[Obfuscation(Exclude = false)]
public static class AsyncUtil
{
    /// <summary>
    /// Wraps a Begin/End pair into a promise. Exceptions thrown by begin itself, and by end inside
    /// the completion callback, both reject the promise, so callers see one failure path.
    /// </summary>
    public static IPromise Promisify(BeginAsync begin, EndAsync end, object state = null)
    {
        return new Promise((resolve, reject) =>
        {
            try
            {
                // The callback runs on whatever thread completes the operation, so resolve or
                // reject may fire off the main thread.
                begin(result =>
                {
                    try
                    {
                        // End must run before resolve so an error it rethrows from the operation
                        // rejects instead of resolving.
                        end(result);
                        resolve();
                    }
                    catch (Exception ex)
                    {
                        reject(ex);
                    }
                }, state);
            }
            catch (Exception ex)
            {
                reject(ex);
            }
        });
    }

    /// <summary>
    /// Same as the untyped overload, but the value returned by end becomes the promise result.
    /// </summary>
    public static IPromise<TResult> Promisify<TResult>(BeginAsync begin, EndAsync<TResult> end, object state = null)
    {
        return new Promise<TResult>((resolve, reject) =>
        {
            try
            {
                begin(result =>
                {
                    try
                    {
                        resolve(end(result));
                    }
                    catch (Exception ex)
                    {
                        reject(ex);
                    }
                }, state);
            }
            catch (Exception ex)
            {
                reject(ex);
            }
        });
    }

    /// <summary>
    /// Binds the single argument into a closure so the one-argument Begin form reuses the plain
    /// overload.
    /// </summary>
    public static IPromise Promisify<T>(T arg1, BeginAsync<T> begin, EndAsync end, object state = null)
    {
        return Promisify((callback, st) => begin(arg1, callback, st), end, state);
    }

    public static IPromise<TResult> Promisify<T, TResult>(T arg1, BeginAsync<T> begin, EndAsync<TResult> end, object state = null)
    {
        return Promisify((callback, st) => begin(arg1, callback, st), end, state);
    }

    public static IEnumerator Wait(float seconds)
    {
        yield return new WaitForSeconds(seconds);
    }

    /// <summary>
    /// Resolves with no value once the typed promise resolves, and passes a rejection through
    /// unchanged.
    /// </summary>
    public static IPromise DiscardValue<T>(this IPromise<T> typedPromise)
    {
        return new Promise((resolve, reject) =>
        {
            typedPromise.Done(_ => resolve(), ex => reject(ex));
        });
    }

    /// <summary>
    /// An exception thrown while stepping the enumerator stops the coroutine and goes to onError.
    /// Exceptions raised inside nested yielded enumerators are not caught here.
    /// </summary>
    public static Coroutine StartCoroutineWithErrorHandling(this MonoBehaviour monoBehaviour,
        IEnumerator enumerator, Action<Exception> onError)
    {
        return monoBehaviour.StartCoroutine(IterateAndCallbackOnError(enumerator, onError));
    }

    /// <summary>
    /// The promise resolves with the enumerator's last yielded value cast to T. An
    /// InvalidCastException there is not caught and leaves the promise pending.
    /// </summary>
    public static IPromise<T> WaitForCoroutine<T>(this MonoBehaviour obj, IEnumerator producer)
    {
        var promise = new Promise<T>();
        obj.StartCoroutine(PromiseOutput(producer, promise));

        return promise;
    }

    public static IPromise WaitForCoroutine(this MonoBehaviour obj, IEnumerator routine)
    {
        var resolver = new Promise();

        obj.StartCoroutine(PromiseOutput(routine, resolver));

        return resolver;
    }

    public static IPromise WaitForCompletion(this MonoBehaviour coroutineRunner, Tween tween)
    {
        return coroutineRunner.WaitForCoroutine(WaitForTweenCompletion(tween));
    }

    private static IEnumerator WaitForTweenCompletion(Tween tween)
    {
        yield return tween.WaitForCompletion();
    }

    /// <summary>
    /// Repeatedly runs the given action once per frame.
    /// </summary>
    /// <remarks>
    /// Errors that occur during a repetition are reported to onError, but do not affect later repetitions.
    /// </remarks>
    /// <param name="obj">A unity MonoBehaviour object used to run the given action.</param>
    /// <param name="action">The action to be repeatedly run.</param>
    /// <param name="onError">Action that handles an exception in action.</param>
    /// <returns>The Coroutine handle running the repeatedly function.</returns>
    public static Coroutine Repeatedly(this MonoBehaviour obj, Action action, Action<Exception> onError = null)
    {
        // A null yield instruction makes the coroutine wait exactly one frame between runs.
        return obj.Repeatedly(new FixedValue<YieldInstruction>(null), action, false, onError);
    }

    /// <summary>
    /// Repeatedly runs the given action, pausing in between actions for the given duration.
    /// </summary>
    /// <remarks>
    /// Errors that occur during a repetition are reported to onError, but do not affect later repetitions.
    /// </remarks>
    /// <param name="obj">A unity MonoBehaviour object used to run the given action and returned the Coroutine for the repeated function..</param>
    /// <param name="seconds">The pause in seconds between repetitions.</param>
    /// <param name="action">The action to be repeatedly run.</param>
    /// <param name="waitFirst">If true then action is first run after seconds seconds, rather than being run immediately before pausing for the first time.</param>
    /// <param name="onError">Action that handles an exception in action.</param>
    /// <returns>The Coroutine handle running the repeatedly function.</returns>
    public static Coroutine Repeatedly(this MonoBehaviour obj, float seconds, Action action, bool waitFirst = false, Action<Exception> onError = null)
    {
        return obj.Repeatedly(new FixedValue<YieldInstruction>(new WaitForSeconds(seconds)), action, waitFirst, onError);
    }

    /// <summary>
    /// Repeatedly runs the given action, pausing in between actions for the duration given by yieldInstruction.
    /// </summary>
    /// <remarks>
    /// Errors that occur during a repetition are reported to onError, but do not affect later repetitions.
    /// </remarks>
    /// <param name="obj">A unity MonoBehaviour object used to run the given action and returned the Coroutine for the repeated function..</param>
    /// <param name="yieldInstruction">A container for the yield duration between actions.</param>
    /// <param name="action">The action to be repeatedly run.</param>
    /// <param name="waitFirst">If true then action is first run after pausing, rather than being run immediately before pausing for the first time.</param>
    /// <param name="onError">Action that handles an exception in action.</param>
    /// <returns>The Coroutine handle running the repeatedly function.</returns>
    public static Coroutine Repeatedly<T>(this MonoBehaviour obj, IValue<T> yieldInstruction, Action action, bool waitFirst = false, Action<Exception> onError = null)
        where T : YieldInstruction
    {
        // An exception from action is reported to onError and the repetitions go on.
        return obj.StartCoroutineWithErrorHandling(Repeatedly(yieldInstruction, () =>
        {
            try
            {
                action.Invoke();
            }
            catch (Exception ex)
            {
                onError?.Invoke(ex);
            }
        }, waitFirst), ex => onError?.Invoke(ex));
    }

    /// <summary>
    /// Each change to true starts a new coroutine without stopping the one already running, so two
    /// true notifications in a row leave two loops running.
    /// </summary>
    public static void RepeatedlyWhile(this MonoBehaviour obj, IValue<bool> isEnabled, float seconds, Action action, bool waitFirst = false, Action<Exception> onError = null)
    {
        Coroutine coroutine = null;

        // Repeatedly starts or stops the given action depending on the value of the enabled parameter.
        ValueChanged<bool> listener = null;
        isEnabled.NowAndWhenChanged(listener = (_, enabled) =>
        {
            // Once obj is destroyed, the next change unsubscribes, as obj can run no coroutine.
            if (!obj)
            {
                isEnabled.WhenChanged -= listener;
            }
            else if (enabled)
            {
                coroutine = obj.Repeatedly(seconds, action, waitFirst, onError);
            }
            else if (coroutine != null)
            {
                obj.StopCoroutine(coroutine);
                coroutine = null;
            }
        });
    }

    /// <summary>
    /// Runs an IEnumerator after a pause of the specified number of seconds.
    /// </summary>
    /// <param name="obj">A unity MonoBehaviour object used to run the given action and returned the Coroutine for the delayed function..</param>
    /// <param name="seconds">The pause in seconds before the given action is run.</param>
    /// <param name="action">The action to be run after the delay.</param>
    /// <returns>The Coroutine handle running the delayed function.</returns>
    public static Coroutine RunAfterSeconds(this MonoBehaviour obj, float seconds, Action action)
    {
        return obj.StartCoroutine(RunAfterSeconds(seconds, action));
    }

    /// <summary>
    /// Creates a new Promise that resolves to func evaluated after a pause of the specified number of seconds.
    /// </summary>
    /// <param name="obj">A unity MonoBehaviour object used to return a promise later resolved after a time delay.</param>
    /// <param name="seconds">The pause between the promise being created and the promise resolving to the result of func.</param>
    /// <param name="func">The function to be evaluated, with the result used to resolve the created Promise.</param>
    /// <returns>A promise that resolves to the result of a function evaluated after a delay.</returns>
    public static IPromise<T> RunAfterSeconds<T>(this MonoBehaviour obj, float seconds, Func<T> func)
    {
        return obj.WaitForCoroutine<T>(RunAfterSeconds(seconds, func));
    }

    /// <summary>
    /// Runs an IEnumerator after a pause of a single frame.
    /// </summary>
    /// <param name="obj">A unity MonoBehaviour object used to run the given action and returned the Coroutine for the delayed function.</param>
    /// <param name="action">The action to be run after the delay.</param>
    /// <returns>The Coroutine handle running the delayed function.</returns>
    public static Coroutine RunNextFrame(this MonoBehaviour obj, Action action)
    {
        return obj.StartCoroutine(RunNextFrame(action));
    }

    /// <summary>
    /// The waitFirst loop never exits, so the second loop only runs when waitFirst is false. Value
    /// is read on every pass, so a changing IValue changes the pause.
    /// </summary>
    private static IEnumerator Repeatedly<T>(IValue<T> yieldInstruction, Action action, bool waitFirst = false)
    {
        if (waitFirst)
        {
            while (true)
            {
                yield return yieldInstruction.Value;

                action.Invoke();
            }
        }
        while (true)
        {
            action.Invoke();

            yield return yieldInstruction.Value;
        }
    }

    private static IEnumerator RunAfterSeconds(float seconds, Action action)
    {
        yield return new WaitForSeconds(seconds);

        action.Invoke();
    }

    private static IEnumerator RunAfterSeconds<T>(float seconds, Func<T> func)
    {
        yield return new WaitForSeconds(seconds);

        // The last yielded value is what PromiseOutput casts and resolves with.
        yield return func.Invoke();
    }

    private static IEnumerator RunNextFrame(Action action)
    {
        // A null yield waits exactly one frame.
        yield return null;

        action.Invoke();
    }

    /// <summary>
    /// Repeatedly run the given action while the enabled flag is true.
    /// </summary>
    public static void RepeatWhile(this MonoBehaviour obj, IValue<bool> enabledValue, Action action, bool waitFirst = false)
    {
        RepeatWhile(obj, enabledValue, new FixedValue<YieldInstruction>(null), action, waitFirst);
    }

    /// <summary>
    /// Repeatedly run the given action while the enabled flag is true, with a delay of the specified duration between
    /// repetitions.
    /// </summary>
    public static void RepeatWhile(this MonoBehaviour obj, IValue<bool> enabledValue, float seconds, Action action, bool waitFirst = false)
    {
        RepeatWhile(obj, enabledValue, new FixedValue<YieldInstruction>(new WaitForSeconds(seconds)), action, waitFirst);
    }

    /// <summary>
    /// Unlike RepeatedlyWhile, any running coroutine is stopped before a new one starts, so
    /// repeated true notifications keep at most one loop. Errors from action end that loop, and
    /// nothing catches them.
    /// </summary>
    private static void RepeatWhile(this MonoBehaviour obj, IValue<bool> enabledValue, IValue<YieldInstruction> waitInstruction, Action action, bool waitFirst = false)
    {
        Coroutine coroutine = null;
        ValueChanged<bool> onEnabledOrDisabled = null;

        // Start or stop the repeating action based upon the current value of the flag.
        onEnabledOrDisabled = (_, enabled) =>
        {
            // Once the MonoBehaviour is destroyed, the handler unsubscribes itself on its next
            // notification rather than touching the dead object.
            if (!obj)
            {
                enabledValue.WhenChanged -= onEnabledOrDisabled;
                return;
            }

            if (enabled)
            {
                if (coroutine != null)
                {
                    obj.StopCoroutine(coroutine);
                }

                coroutine = obj.StartCoroutine(Repeatedly(waitInstruction, action, waitFirst));
            }
            else if (!enabled && coroutine != null)
            {
                obj.StopCoroutine(coroutine);
                coroutine = null;
            }
        };

        // Add a listener to the IValue<bool>.WhenChanged event to start/stop the repetitions as enabled changes,
        enabledValue.NowAndWhenChanged(onEnabledOrDisabled);
    }

    /// <summary>
    /// Inject an IEnumerator e.g. from an IPromise into a Unity coroutine that listen for state changes.
    /// </summary>
    /// <param name="promise">Promise of generic type T extracted out of the output value into a Unity IEnumerator so it can run asynchronously in a coroutine.</param>
    /// <param name="logError">Flag to debug log errors.</param>
    /// <returns>An IEnumerator that encapsulates a call to IPromise.</returns>
    public static IEnumerator WaitForPromise<T>(IPromise<T> promise, bool logError = false)
    {
        return WaitForPromise(promise.DiscardValue(), logError);
    }

    /// <summary>
    /// Inject an IEnumerator e.g. from an IPromise into a Unity coroutine that listen for state changes.
    /// </summary>
    /// <param name="promise">Promise to extract an IEnumerator out of so it can run asynchronously in a coroutine.</param>
    /// <param name="logError">Flag to debug log errors.</param>
    /// <returns>An IEnumerator that encapsulates a call to IPromise.</returns>
    public static IEnumerator WaitForPromise(IPromise promise, bool logError = false)
    {
        // Done callbacks may fire synchronously for an already settled promise, in which case the
        // loop below never yields.
        var finished = false;
        Exception error = null;
        promise.Done(() => { finished = true; }, ex =>
        {
            finished = true;
            error = ex;
        });

        while (!finished)
        {
            // CoroutineRunner will continue to call the MoveNext on the
            // IEnumerator until the coroutine state is completed 
            // (after the promise has been resolved or rejected). 
            yield return null;
        }

        // A rejection is swallowed unless logError is set; the enumerator always completes
        // normally.
        if (logError && error != null)
        {
            Debug.LogException(error);
        }
    }

    /// <summary>
    /// The try cannot surround the yield in C#, so MoveNext is guarded on its own and Current is
    /// yielded outside the try.
    /// </summary>
    public static IEnumerator IterateAndCallbackOnError(IEnumerator enumerator, Action<Exception> onError)
    {
        while (true)
        {
            try
            {
                if (!enumerator.MoveNext())
                {
                    break;
                }
            }
            catch (Exception ex)
            {
                onError(ex);
                yield break;
            }

            // Yielding Current lets Unity honour whatever the inner enumerator yielded, such as a
            // WaitForSeconds or a nested coroutine.
            yield return enumerator.Current;
        }
    }
    
    public static IEnumerator PromiseOutput<T>(IEnumerator enumerator, IPendingPromise<T> result)
    {
        Exception error = null;
        // Yielding the wrapper makes Unity run it as a nested coroutine to completion before the
        // checks below.
        yield return IterateAndCallbackOnError(enumerator, ex => error = ex);

        if (error != null)
        {
            result.Reject(error);
        }
        else
        {
            // Current still holds the last value the producer yielded. If it yielded nothing, or
            // yielded null, that value is cast to T; a value that is no T rejects the promise.
            T value;
            try
            {
                value = (T)enumerator.Current;
            }
            catch (Exception ex)
            {
                result.Reject(ex);
                yield break;
            }
            result.Resolve(value);
        }
    }

    public static IEnumerator PromiseOutput(IEnumerator enumerator, IPendingPromise result)
    {
        Exception error = null;
        yield return IterateAndCallbackOnError(enumerator, ex => error = ex);

        if (error != null)
        {
            result.Reject(error);
        }
        else
        {
            result.Resolve();
        }
    }

    public delegate IAsyncResult BeginAsync(AsyncCallback callback, object state);

    public delegate IAsyncResult BeginAsync<T>(T arg1, AsyncCallback callback, object state);

    public delegate void EndAsync(IAsyncResult result);

    public delegate TResult EndAsync<out TResult>(IAsyncResult result);
}
