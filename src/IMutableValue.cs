/// <summary>
/// A value that can also be set.
/// </summary>
public interface IMutableValue<T> : IValue<T>
{
    new T Value { get; set; }

    T Set( T val );
}
