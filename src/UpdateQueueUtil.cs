/*
 * Schedules work on UpdateQueue once a promise resolves. Each overload waits for the source
 * promise, then passes the task and its description to UpdateQueue.Enqueue, or to
 * UpdateQueue.EnqueueAndAwait when the caller needs a promise back. Overloads that take onRejected
 * send two kinds of failure to that callback: a rejection of the source promise, and an exception
 * thrown by the task, which reaches it through TaskWithReject. The ThenEnqueue forms return void,
 * so callers cannot chain on them.
 */
using System;
using System.Runtime.CompilerServices;
using RSG;
using UnityEngine;

public static class UpdateQueueUtil
{
    public static void ThenEnqueue(this IPromise promise, string taskDescription, Action task)
    {
        // No Catch is attached here, so this method does not handle a rejection of the source
        // promise.
        promise.Then(() => UpdateQueue.Enqueue(task, taskDescription));
    }

    public static void ThenEnqueue(this IPromise promise, string taskDescription, Action task, Action<Exception> onRejected)
    {
        // The Catch handles a rejection of the source promise, and the wrapper handles a throw
        // from the task, so both failures reach the same onRejected.
        promise.Then(() => UpdateQueue.Enqueue(TaskWithReject(task, onRejected), taskDescription))
            .Catch((ex) => onRejected(ex));
    }

    public static void ThenEnqueue<T>(this IPromise<T> promise, string taskDescription, Action task)
    {
        promise.Then(_ => UpdateQueue.Enqueue(task, taskDescription));
    }

    public static void ThenEnqueue<T>(this IPromise<T> promise, string taskDescription, Action task, Action<Exception> onRejected)
    {
        promise.Then(_ => UpdateQueue.Enqueue(TaskWithReject(task, onRejected), taskDescription))
            .Catch((ex) => onRejected(ex));
    }

    public static void ThenEnqueue<T>(this IPromise<T> promise, string taskDescription, Action<T> task)
    {
        // param is captured, so the task gets the resolved value whenever the queue invokes it.
        promise.Then(param => UpdateQueue.Enqueue(() => task(param), taskDescription));
    }

    public static void ThenEnqueue<T>(this IPromise<T> promise, string taskDescription, Action<T> task, Action<Exception> onRejected)
    {
        // TaskWithReject<T> binds result to the task when the wrapper is created, and routes the
        // task's exceptions as well.
        promise.Then(result => UpdateQueue.Enqueue(TaskWithReject(result, task, onRejected), taskDescription))
            .Catch((ex) => onRejected(ex));
    }

    public static IPromise ThenEnqueueAndAwait(this IPromise promise, string taskDescription, Action task)
    {
        return promise.Then(() => UpdateQueue.EnqueueAndAwait(task, taskDescription));
    }

    public static IPromise ThenEnqueueAndAwait<U>(this IPromise<U> promise, string taskDescription, Action<U> task)
    {
        return promise.Then(result => UpdateQueue.EnqueueAndAwait(() => task(result), taskDescription));
    }

    public static IPromise ThenEnqueueAndAwait(this IPromise promise, string taskDescription, Action task, Action<Exception> onRejected)
    {
        // An exception from the task goes to onRejected; a rejection of the source promise still
        // flows through the returned promise, since no Catch is added.
        return promise.Then(() => UpdateQueue.EnqueueAndAwait(TaskWithReject(task, onRejected), taskDescription));
    }

    public static IPromise<U> ThenEnqueueAndAwait<U>(this IPromise promise, string taskDescription, Func<U> task)
    {
        return promise.Then(() => UpdateQueue.EnqueueAndAwait(task, taskDescription));
    }

    public static IPromise<U> ThenEnqueueAndAwait<T, U>(this IPromise<T> promise, string taskDescription, Func<U> task)
    {
        return promise.Then(_ => UpdateQueue.EnqueueAndAwait(task, taskDescription));
    }

    public static IPromise<U> ThenEnqueueAndAwait<T, U>(this IPromise<T> promise, string taskDescription, Func<T, U> task)
    {
        return promise.Then(inParam => UpdateQueue.EnqueueAndAwait(() => task(inParam), taskDescription));
    }

    /// <summary>
    /// The outer promise settles only when the promise returned by the task settles. It rejects
    /// when the source promise rejects or the task throws.
    /// </summary>
    public static IPromise<U> ThenEnqueueAndAwait<T, U>(this IPromise<T> promise, string taskDescription, Func<T, IPromise<U>> task)
    {
        // The outer promise is built by hand because the inner promise only exists once the queued
        // task has run, so resolve and reject are captured into it.
        return new Promise<U>((resolve, reject) =>
        {
            // Three failure paths end in reject: the Catch on the source promise, TaskWithReject
            // for a synchronous throw from task, and the Catch on the inner promise.
            promise.Then(inParam => UpdateQueue.Enqueue(TaskWithReject(() => { task(inParam).Then(result => resolve(result)).Catch(ex => reject(ex)); }, reject), taskDescription))
                .Catch(ex => reject(ex));
        });
    }

    public static IPromise ThenEnqueueAndAwait<T>(this IPromise<T> promise, string taskDescription, Func<T, IPromise> task)
    {
        return new Promise((resolve, reject) =>
        {
            promise.Then(inParam => UpdateQueue.Enqueue(TaskWithReject(() => { task(inParam).Then(() => resolve()).Catch(ex => reject(ex)); }, reject), taskDescription))
                .Catch(ex => reject(ex));
        });
    }

    public static IPromise ThenEnqueueAndAwait(this IPromise promise, string taskDescription, Func<IPromise> task)
    {
        return promise.Then(() => UpdateQueue.EnqueueAndAwait(task, taskDescription));
    }

    /// <summary>
    /// The exception is passed to onRejected and not rethrown, so whatever runs the wrapper sees it
    /// complete normally.
    /// </summary>
    public static Action TaskWithReject(Action task, Action<Exception> onRejected)
    {
        return () =>
        {
            try
            {
                task();
            }
            catch (Exception ex)
            {
                onRejected(ex);
            }
            
        };
    }

    public static Action TaskWithReject<T>(T taskArg, Action<T> task, Action<Exception> onRejected)
    {
        return () =>
        {
            try
            {
                task(taskArg);
            }
            catch (Exception ex)
            {
                onRejected(ex);
            }
        };
    }
}
