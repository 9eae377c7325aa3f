using System;
using System.Reflection;

/// <summary>
/// A mutable value that has a computed value that stores an intrinsic value. Getting the Value property from here will
/// get the default value unless it is explicit set to another value. Introduce this into a codebase if you want to be able
/// to compute a default value, but also be able to override it.
/// </summary>
[Obfuscation(Exclude = false)]
public class MutableValueWithComputedDefault<T> : BaseMutableValue<T>
{
    public bool IsExplicitValueSet { get; private set; }

    private T explicitValue;
    private readonly Func<T> defaultGetter;
    private readonly ValueEventHelper<T> helper;

    public MutableValueWithComputedDefault(Func<T> defaultGetter)
    {
        // A null getter is rejected at construction.
        this.defaultGetter = Contract.CheckNotNull(defaultGetter);
        // The helper snapshots the default now, so later changes in the default itself fire only
        // when FireIfChanged is called.
        this.helper = CreateEventHelper();
    }

    public override T Value
    {
        get { return IsExplicitValueSet ? explicitValue : defaultGetter(); }
        set
        {
            explicitValue = value;
            IsExplicitValueSet = true;
            // Any change is noticed by comparing values, so setting a value equal to the default
            // fires nothing.
            FireIfChanged();
        }
    }

    public void SetToDefault()
    {
        if (IsExplicitValueSet)
        {
            explicitValue = default(T);
            IsExplicitValueSet = false;
            FireIfChanged();
        }
    }

    public void FireIfChanged()
    {
        helper.FireIfValueChanged();
    }
}
