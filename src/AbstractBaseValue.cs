using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using RSG;
using UnityEngine;

/// <summary>
/// Base class for all value objects.  Defines base things such as the Event FireValueChanged and helper
/// classes for getting the value from generics.
/// </summary>
[Obfuscation(Exclude = false)]
public abstract class AbstractBaseValue<T>
{
    /// <summary>
    /// Get the value of this object.
    /// </summary>
    private T GetValue()
    {
        // Casts through the interface because every concrete subclass implements IValue<T>; a
        // subclass that does not would throw here.
        return ((IValue<T>)this).Value;
    }

    /// <summary>
    /// Gets the value of this object as a non-generic object.
    /// </summary>
    public object ValueNonGeneric
    {
        get { return GetValue(); }
    }

    /// <summary>
    /// The applications frame when this Value was last changed
    /// </summary>
    public int FrameAtLastChange { get; protected set; }

    /// <summary>
    /// Determines whether the specified value changes ever.  The value is cached, so it
    /// is fairly quick to get
    /// </summary>
    public bool HasListeners
    {
        // True when at least one listener is subscribed. Checking it costs only a null test.
        get { return WhenChanged != null; }
    }

    public void NowAndWhenChanged( ValueChanged<T> listener )
    {
        WhenChanged += listener;
        // The first call passes default(T) as the old value, even when nothing has changed.
        listener.Invoke( default(T), GetValue() );
    }

    /// <summary>
    /// Fires the value changed event. Should only be invoked by subclasses and not outside the base class.
    /// </summary>
    protected void FireValueChanged( T oldValue, T newValue )
    {
        // Listener exceptions are logged and swallowed, so one failing handler stops the handlers
        // after it but never reaches the code that set the value.
        try
        {
            // Can be turned off in tests where Time.frameCount is not available.
            if ( FrameAwareChangeableUtil.IsFrameCountAllowed )
            {
                FrameAtLastChange = Time.frameCount;
            }

            if ( WhenChanged != null )
            {
                WhenChanged( oldValue, newValue );
            }
        }
        catch ( Exception e )
        {
            Debug.LogException( e );
        }
    }

    public event ValueChanged<T> WhenChanged;

    /// <summary>
    /// Subclasses override this to change how the values decide that two values are equal, which
    /// affects IsSet, OnceValueIs and the change checks.
    /// </summary>
    public virtual IEqualityComparer<T> Comparer { get { return EqualityComparer<T>.Default; } }

    /// <summary>
    /// Returns a Promise that is completed when this value is not null.  If it resolves
    /// immediately, the value will be non-null.
    /// </summary>
    public virtual IPromise<T> OnceSet
    {
        get { return OnceValueSatisfies( val => IsSet ); }
    }

    /// <summary>
    /// Returns a promise that is completed when this value is the specified value.  If it resolves
    /// immediately, the value will be the specified value.
    /// </summary>
    public IPromise OnceValueIs( T value )
    {
        Promise promise = new Promise();
        // The inner promise carries the value. This drops it so that callers get a plain IPromise.
        OnceValueSatisfies( currValue => Comparer.Equals( currValue, value ) )
            .Then( _ => promise.Resolve() );
        return promise;
    }

    /// <summary>
    /// Returns a promise that is completed when this value satisfies a predicate. If it resolves
    /// immediately, the predicate is satisfied.
    /// </summary>
    public IPromise<T> OnceValueSatisfies( Predicate<T> predicate )
    {
        return new ValuePredicateHandler<T>( (IValue<T>)this, predicate ).Promise;
    }

    /// <summary>
    /// Whether the value is not set.
    /// </summary>
    public virtual bool IsPending { get { return !IsSet && !IsError; } }

    public virtual bool IsSet
    {
        // A value counts as set whenever it differs from default(T), so 0, false or null always
        // read as unset.
        get { return !Comparer.Equals( default(T), GetValue() ); }
    }

    /// <summary>
    /// Whether a error occurred when trying to set this value.
    /// </summary>
    public virtual bool IsError { get { return false; } }

    /// <summary>
    /// Checks whether this value is set, throwing an exception if not.
    /// </summary>
    public void CheckIsSet( string message )
    {
        Contract.Requires( IsSet, message );
    }

    /// <summary>
    /// Checks whether this value is set, throwing an exception if not.
    /// </summary>
    public void CheckIsSet( string message, params string[] formatArgs )
    {
        if ( !IsSet )
        {
            throw new ContractException( string.Format( message, formatArgs ) );
        }
    }

    /// <summary>
    /// Checks whether this value is set, throwing an exception if not.
    /// </summary>
    public void CheckIsSet()
    {
        CheckIsSet( "This value must be set before this operation can be performed" );
    }

    /// <summary>
    /// A helper object that helps in firing change events.  Will fire the change events only if the
    /// value objects current value differs from the last saved value.
    /// </summary>
    [Obfuscation(Exclude = false)]
    public class ValueEventHelper<U>
    {
        private AbstractBaseValue<U> Value;
        private U PrevValue;
        
        public ValueEventHelper(AbstractBaseValue<U> value)
        {
            Value = value;
            // Takes a snapshot at construction, and every later change is measured against it.
            PrevValue = Value.GetValue();
        }

        /// <summary>
        /// Has the ValueChanged signature so that it can subscribe directly to another value's
        /// event. The arguments are ignored and the value is re-read instead.
        /// </summary>
        public void FireIfValueChanged(U oldValue, U newValue)
        {
            FireIfValueChanged();
        }

        public bool FireIfValueChanged()
        {
            U currentValue = Value.GetValue();
            // Nothing fires when the value is unchanged, so repeated notifications from several
            // sources are coalesced.
            if ( Value.Comparer.Equals( currentValue, PrevValue ) )
            {
                return false;
            }

            U prev = PrevValue;
            // The snapshot is updated before firing so that a listener that sets the value again
            // sees a consistent baseline.
            PrevValue = currentValue;
            Value.FireValueChanged( prev, currentValue );
            return true;
        }
    }

    /// <summary>
    /// Creates a helper that can detect change events.
    /// </summary>
    protected ValueEventHelper<T> CreateEventHelper()
    {
        return new ValueEventHelper<T>(this);
    }

    public override string ToString()
    {
        // Reads the current value, so for computed subclasses this may run their function.
        return string.Format( "{0}[{1}]", GetType(), GetValue() );
    }
}
