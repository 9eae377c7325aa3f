/*
 * Extension helpers for dictionaries, keyed collections, lists, arrays and queues: lookups with
 * fallbacks, predicate searches, in-place fills, queue draining and building space-separated text
 * from collections. Each method works directly on the collection passed in, and none keeps state
 * between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using UnityEngine;

public static class CollectionUtil
{
    /// <summary>
    /// Returns ifNone on a miss without adding the key.
    /// </summary>
    public static V Get<K, V>(this IDictionary<K, V> dict, K key, V ifNone = default(V))
    {
        V value;
        if (!dict.TryGetValue(key, out value))
        {
            return ifNone;
        }
        return value;
    }

    public static V Get<K, V>(this KeyedCollection<K, V> dict, K key, V ifNone = default(V))
    {
        if (!dict.Contains(key))
        {
            return ifNone;
        }
        return dict[key];
    }

    /// <summary>
    /// The factory runs only on a miss, and its result is stored under the key so later calls
    /// return the same value.
    /// </summary>
    public static V GetOrCreate<K, V>(this IDictionary<K, V> dict, K key, Func<K, V> create)
    {
        V value;
        if (!dict.TryGetValue(key, out value))
        {
            value = create(key);
            dict[key] = value;
        }
        return value;
    }

    public static T GetFirstMatch<T>(this IEnumerable<T> collection, Predicate<T> predicate, T defaultValue = default(T))
    {
        foreach (var item in collection)
        {
            if (predicate(item))
            {
                return item;
            }
        }
        return defaultValue;
    }

    /// <summary>
    /// matches is cleared first, so it ends up holding only this call's hits; passing null just
    /// counts them.
    /// </summary>
    public static int FindMatches<T>(this IEnumerable<T> collection, Predicate<T> predicate, List<T> matches = null)
    {
        int count = 0;
        matches?.Clear();
        foreach (var item in collection)
        {
            if (predicate(item))
            {
                count++;
                matches?.Add(item);
            }
        }
        return count;
    }

    public static void Merge<K, V>(this IDictionary<K, V> recipient, IDictionary<K, V> source)
    {
        foreach (var entry in source)
        {
            recipient[entry.Key] = entry.Value;
        }
    }

    /// <summary>
    /// Fills the array in place and returns the same instance so calls can be chained.
    /// </summary>
    public static T[] Populate<T>(this T[] array, Func<int, T> function)
    {
        for (int i = 0; i < array.Length; i++)
        {
            array[i] = function(i);
        }
        return array;
    }

    public static T RandomValue<T>(this IList<T> list)
    {
        // The int overload of Range excludes the upper bound, so the index falls in 0..Count-1;
        // the list must not be empty.
        int index = UnityEngine.Random.Range(0, list.Count);
        return list[index];
    }

    /// <summary>
    /// Entries are separated by two spaces with none after the last one, which is found by
    /// comparing the running index to Count - 1; for 1, 2, 3 the default formatter yields "1  2
    /// 3".
    /// </summary>
    public static string FormatValues<T>(this ICollection<T> collection, EntryFormatter formatEntry = null)
    {
        if (formatEntry == null)
        {
            formatEntry = DefaultEntryFormatter;
        }
        var builder = new StringBuilder();
        int index = 0;
        foreach (var entry in collection)
        {
            formatEntry(builder, entry, index == collection.Count - 1);
            index++;
        }
        return builder.ToString();
    }

    public static void DefaultEntryFormatter(StringBuilder stringBuilder, object entry, bool isLastEntry)
    {
        stringBuilder.AppendFormat(isLastEntry ? "{0}" : "{0}  ", entry);
    }

    public static void BracketedEntryFormatter(StringBuilder stringBuilder, object entry, bool isLastEntry)
    {
        stringBuilder.AppendFormat(isLastEntry ? "[{0}]" : "[{0}]  ", entry);
    }

    /// <summary>
    /// Unlike FormatValues, this prefixes the count and leaves a trailing separator: two strings a
    /// and b give "Count[2]  [a]  [b]  ".
    /// </summary>
    public static string FormatValuesUntyped(this ICollection collection)
    {
        var builder = new StringBuilder();
        builder.AppendFormat("Count[{0}]  ", collection.Count);
        foreach (var entry in collection)
        {
            builder.AppendFormat("[{0}]  ", entry);
        }
        return builder.ToString();
    }

    public static T[] Concat<T>(this T[] x, T[] y)
    {
        var result = new T[x.Length + y.Length];
        x.CopyTo(result, 0);
        y.CopyTo(result, x.Length);
        return result;
    }

    public static T RemoveLast<T>(this List<T> list, T ifEmpty = default(T))
    {
        if (list.Count == 0)
        {
            return ifEmpty;
        }
        var last = list[list.Count - 1];
        list.RemoveAt(list.Count - 1);
        return last;
    }

    /// <summary>
    /// The returned count is the queue size on entry; items the action enqueues during the drain
    /// are processed too but not counted.
    /// </summary>
    public static int Flush<T>(this Queue<T> queue, Action<T> action)
    {
        int count = queue.Count;
        while (queue.Count > 0)
        {
            action(queue.Dequeue());
        }
        return count;
    }

    /// <summary>
    /// Each action runs in its own try, so one that throws is logged and the rest still run.
    /// </summary>
    public static int RunAll(this Queue<Action> actions)
    {
        int count = actions.Count;
        while (actions.Count > 0)
        {
            try
            {
                actions.Dequeue()();
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
            }
        }
        return count;
    }

    public static V Take<K, V>(this IDictionary<K, V> dict, K key, V ifNone = default(V))
    {
        V value;
        if (dict.TryGetValue(key, out value))
        {
            dict.Remove(key);
        }
        else
        {
            value = ifNone;
        }
        return value;
    }

    public static V Take<K, V>(this KeyedCollection<K, V> dict, K key, V ifNone = default(V))
    {
        if (dict.Contains(key))
        {
            var value = dict[key];
            dict.Remove(key);
            return value;
        }
        return ifNone;
    }

    /// <summary>
    /// Uses the list's linear Contains for each value, so duplicates inside values are also skipped
    /// once the first copy has been added.
    /// </summary>
    public static void AddAllUnique<T>(this List<T> list, IEnumerable<T> values)
    {
        foreach (var value in values)
        {
            if (!list.Contains(value))
            {
                list.Add(value);
            }
        }
    }

    /// <summary>
    /// Walks backwards so that RemoveAt on a dead reference never shifts entries still to be
    /// visited. func gets the live target and whether it sits at index 0, the last entry visited;
    /// returning false stops the walk and leaves later dead entries in place.
    /// </summary>
    public static void IterateWeakList<T>(this List<WeakReference<T>> list, Func<T, bool, bool> func) where T : class
    {
        bool keepGoing = true;
        for (int i = list.Count - 1; keepGoing && i >= 0; i--)
        {
            T target;
            if (list[i].TryGetTarget(out target))
            {
                keepGoing = func(target, i == 0);
            }
            else
            {
                list.RemoveAt(i);
            }
        }
    }
}
