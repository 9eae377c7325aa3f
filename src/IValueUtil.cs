using System;
using System.Reflection;

/// <summary>
/// Helpers for value objects.
/// </summary>
[Obfuscation(Exclude = false)]
public static class IValueUtil
{
    /// <summary>
    /// Raises the batch update flag while the action runs, and lowers it again afterwards.
    /// </summary>
    public static void BatchUpdate( this IMutableValue<int> batchUpdateFlag, Action action )
    {
        try
        {
            // The increment is inside the try, so if it throws the finally still runs the
            // decrement.
            batchUpdateFlag.Set( batchUpdateFlag.Value + 1 );
            action();
        }
        finally
        {
            batchUpdateFlag.Set( batchUpdateFlag.Value - 1 );
        }
    }
}
