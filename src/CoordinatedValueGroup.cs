using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Group that is used to coordinate the firings of a set of CoordinatedValues.
///
/// Use CoordinatedValuesUtil to instantiate.
/// </summary>
[Obfuscation(Exclude = false)]
public class CoordinatedValueGroup
{
    public readonly List<ICoordinatedValue> Values = new List<ICoordinatedValue>();

    private int numGroupUpdatesInProgress;

    public bool IsDirty { get; private set; }
    public int UpdateCount { get; private set; }

    /// <summary>
    /// Performs update as specified by action.  This method can be nested.
    /// </summary>
    public void DoGroupedUpdate( Action action )
    {
        BeginGroupedUpdate();
        try
        {
            action();
            EndGroupedUpdate();
        }
        catch ( Exception )
        {
            // On failure the pending changes are rolled back and the nesting count is reset before
            // the exception is rethrown.
            CancelGroupedUpdate();
            throw;
        }
    }

    /// <summary>
    /// Starts a grouped update operation.  Every call to BeginGroupedUpdate() must be accompanied by
    /// a call to EndGroupedUpdate()
    /// </summary>
    public void BeginGroupedUpdate()
    {
        numGroupUpdatesInProgress += 1;
    }

    /// <summary>
    /// Ends a grouped update opeartion
    /// </summary>
    public void EndGroupedUpdate()
    {
        // Clamped at zero so that an extra End does not push the count negative.
        if ( numGroupUpdatesInProgress > 0 )
        {
            numGroupUpdatesInProgress -= 1;
        }

        // IsDirty is cleared here, so a later End with nothing changed counts no update.
        if ( numGroupUpdatesInProgress == 0 && IsDirty )
        {
            IsDirty = false;
            UpdateCount += 1;
            foreach ( ICoordinatedValue value in Values )
            {
                value.FireIfDirty();
            }
        }
    }

    /// <summary>
    /// Cancels grouped update operation. All dirty changes are reset.
    /// This should be used with caution! If any value events were fired during the update, then we
    /// have failed to cancel the update.
    /// </summary>
    public void CancelGroupedUpdate()
    {
        // Cancelling resets every nesting level at once, so outer Begin calls no longer have
        // matching counts.
        numGroupUpdatesInProgress = 0;
        if ( !IsDirty )
        {
            return;
        }

        IsDirty = false;
        foreach ( ICoordinatedValue value in Values )
        {
            if ( value.IsDirty )
            {
                value.CancelUpdate();
            }
        }
    }

    public void ClearAllValues()
    {
        foreach ( ICoordinatedValue value in Values )
        {
            // Each Reset goes through the setter and fires at once unless a grouped update is
            // open.
            value.Reset();
        }
    }

    public void ValueChanged( ICoordinatedValue value )
    {
        if ( numGroupUpdatesInProgress == 0 )
        {
            UpdateCount += 1;
            value.FireIfDirty();
        }
        else
        {
            IsDirty = true;
        }
    }
}
