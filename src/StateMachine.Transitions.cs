using System;

public partial class StateMachine<TState>
{
    /// <summary>
    /// Reports the change, then moves on to a DesiredState that was requested while this
    /// transition ran; the pending transition promise settles once the machine gets there.
    /// </summary>
    private void CompleteStateTransition(TState prevState, TState nextState, Action<TState> resolve, Action<Exception> reject)
    {
        FireValueChanged(prevState, nextState);
        if (!currState.Equals(DesiredState))
        {
            SetState(DesiredState).Done(resolve, reject);
            return;
        }
        resolve(currState);
    }

    /// <summary>
    /// Moves through the states one after another; the first failure rejects the sequence and
    /// skips the rest.
    /// </summary>
    private void PerformStateSequenceStep(TState[] states, int i, Action<TState> resolve, Action<Exception> reject)
    {
        if (i >= states.Length)
        {
            resolve(currState);
            return;
        }
        SetDesiredState(states[i]).Done(_ => PerformStateSequenceStep(states, i + 1, resolve, reject), reject);
    }
}
