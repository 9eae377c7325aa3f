using System;
using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// A mutable value that represents a single coordinated value. A coordinated value can be an entry in a CoordinatedValueGroup.
/// The CoordinatedValueGroup can be used to coalesce adding or modifying multiple values and firing updates simultaneously,
/// or defer the firing of updates for a group until they are all valid (patching).
/// </summary>
[Obfuscation(Exclude = false)]
public class CoordinatedValue<T> : BaseMutableValue<T>, ICoordinatedValue
{
    private CoordinatedValueGroup coordinator;
    private T defaultVal;
    private T prevVal;
    private T currVal;

    /// <summary>
    /// Next changes will be performed on the intermediate value created by
    /// this function
    /// </summary>
    public Func<T, T> ValueModifier;

    public bool IsDirty { get; private set; }

    public CoordinatedValue(CoordinatedValueGroup coordinator)
        : this(coordinator, default(T))
    { }

    public CoordinatedValue(CoordinatedValueGroup coordinator, T defaultVal)
    {
        // Registers with the group at construction, and the group keeps the value for the group's
        // lifetime.
        coordinator.Values.Add(this);
        this.coordinator = coordinator;
        this.defaultVal = defaultVal;
        prevVal = defaultVal;
        currVal = defaultVal;
    }

    public override T Value
    {
        get { return currVal; }
        set
        {
            // The modifier runs before the equality check, so writes that map to the current value
            // are ignored.
            var intermediateResult = ValueModifier != null ? ValueModifier(value) : value;
            if (Comparer.Equals(intermediateResult, currVal))
            {
                return;
            }

            // Only the first change in a batch saves prevVal, so A to B to C fires once as A to C,
            // and a cancel returns to A.
            if (!IsDirty)
            {
                prevVal = currVal;
            }

            IsDirty = true;
            currVal = intermediateResult;
            // Outside a grouped update the group fires immediately. Inside one, the group only
            // marks itself dirty.
            coordinator.ValueChanged(this);
        }
    }

    public void FireIfDirty()
    {
        if (IsDirty)
        {
            // The flag is cleared before firing so that a listener that sets the value again
            // starts a new change.
            IsDirty = false;
            FireValueChanged(prevVal, currVal);
        }
    }

    public void CancelUpdate()
    {
        if (IsDirty)
        {
            IsDirty = false;
            // Restores without firing, because no event was sent for the cancelled change.
            currVal = prevVal;
        }
    }

    public void Reset()
    {
        // Goes through the setter, so the modifier and the grouping rules apply.
        Value = defaultVal;
    }
}
