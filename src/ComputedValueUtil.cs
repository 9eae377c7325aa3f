using System;
using UnityEngine;

public static class ComputedValueUtil
{
    /// <summary>
    /// Creates a ComputedValue that transforms the value of another IValue
    /// </summary>
    /// <param name="sourceValue">Source value to transform</param>
    /// <param name="func">Function that transforms source value into a ComputedValue</param>
    /// <param name="useCache">If true the value is cached, if false the value is recalculated every time</param>
    /// <param name="canDecouple">If true the value can be decoupled when queried</param>
    public static IValue<X> Transform< X, Y >( this IValue<Y> sourceValue, Func<Y, X> func, bool useCache = false, bool canDecouple = false )
    {
        // canDecouple is passed as useDecoupler. Its default here is false, while the
        // ComputedValue constructor defaults to true.
        return new ComputedValue<X>( () => func(sourceValue.Value), useCache, canDecouple ).Monitor( sourceValue );
    }
}
