/*
 * Drives an observable value through states, where each state may have an asynchronous entry
 * function and may register an exit function. A transition first runs and clears the current exit
 * function, then sets the new state, then runs that state's entry function and completes or fails
 * the transition from its promise. SetDesiredState starts a new transition only once the previous
 * transition promise has settled. On failure the machine can fall back to a configured error
 * state.
 */
using System;
using System.Collections.Generic;
using RSG;
using UnityEngine;

[System.Reflection.Obfuscation(Exclude = false)]
public partial class StateMachine<TState> : BaseValue<TState>
{
    /// <summary>
    /// Entry functions get the previous and new state plus a callback through which they can
    /// register the function to run when the state is left.
    /// </summary>
    public delegate IPromise StateEntryFunc(TState prevState, TState currState, Action<StateExitFunc> onExit);

    public delegate IPromise StateExitFunc(TState nextState);

    public readonly IDictionary<TState, StateEntryFunc> StateEntryFunctions = new Dictionary<TState, StateEntryFunc>();

    private TState currState;
    private StateExitFunc stateExitFunc;
    private TState errorState;
    private bool hasErrorState;

    /// <summary>
    /// Starting with an already resolved promise means IsTransitioning is false until the first
    /// real transition.
    /// </summary>
    public StateMachine(TState initialState, StateExitFunc initialStateExitFunc = null)
    {
        currState = initialState;
        DesiredState = initialState;
        CurrStateTransitionPromise = Promise<TState>.Resolved(initialState);
        stateExitFunc = initialStateExitFunc;
    }

    public override TState Value
    {
        get { return currState; }
    }

    public TState DesiredState { get; private set; }

    public bool IsTransitioning
    {
        get { return CurrStateTransitionPromise.CurState == PromiseState.Pending; }
    }

    public IPromise<TState> CurrStateTransitionPromise { get; private set; }

    /// <summary>
    /// Write-only; the flag lets any value, the default included, count as a configured error
    /// state.
    /// </summary>
    public TState ErrorState
    {
        set
        {
            errorState = value;
            hasErrorState = true;
        }
    }

    public IPromise<TState> SetDesiredState(TState desiredState)
    {
        DesiredState = desiredState;
        // While a transition is pending this only records the wish and returns the in-flight
        // promise.
        if (!IsTransitioning)
        {
            CurrStateTransitionPromise = SetState(desiredState);
        }
        return CurrStateTransitionPromise;
    }

    public IPromise<TState> PerformStateSequence(params TState[] states)
    {
        return new Promise<TState>((resolve, reject) => PerformStateSequenceStep(states, 0, resolve, reject));
    }

    private IPromise<TState> SetState(TState nextState)
    {
        return new Promise<TState>((resolve, reject) =>
        {
            // Moving to the state already held resolves at once without calling any exit or entry
            // function.
            if (currState.Equals(nextState))
            {
                resolve(currState);
                return;
            }

            var prevState = currState;
            // Exit errors are passed to Debug.LogException and the transition goes on. currState
            // changes only after the exit step, so Value still reports the old state while the
            // exit function runs.
            PromiseUtil.OnceEnded(CallStateExitFuncIfAvailable(nextState), Debug.LogException).Then(() =>
            {
                currState = nextState;
                var entryFunc = StateEntryFunctions.Get(nextState, null);
                if (entryFunc == null)
                {
                    CompleteStateTransition(prevState, nextState, resolve, reject);
                    return;
                }

                SafelyCallStateEntryFunc(entryFunc, prevState, currState, exitFunc =>
                    {
                        // Stores the exit function only if the machine is still in this state, so
                        // a registration that arrives after it has moved on is dropped.
                        if (currState.Equals(nextState))
                        {
                            stateExitFunc = exitFunc;
                        }
                    })
                    .Then(() => CompleteStateTransition(prevState, nextState, resolve, reject))
                    .Catch(ex => OnStateTransitionFailed(prevState, nextState, ex, reject));
            });
        });
    }

    private void OnStateTransitionFailed(TState prevState, TState nextState, Exception ex, Action<Exception> reject)
    {
        var error = new Exception(string.Format("state transition from {0} to {1} failed", prevState, nextState), ex);
        Debug.LogException(error);
        // When an error state is set and is not already current, the machine heads there and
        // rejects the original transition after that move ends; the currState check stops a
        // failing error state from retrying itself. currState is already nextState here, because
        // it was assigned before the entry function ran.
        if (hasErrorState && !currState.Equals(errorState))
        {
            DesiredState = errorState;
            FireValueChanged(prevState, currState);
            PromiseUtil.OnceEnded<TState>(SetState(errorState), null).Then(() => reject(error));
            return;
        }
        FireValueChanged(prevState, currState);
        reject(error);
    }

    private IPromise CallStateExitFuncIfAvailable(TState nextState)
    {
        var exitFunc = stateExitFunc;
        // Cleared before the call, so an exit function runs at most once, even if it throws.
        stateExitFunc = null;
        try
        {
            // A synchronous throw becomes a rejected promise, so callers handle both kinds of
            // failure the same way.
            return exitFunc == null ? Promise.Resolved() : exitFunc(nextState);
        }
        catch (Exception ex)
        {
            return Promise.Rejected(ex);
        }
    }

    private IPromise SafelyCallStateEntryFunc(StateEntryFunc entryFunc, TState prevState, TState newState, Action<StateExitFunc> onExit)
    {
        try
        {
            return entryFunc(prevState, newState, onExit);
        }
        catch (Exception ex)
        {
            return Promise.Rejected(ex);
        }
    }
}
