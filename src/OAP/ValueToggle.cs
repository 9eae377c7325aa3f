using System.Reflection;

namespace OAP {
    /// <summary>
    /// A ValueToggle is the IMutableValue<bool> that serves as a hook to a
    /// Unity Toggle, so that the toggling take place in a SelectorModel instead
    /// </summary>
    [Obfuscation(Exclude = false)]
    public class ValueToggle<T> : BaseMutableValue<bool> {

        /// <summary>
        /// The walue of this IMutableValue<bool>
        /// </summary>
        public override bool Value {
            get {
                // Computed from the selector on every read rather than stored, so it cannot get
                // out of step with it.
                return Selector.Comparer.Equals(Selector.Value, Option);
            }

            set {
                // Setting false on an option that is not selected does nothing; it does not clear
                // another option's selection.
                if (value == Value) { return; }
                // Selecting goes through Selector.Value, which fires the old and new toggles. This
                // toggle's own change event comes from the selector, not from here.
                if (value) { Selector.Value = Option; }
                else { Selector.ClearSelection(); }
            }
        }

        // The option that this toggle selects
        public readonly T Option;

        // The SelectorModel is being toggled
        public readonly SelectorModel<T> Selector;

        // Created by the Selector
        public ValueToggle(T option, SelectorModel<T> selector) {
            Option = option;
            Selector = selector;
        }

        // used by a SelectorModel to send a changed event when the Model is changed
        public void Fire(bool oldValue, bool newValue) { FireValueChanged(oldValue, newValue); }
    }
}
