namespace OAP {

    using System.Reflection;

    /// <summary>
    /// An IValue<bool> associated with a SelectorModel.
    /// Fires a value change event when the SelectorModel's value is changed
    /// from DefaultValue to non DefaultValue and back again.
    /// This is useful for making text instructions or tutorial banners disappear
    /// after some first selection has been made.
    /// </summary>
    [Obfuscation(Exclude = false)]
    public class IsAnythingSelectedValue<T> : BaseValue<bool> {
        public IsAnythingSelectedValue(SelectorModel<T> selector) {
            Selector = selector;
            // Starts from the selector's current state, so the first event fires only when that
            // state actually flips.
            PrevValue = Value;
            Selector.WhenChanged += (T oldSelection, T newSelection) => {
                bool currentValue = Value;
                // Selection changes between two non-default options do not flip this value, so
                // they fire nothing.
                if (PrevValue != currentValue) {
                    PrevValue = currentValue;
                    // The old value is always the opposite of the new one, because this runs only
                    // after a flip.
                    FireValueChanged(!currentValue, currentValue);
                }
            };
        }

        /// <summary>
        /// True if the Selector has been set to something othe than its DefaultValue
        /// I.e. if something has been selected
        /// </summary>
        public override bool Value => !Selector.Comparer.Equals(Selector.Value, Selector.DefaultValue);

        // The SelectorModel which is being held underneath
        private readonly SelectorModel<T> Selector;

        // The previously-fired value. This is used to figure out whether a change-event is to be fired
        private bool PrevValue;
    }
}
