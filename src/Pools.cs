using System.Collections.Generic;

/// <summary>
/// Shared pools for lists and objects, over the concurrent pools in PoolUtils.
/// </summary>
public static class Pools
{
    public static List<T> ObtainEmptyList<T>(int capacity)
    {
        return ConcurrentListPool<T>.Shared.Obtain(capacity);
    }

    public static void ClearAndReleaseList<T>(List<T> list)
    {
        list.Clear();
        ConcurrentListPool<T>.Shared.Release(list);
    }

    public static T ObtainObject<T>() where T : new()
    {
        return ConcurrentObjectPool<T>.Shared.Obtain();
    }

    public static void ReleaseObject<T>(T obj) where T : new()
    {
        ConcurrentObjectPool<T>.Shared.Release(obj);
    }
}
