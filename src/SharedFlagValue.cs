/*
 * Tracks a boolean that is true while at least one party has registered interest, keyed by a
 * handle derived from each party so the same party counts once. The two-parameter class does the
 * work, and the shorter forms use a Unity Object's instance ID as the handle. SetInterest,
 * ToggleInterest and ClearInterestedParties fire WhenChanged only when the flag flips, then
 * refresh the count value if it exists.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Reflection;

[Obfuscation(Exclude = false)]
public class SharedFlagValue : SharedFlagValue<Object, int>
{
    public SharedFlagValue() : base(party => party.GetInstanceID())
    {
    }
}

[Obfuscation(Exclude = false)]
public class SharedFlagValue<T> : SharedFlagValue<T, int> where T:Object
{
    public SharedFlagValue() : base(party => party.GetInstanceID())
    {
    }
}

[Obfuscation(Exclude = false)]
public class SharedFlagValue<T_PartyType, T_handleType> : BaseValue<bool>
{
    private readonly HashSet<T_handleType> handlesOfInterestedParties = new HashSet<T_handleType>();
    /// <summary>
    /// Created only on the first read of InterestedPartyCount; until then it stays null and the
    /// mutators skip refreshing it.
    /// </summary>
    private ComputedValue<int> interestedPartyCount;
    private System.Func<T_PartyType, T_handleType> handleOf;

    public override bool Value { get { return handlesOfInterestedParties.Count > 0; } }
    
    public IValue<int> InterestedPartyCount
    {
        get
        {
            return interestedPartyCount
                ?? (interestedPartyCount = new ComputedValue<int>(() => handlesOfInterestedParties.Count));
        }
    }

    public SharedFlagValue(System.Func<T_PartyType, T_handleType> handleAccessor)
    {
        handleOf = handleAccessor;
    }

    public bool SetInterest( T_PartyType interestedParty, bool hasInterest )
    {
        var oldValue = Value;

        if ( hasInterest )
        {
            // A HashSet ignores a duplicate handle, so a party registered twice is cleared by a
            // single removal.
            handlesOfInterestedParties.Add(handleOf(interestedParty));
        }
        else
        {
            handlesOfInterestedParties.Remove(handleOf(interestedParty));
        }

        var newValue = Value;
        if ( newValue != oldValue )
        {
            FireValueChanged( oldValue, Value );
        }

        // Count listeners hear every membership change, for example 1 to 2, even when the flag
        // stays true and no flag event fires.
        if ( interestedPartyCount != null )
        {
            interestedPartyCount.FireIfChanged();
        }

        return newValue;
    }

    public bool HasInterest( T_PartyType interestedParty )
    {
        return handlesOfInterestedParties.Contains(handleOf(interestedParty));
    }

    public bool ToggleInterest( T_PartyType interestedParty )
    {
        var hasInterest = !HasInterest( interestedParty );
        SetInterest( interestedParty, hasInterest );
        return hasInterest;
    }

    public void ClearInterestedParties()
    {
        var oldValue = Value;
        handlesOfInterestedParties.Clear();

        if ( oldValue )
        {
            FireValueChanged( true, false );
        }

        // Refreshed like SetInterest does, so count listeners see the drop to 0.
        interestedPartyCount?.FireIfChanged();
    }
}
