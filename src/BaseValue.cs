using System.Reflection;

/// <summary>
/// A slightly faster implementation of the IValue interface.
/// 
/// This is marked abstract because there is no readonly concrete class. The BaseMutableValue
/// version should be used to create a concrete mutable class.
/// </summary>
[Obfuscation(Exclude = false)]
public abstract class BaseValue<T> : AbstractBaseValue<T>, IValue<T>
{
    /// <summary>
    /// Read-only in this class; concrete values supply the getter.
    /// </summary>
    public abstract T Value { get; }
}
