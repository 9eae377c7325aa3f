/*
 * Thread-safe pools for arrays, lists and objects built with new(). Each pool keeps plain Queues
 * and locks the queue itself, while ConcurrentDictionary only creates queues on demand. The size
 * argument sets each queue's starting capacity, not a limit. Released items are queued as they
 * are, without clearing, so Obtain can return old contents. Each closed generic type has its own
 * static Shared instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

public class ConcurrentArrayPool<T>
{
    public readonly PoolStats Stats;

    public ConcurrentArrayPool(int size)
    {
        Stats = new PoolStats();
        PoolsByLength = new ConcurrentDictionary<int, Queue<T[]>>(2, 100);

        PoolInitializer = _ => new Queue<T[]>(size);
    }

    private readonly ConcurrentDictionary<int, Queue<T[]>> PoolsByLength;
    private readonly Func<int, Queue<T[]>> PoolInitializer;

    /// <summary>
    /// Arrays are pooled by exact length. An empty pool yields a fresh zeroed array, which Release
    /// can later add to the pool.
    /// </summary>
    public T[] Obtain(int length)
    {
        var pool = PoolForLength(length);
        lock (pool)
        {
            if (0 < pool.Count)
            {
                return pool.Dequeue();
            }
        }

        return new T[length];
    }

    public void Release(T[] array)
    {
        var pool = PoolForLength(array.Length);
        lock (pool)
        {
            pool.Enqueue(array);
        }
    }

    private Queue<T[]> PoolForLength(int length)
    {
        return PoolsByLength.GetOrAdd(length, PoolInitializer);
    }

    public static ConcurrentArrayPool<T> Shared = new ConcurrentArrayPool<T>(2048);
}

public class ConcurrentListPool<T>
{
    public readonly PoolStats Stats;

    public ConcurrentListPool(int size)
    {
        Stats = new PoolStats();
        PoolsByTier = new ConcurrentDictionary<int, Queue<List<T>>>(2, 100);

        PoolInitializer = _ => new Queue<List<T>>(size);
    }

    private readonly ConcurrentDictionary<int, Queue<List<T>>> PoolsByTier;
    private readonly Func<int, Queue<List<T>>> PoolInitializer;

    private int highestTier;

    /// <summary>
    /// A list stored in tier t has capacity of at least 2^(t+1). A request searches from its own
    /// tier up to the highest tier seen so far. Obtain(100) is tier 6, so a new list gets capacity
    /// 128.
    /// </summary>
    public List<T> Obtain(int capacity)
    {
        var tier = capacity.OrdinalOfHighestBit();

        var highestAvailableTier = Thread.VolatileRead(ref highestTier);

        for (int i = tier; i <= highestAvailableTier; i++)
        {
            Queue<List<T>> pool;
            if (PoolsByTier.TryGetValue(i, out pool))
            {
                lock (pool)
                {
                    if (0 < pool.Count)
                    {
                        return pool.Dequeue();
                    }
                }
            }
        }

        return new List<T>(1 << (tier + 1));
    }

    public void Release(List<T> list)
    {
        var tier = list.Capacity.OrdinalOfHighestBit();
        // Capacity 128 has highest bit 7, so the list is stored as tier 6, where a request of any
        // tier up to 6 can find it.
        var pool = PoolForTier(tier == 0 ? 0 : tier - 1);
        lock (pool)
        {
            pool.Enqueue(list);
        }
    }

    private Queue<List<T>> PoolForTier(int tier)
    {
        // highestTier only bounds the search in Obtain; tiers are never removed.
        var highestAvailableTier = Thread.VolatileRead(ref highestTier);

        if (tier > highestAvailableTier)
        {
            Thread.VolatileWrite(ref highestTier, tier);
        }

        return PoolsByTier.GetOrAdd(tier, PoolInitializer);
    }

    public static ConcurrentListPool<T> Shared = new ConcurrentListPool<T>(2048);
}

public class ConcurrentObjectPool<T> where T : new()
{
    public readonly PoolStats Stats;

    public ConcurrentObjectPool(int size)
    {
        Stats = new PoolStats();
        Pool = new Queue<T>(size);
    }

    
    private readonly Queue<T> Pool;

    public T Obtain()
    {
        lock (Pool)
        {
            if (0 < Pool.Count)
            {
                return Pool.Dequeue();
            }
        }

        return new T();
    }

    public void Release(T obj)
    {
        lock (Pool)
        {
            Pool.Enqueue(obj);
        }
    }

    public static ConcurrentObjectPool<T> Shared = new ConcurrentObjectPool<T>(2048);
}

public class PoolStats
{
    public long NumberObtained;
    public long NumberReleased;
    public long NumberInitialized;
    
    /// <summary>
    /// Outstanding counts items handed out, both freshly built and taken from the pool, minus items
    /// returned; size is what sits in the pool. With 5 initialized, 3 obtained and 4 released,
    /// outstanding is 4 and size is 1.
    /// </summary>
    public long CurrentOutstanding { get { return NumberObtained + NumberInitialized - NumberReleased; } }
    
    public long CurrentSize { get { return NumberReleased - NumberObtained; } }

    public override string ToString()
    {
        return string.Format(
            "Obtained: {0}. Released: {1}. Initialized: {2}. Outstanding: {3}. Size: {4}.",
            NumberObtained,
            NumberReleased,
            NumberInitialized,
            CurrentOutstanding,
            CurrentSize);
    }
}
