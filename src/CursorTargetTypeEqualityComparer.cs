using System.Collections.Generic;
using System.Reflection;

/// <summary>
/// Equality comparer for CursorTarget types. Simple utility for gettings around the fact
/// that CursorTargetType doesn't implement IEquatable.
/// </summary>
[Obfuscation(Exclude = false)]
public class CursorTargetTypeEqualityComparer : IEqualityComparer<CursorTargetType>
{
    /// <summary>
    /// Shared instance; the comparer holds no state, so one copy serves every dictionary or set.
    /// </summary>
    public static readonly CursorTargetTypeEqualityComparer Default = new CursorTargetTypeEqualityComparer();
    
    public bool Equals(CursorTargetType x, CursorTargetType y)
    {
        return x == y;
    }

    public int GetHashCode(CursorTargetType obj)
    {
        // Uses the underlying integer of the enum, so equal values always give equal hashes with
        // no boxing.
        return (int) obj;
    }
}
