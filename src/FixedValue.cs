using System.Reflection;

/// <summary>
/// Represents a value that does not ever change.
/// 
/// Marked ObfuscateAttribute false so is not obfuscated for share builds.
/// </summary>
[Obfuscation(Exclude = false)]
public class FixedValue<T> : BaseValue<T>
{
    private readonly T val;

    /// <summary>
    /// Never fires, because nothing can change the value.
    /// </summary>
    public override T Value { get { return val; } }

    /// <summary>
    /// Instantiates this FixedValue with the specified value.
    /// </summary>
    public FixedValue( T val )
    {
        this.val = val;
    }
}
