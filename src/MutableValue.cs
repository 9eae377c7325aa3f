using System.Reflection;

/// <summary>
/// A mutable value with a set default value, that fires when the set value is different
/// from the underlying value.
/// 
/// Marked ObfuscateAttribute false so it is not obfuscated for share builds.
/// </summary>
[Obfuscation(Exclude = false)]
public class MutableValue<T> : BaseMutableValue<T>
{
    private T val;

    /// <summary>
    /// Instantiates this mutable value with default value of the default of the type.
    /// </summary>
    public MutableValue() : this(default(T)) { }

    /// <summary>
    /// Instantiates this mutable value with a default value.  This object will provide this value
    /// until the Value property is set.
    /// </summary>
    public MutableValue(T val)
    {
        this.val = val;
    }

    public override T Value
    {
        get { return val; }
        set
        {
            // Setting an equal value fires no event and changes nothing.
            if ( Comparer.Equals( val, value ) )
            {
                return;
            }
            var oldValue = val;
            val = value;
            FireValueChanged( oldValue, val );
        }
    }
}
