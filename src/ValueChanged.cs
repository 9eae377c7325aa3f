/// <summary>
/// Listener for a value's change from oldValue to newValue.
/// </summary>
public delegate void ValueChanged<T>( T oldValue, T newValue );
