using System;
using System.Reflection;

/// <summary>
/// A value that is recomputed at the end of the frame.  The value of the object will always be the value
/// at the end of the frame, but will fire any value changed listeners immediately upon a underlying value change.
/// 
/// Monitors will have to be manually added to the computed value.  Suggest firing at the end of an ApplicationLogicThread
/// </summary>
[Obfuscation(Exclude = false)]
public class ComputedValue<T> : BaseValue<T>
{
    private readonly Func<T> function;
    private T cachedValue;
    private ValueMonitor valueMonitor;
    private readonly bool isUsingCache;

    public override T Value
    {
        // With caching off, reads run the function every time. With it on, reads return the value
        // from the last FireIfChanged or construction.
        get { return isUsingCache ? cachedValue : function(); }
    }

    /// <summary>
    /// Constructs a ComputedValue around the specified getter.
    /// </summary>
    /// <param name="useCache">
    /// For performance in certain cases it can be useful to have one computed value recompute another
    /// computed value in order of construction.
    /// In most cases this is not necessary.
    /// </param>
    public ComputedValue( Func<T> function, bool useCache = false, bool useDecoupler = true )
    {
        this.function = function;
        this.isUsingCache = useCache;
        // Computed eagerly so that the first FireIfChanged has a baseline to compare with.
        cachedValue = function();
        valueMonitor = new ValueMonitor( FireIfChanged, useDecoupler );
    }

    public void FireIfChanged()
    {
        var oldValue = cachedValue;
        var newValue = function();
        // cachedValue is updated only on a real change, so uncached reads can differ from it
        // between checks.
        if ( Comparer.Equals( oldValue, newValue ) )
        {
            return;
        }

        cachedValue = newValue;
        FireValueChanged( oldValue, newValue );
    }

    /// <summary>
    /// Monitors another value.
    /// </summary>
    public ComputedValue<T> Monitor<V>( IValue<V> otherValue )
    {
        // Returns this so that Monitor calls can be chained after construction.
        if ( valueMonitor != null ) { valueMonitor.Monitor( otherValue ); }
        return this;
    }

    public ValueMonitor BatchUpdateFlag( IValue<int> flag )
    {
        return valueMonitor.BatchUpdateFlag( flag );
    }

    public void Decouple()
    {
        valueMonitor.Decouple();
    }
}
