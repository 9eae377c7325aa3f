/*
 * Runs work off Unity's main thread and reports the outcome through RSG promises. Run queues a
 * delegate on the thread pool, logs any exception, and resolves or rejects its promise from that
 * worker thread. The ThenEnqueueInBackground helpers chain such runs after an earlier promise, and
 * the AndAwait forms return the chained promise. RunPeriodically instead owns a dedicated
 * background thread. The static constructor caps the pool's worker threads the first time the
 * class is used.
 */
using System;
using System.Reflection;
using System.Threading;
using RSG;
using UnityEngine;

/// <summary>
/// Utilities for using Unity with threads.
/// </summary>
[Obfuscation(Exclude = false)]
public static class ThreadUtils {
    public const int MaxNumberThreads = 6;

    public static RSG.IPromise Run(Action producer) {
        return new Promise((resolve, reject) => {
            ThreadPool.QueueUserWorkItem(_ => {
                try {
                    producer();
                    // The promise is settled on the pool thread, so any callbacks chained to it
                    // start on that thread.
                    resolve();
                }
                catch (Exception exception) {
                    Debug.LogException(exception);
                    reject(exception);
                }
            });
        });
    }

    public static RSG.IPromise<T> Run<T>(Func<T> producer) {
        return new Promise<T>((resolve, reject) => {
            ThreadPool.QueueUserWorkItem(_ => {
                try {
                    resolve(producer());
                }
                catch (Exception exception) {
                    Debug.LogException(exception);
                    reject(exception);
                }
            });
        });
    }

    public static Thread RunPeriodically(string name, TimeSpan period, Func<bool> action, Action<Exception> onError) {
        Contract.CheckNotNull(name);
        Contract.CheckNotNull(action);
        Contract.CheckNotNull(onError);

        var lastRanAt = DateTime.MinValue;

        Thread loopingThread = new Thread(
            () => {
                while (true) {
                    // Each pass is timed from its own start: with a 100 ms period, a 30 ms action
                    // is followed by a 70 ms sleep, and an overrunning one by no sleep at all.
                    lastRanAt = DateTime.Now;

                    try {
                        // The loop ends only when action returns false; an exception goes to
                        // onError and the loop keeps going.
                        if (!action()) { break; }
                    }
                    catch (Exception e) {
                        onError?.Invoke(e);
                    }

                    var elapsedTime = DateTime.Now - lastRanAt;

                    if (elapsedTime < period) { Thread.Sleep(period - elapsedTime); }
                }
                Debug.Log("Shutting down Thread: " + Thread.CurrentThread.Name);
            }) { IsBackground = true, Name = name };

        
        loopingThread.Start();
        return loopingThread;
    }

    static ThreadUtils() {
        // The worker thread maximum is capped at MaxNumberThreads; the I/O thread maximum is kept.
        ThreadPool.GetMaxThreads(out var maxThreads, out var completionPortThreads);
        if (maxThreads != MaxNumberThreads) {
           ThreadPool.SetMaxThreads(MaxNumberThreads, completionPortThreads);
            Debug.LogFormat("Thread pool settings: {0}->{1} threads", maxThreads, MaxNumberThreads);
        }
    }
    
        /// <summary>
        /// Nothing is returned, so a failure of task is only logged by Run and cannot be observed
        /// by the caller.
        /// </summary>
        public static void ThenEnqueueInBackground(this RSG.IPromise promise, Action task) {
        promise.Then(() => Run(task));
    }

    public static void ThenEnqueueInBackground<T>(this RSG.IPromise<T> promise, Action task) {
        promise.Then(_ => Run(task));
    }

    public static void ThenEnqueueInBackground<T>(this RSG.IPromise<T> promise, Action<T> task) {
        promise.Then(param => Run(() => task(param)));
    }

    public static RSG.IPromise ThenEnqueueInBackgroundAndAwait(this IPromise promise, Action task) {
        return promise.Then(() => Run(task));
    }

    public static RSG.IPromise<U> ThenEnqueueInBackgroundAndAwait<U>(this IPromise promise, Func<U> task) {
        return promise.Then(() => Run(task));
    }

    public static RSG.IPromise<U> ThenEnqueueInBackgroundAndAwait<T, U>(this RSG.IPromise<T> promise, Func<T, U> task) {
        return promise.Then(inParam => Run(() => task(inParam)));
    }
}
