using System.Reflection;

/// <summary>
/// A class to wrap the current application-wide boolean values
/// 
/// Marked obfuscateAttribute false so it is not obfuscated for share app which is obfuscated
/// </summary>
[Obfuscation(Exclude = false)]
public static class BoolValue
{
    //--------------------Properties-------------------------------------------------


    /// <summary>
    /// Gets the static bool value containing the boolean value of 'true'
    /// </summary>
    public static IValue<bool> True { get { return new FixedValue<bool>( true ); } }


    /// <summary>
    /// Gets the static bool value containing the boolean value of 'false'
    /// </summary>
    public static IValue<bool> False { get { return new FixedValue<bool>( false ); } }


    //--------------------Extension-Methods------------------------------------------
    
    /// <summary>
    /// Gets whether the value is true
    /// </summary>
    public static bool IsTrue( this IValue<bool> value )
    {
        return value.Value;
    }


    /// <summary>
    /// Gets whether the value is false
    /// </summary>
    public static bool IsFalse( this IValue<bool> value )
    {
        return !value.Value;
    }

    /// <summary>
    /// Toggles bool value
    /// </summary>
    /// <returns></returns>
    public static bool Toggle(this IMutableValue<bool> val)
    {
        // Reads the value back afterwards, so a wrapper that changes what it stores returns what
        // was actually kept.
        val.Set(!val.Value);
        return val.Value;
    }
    

    //--------------------Static-Methods---------------------------------------------


    /// <summary>
    /// Gets a single boolean value which is the "and" of all of the specified boolean values.
    /// </summary>
    public static IValue<bool> And( params IValue<bool>[] args )
    {
        return new ExpressionValue( values =>
        {
            // Stops at the first false. An empty argument list gives true.
            for ( int i = 0; i < values.Length; ++i )
            {
                if ( !values[i].Value )
                {
                    return false;
                }
            }
            return true;
        }, args );
    }


    /// <summary>
    /// Gets a single boolean value which is the "or" of all of the specified boolean values.
    /// </summary>
    public static IValue<bool> Or( params IValue<bool>[] args )
    {
        return new ExpressionValue( values =>
        {
            // Stops at the first true. An empty argument list gives false.
            for ( int i = 0; i < values.Length; ++i )
            {
                if ( values[i].Value )
                {
                    return true;
                }
            }
            return false;
        }, args );
    }


    /// <summary>
    /// Gets the inverse of the current boolean value
    /// </summary>
    public static IValue<bool> Not( IValue<bool> val )
    {
        // Read-only inverse built on the shared expression machinery.
        return new ExpressionValue( values => !values[0].Value, val );
    }


    /// <summary>
    /// Gets a IMutable value to represent the inverse of another mutable value.
    /// </summary>
    public static IMutableValue<bool> Not( IMutableValue<bool> val )
    {
        return new InverseMutableBool( val );
    }


    /// <summary>
    /// A value consisting of several values and an operation to combine them.
    /// </summary>
    [Obfuscation(Exclude = false)]
    private class ExpressionValue : BaseValue<bool>
    {
        private readonly IValue<bool>[] Values;
        private readonly BoolOperation Operation;
        private readonly ValueEventHelper<bool> EventHelper;

        public ExpressionValue( BoolOperation operation, params IValue<bool>[] values )
        {
            Values = values;
            Operation = operation;
            // The helper snapshots the combined result now, and any input change fires only when
            // that result flips.
            EventHelper = new ValueEventHelper<bool>( this );
            for ( int i = 0; i < Values.Length; i++ )
            {
                // These subscriptions are never removed, so the inputs keep this expression alive.
                Values[i].WhenChanged += EventHelper.FireIfValueChanged;
            }
        }

        /// <summary>
        /// Recomputes on every read; nothing is cached.
        /// </summary>
        public override bool Value { get { return Operation(Values); } }
    }

    /// <summary>
    /// A wrapper class that wrapps another IMutableValue of bool, and returns their opposite values.
    /// Assumes this bool value will be the only thing changing the origin bool value.
    /// </summary>
    private class InverseMutableBool : BaseMutableValue<bool>
    {
        private readonly IMutableValue<bool> origin;

        public InverseMutableBool( IMutableValue<bool> origin )
        {
            this.origin = origin;
            // Uses the origin's new value only, so the inverted old value is assumed to be the
            // opposite of the new one.
            origin.WhenChanged += (_, flag) => FireValueChanged(flag, !flag);
        }

        public override bool Value
        {
            get { return !origin.Value; }
            // Writes pass through inverted, and the event then returns through the origin's
            // subscription.
            set { origin.Value = !value; }
        }
    }
    
    private delegate bool BoolOperation( IValue<bool>[] values );
}
