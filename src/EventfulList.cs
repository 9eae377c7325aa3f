using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;

/// <summary>
/// A list of items that is Eventful.  It holds adds/removes of values internally
/// </summary>
[Obfuscation(Exclude = false)]
public class EventfulList<T> : IEnumerable<T>
{
    public readonly ReadOnlyCollection<T> Values;
    private readonly List<T> values;

    /// <summary>
    /// How to get the total count of the list. This property is marked readonly, and users can use AliasValue to return,
    /// if desired. There are few situations that a user would be concerned of a ComputedValue being cleaned up by GC
    /// when it's readonly.
    /// </summary>
    public readonly ComputedValue<int> CountValue;

    /// <summary>
    /// The property that is fired when the list changes
    /// </summary>
    public event Action<EventfulList<T>> Modified;

    public int Count
    {
        get { return values.Count; }
    }

    private IValue<bool> _hasEntries;
    /// <summary>
    /// Gets an IValue containing whether this list has at least one entry.
    /// </summary>
    public IValue<bool> HasEntries
    {
        get { return _hasEntries ?? (_hasEntries = CountValue.Transform(count => count > 0)); }
    }

    /// <summary>
    /// Gets whether this list has at least one entry.
    /// </summary>
    public bool IsEmpty { get { return Count == 0; } }

    /// <summary>
    /// Throws on an empty list.
    /// </summary>
    public T LastEntry { get { return values[Count - 1]; } }

    public IEnumerator<T> GetEnumerator()
    {
        // The raw List enumerator is invalidated by any change made during iteration, including
        // changes from Modified handlers.
        return values.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return values.GetEnumerator();
    }

    public EventfulList() : this(0)
    {
    }

    public EventfulList(int capacity)
    {
        values = new List<T>(capacity);
        Values = values.AsReadOnly();
        // The count is computed on demand and uncached. FireEvents pushes its change
        // notifications.
        CountValue = new ComputedValue<int>(() => values.Count);
    }

    public T this[int key]
    {
        get { return values[key]; }
        set
        {
            values[key] = value;
            // Fires even when the same item is stored again.
            FireEvents();
        }
    }

    /// <summary>
    /// Fires immediately, and fires when the list changed.
    /// </summary>
    public void NowAndWhenModified( Action<EventfulList<T>> listener )
    {
        Modified += listener;
        listener( this );
    }

    /// <summary>
    /// Adds a value to the list.  If ensureUnique is true, it will ensure that the value added does not already
    /// exist.  If it does, the method has no effect
    /// 
    /// Returns whether value was added.
    /// </summary>
    public bool Add( T value, bool ensureUnique = false )
    {
        // Contains scans the whole list, so uniqueness checks cost linear time.
        if ( ensureUnique && values.Contains( value ) )
        {
            return false;
        }

        values.Add( value );
        FireEvents();
        return true;
    }

    public void AddRange( IEnumerable<T> collection )
    {
        values.AddRange( collection );
        // Fires even when the collection is empty.
        FireEvents();
    }

    public void Insert( int index, T item )
    {
        values.Insert( index, item );
        FireEvents();
    }

    public bool Remove( T value )
    {
        bool ret = values.Remove( value );
        if ( ret )
        {
            FireEvents();
        }
        return ret;
    }

    public void RemoveAt( int index )
    {
        values.RemoveAt( index );
        FireEvents();
    }

    public bool Contains( T val )
    {
        return values.Contains( val );
    }

    public void RemoveRange( int index, int count )
    {
        values.RemoveRange( index, count );
        FireEvents();
    }

    public void Clear()
    {
        // Clearing an empty list fires no events.
        if ( Count > 0 )
        {
            values.Clear();
            FireEvents();
        }
    }

    /// <summary>
    /// Indicates in the action, the specified EventfulTransform will not fire events,
    /// and when done will fire events once.
    /// </summary>
    public void Modify( Action action )
    {
        batchingDepth += 1;

        try
        {
            action();
        }
        finally
        {
            // Counts nesting levels, so only the outermost Modify fires. Events fire even if the
            // action threw.
            batchingDepth -= 1;
            FireEvents();
        }
    }

    int batchingDepth;

    private void FireEvents()
    {
        if ( batchingDepth == 0 )
        {
            // Modified fires before the count event, so list listeners run first.
            if ( Modified != null )
            {
                Modified( this );
            }
            CountValue.FireIfChanged();
        }
    }
}
