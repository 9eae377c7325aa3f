using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Equality comparer for ICursorTarget objects. Not using reference equality by default because
/// the CursorTargetBuilder used to store mutable structs that did not respect reference equality.
/// Using a comparer allows us to maintain similar behavior if we want to.
/// </summary>
[Obfuscation(Exclude = false)]
public class CursorTargetEqualityComparer : IEqualityComparer<ICursorTarget>
{
    /// <summary>
    /// Shared instance; the comparer holds no state.
    /// </summary>
    public static readonly CursorTargetEqualityComparer Default = new CursorTargetEqualityComparer();
    
    public bool Equals(ICursorTarget x, ICursorTarget y)
    {
        // The interface operator == is a reference comparison, so two targets are equal only when
        // they are the same object.
        return x == y;
    }

    public int GetHashCode(ICursorTarget obj)
    {
        // Throws NullReferenceException for a null key, while Equals accepts nulls.
        return obj.GetHashCode();
    }
}
