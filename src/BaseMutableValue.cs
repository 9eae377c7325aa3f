/*
 * Gives mutable values a settable Value; Set assigns and returns its argument, and Clear assigns
 * default(T), both through the subclass setter.
 */
using System.Reflection;

/// <summary>
/// Base class for all mutable values.
/// </summary>
[Obfuscation(Exclude = false)]
public abstract class BaseMutableValue<T> : AbstractBaseValue<T>, IMutableValue<T>
{
    public abstract T Value { get; set; }

    public T Set( T val )
    {
        Value = val;
        return val;
    }

    public void Clear()
    {
        Value = default(T);
    }

    public object ValueNonGeneric
    {
        get { return Value; }
    }
}
