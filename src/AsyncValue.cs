using System;
using System.Reflection;
using RSG;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// A mutable value always set to some IPromised value, but no guaranteed a specific value at a
/// specific time.
///
/// For example, AsyncValue&lt;T&gt; valueField = new AsyncValue&lt;T&gt;(promise) will have the value of null.  When the
/// promise is resolved, the value will be set to the specified value.
/// </summary>
[Obfuscation(Exclude = false)]
public class AsyncValue<T> : BaseValue<T>
{
    /// <summary>
    /// The current promise value, null initially.
    /// </summary>
    private T value;

    /// <summary>
    /// The hardcoded promise upon instantiation.
    /// </summary>
    private IPromise<T> promise;

    /// <summary>
    /// A Value Event helper to help fire the change events easily.
    /// </summary>
    private ValueEventHelper<T> eventHelper;

    /// <summary>
    /// Instantiates this instance with the specific value.  The value is the value immediately after
    /// the PreFrame stage.
    /// </summary>
    public AsyncValue( IPromise<T> promise )
    {
        // Kept so that OnceSet and the state flags report the real promise state rather than
        // comparing the value with its default.
        this.promise = promise;
        // Created before Done is attached so that a promise that has already resolved finds the
        // helper in place when it fires.
        eventHelper = CreateEventHelper();
        promise.Done( val =>
        {
            // A rejected promise leaves the value at its default and only logs the exception.
            value = val;
            // Fires only if the resolved value differs from the default; resolving with default(T)
            // raises no event.
            eventHelper.FireIfValueChanged();
        },
        Debug.LogException );
    }

    public override T Value
    {
        get { return value; }
    }

    public override IPromise<T> OnceSet
    {
        get { return promise; }
    }

    public override bool IsSet
    {
        get { return promise.CurState == PromiseState.Resolved; }
    }

    public override bool IsPending
    {
        get { return promise.CurState == PromiseState.Pending; }
    }

    public override bool IsError
    {
        get { return promise.CurState == PromiseState.Rejected; }
    }
}
