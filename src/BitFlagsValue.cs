using System;
using System.Reflection;

/// <summary>
/// A mutable value that represents a number of independent bit flags.
/// </summary>
[Obfuscation(Exclude = false)]
public class BitFlagsValue : BaseMutableValue<ulong>
{
    /// <summary>
    /// Bit 63 is the highest flag. nextBit passes it after 64 allocations and wraps to 0 after
    /// doubling.
    /// </summary>
    private const ulong MaxBit = (ulong)1 << 63;
    private ulong bits;
    private ulong nextBit = 1ul;
    private IsAnyBitSetValue isAnyBitSet;

    /// <summary>
    /// Gets a value that tells us whether any bit is set
    /// </summary>
    public IValue<bool> IsAnyBitSet
    {
        // Created lazily. The setter below skips its event work until something has asked for it.
        get { return isAnyBitSet ?? ( isAnyBitSet = new IsAnyBitSetValue(this) ); }
    }
    
    public override ulong Value
    {
        get { return bits; }
        set
        {
            var oldBits = bits;
            bits = value;

            // The main event fires before the derived IsAnyBitSet event, so listeners on the whole
            // mask see the new bits first.
            if (oldBits != bits)
            {
                FireValueChanged(oldBits, bits);
            }

            if (isAnyBitSet != null)
            {
                var oldBool = oldBits != 0;
                var newBool = bits != 0;
                
                // Fires only when the mask moves between zero and non-zero, for example from 0b100
                // to 0b110 gives no event.
                if (oldBool != newBool)
                {
                    isAnyBitSet.Fire(oldBool, newBool);
                }
            }
        }
    }

    public bool this[ulong bitFlag]
    {
        get { return (bits & bitFlag) != 0; }
        // bitFlag may hold several bits, and they are all set or cleared together.
        set { Value = value ? bits | bitFlag : bits & ~bitFlag; }
    }

    /// <summary>
    /// Gets the next bit to be used for a flag.
    /// </summary>
    public ulong NextBitFlag( bool initialValue = false )
    {
        // After 64 flags nextBit has doubled past bit 63 to 0, which this check refuses.
        Contract.Requires( nextBit != 0 && nextBit <= MaxBit, "cannot support more than 64 flags" );
        ulong flag = nextBit;
        nextBit *= 2;
        // Writes the initial state at once, so clearing a bit that is already clear raises no
        // event.
        this[flag] = initialValue;
        return flag;
    }

    /// <summary>
    /// Gets an object representing a single flag value.
    /// </summary>
    public BitValue NextToggleValue( bool initialValue = false )
    {
        return new BitValue( this, NextBitFlag( initialValue ) );
    }

    /// <summary>
    /// Toggles a bit-flag and returns whether it is now true or false.
    /// </summary>
    public bool Toggle( ulong bitFlag )
    {
        bool val = !this[bitFlag];
        this[bitFlag] = val;
        return val;
    }

    /// <summary>
    /// A wrapper to treat a single flag bit as a mutable bool value.
    /// </summary>
    public class BitValue : BaseMutableValue<bool>, IDisposable
    {
        private readonly ulong bit;
        private readonly BitFlagsValue flags;

        public BitValue( BitFlagsValue flags, ulong bit )
        {
            this.bit = bit;
            this.flags = flags;
            // Each BitValue subscribes to the shared mask. Dispose it to stop the mask from
            // holding it alive.
            flags.WhenChanged += OnFlagsChanged;
        }

        public void Dispose()
        {
            flags.WhenChanged -= OnFlagsChanged;
        }

        public override bool Value
        {
            get { return flags[bit]; }
            set { flags[bit] = value; }
        }

        private void OnFlagsChanged( ulong oldValues, ulong newValues )
        {
            bool oldVal = ( oldValues & bit ) != 0;
            bool newVal = ( newValues & bit ) != 0;
            // Changes to other bits are filtered out, so only this bit's transitions reach
            // listeners.
            if ( oldVal != newVal )
            {
                FireValueChanged( oldVal, newVal );
            }
        }
    }

    /// <summary>
    /// A wrapper class to simulate a bool containing whether any bit is set
    /// </summary>
    [Obfuscation(Exclude = false)]
    private class IsAnyBitSetValue : BaseValue<bool>
    {
        private readonly BitFlagsValue bitFlags;

        public IsAnyBitSetValue(BitFlagsValue flags)
        {
            this.bitFlags = flags;
        }
        
        /// <summary>
        /// Reads the owner's field directly, since the owner fires this value's events itself.
        /// </summary>
        public override bool Value { get { return bitFlags.bits != 0; } }

        public void Fire( bool oldValue, bool newValue )
        {
            FireValueChanged( oldValue, newValue );
        }
    }
}
