using System;
using System.Collections.Generic;

namespace OAP {
    using System.Reflection;

    /// <summary>
    /// An object that holds a T reference, that can be changed at any time, with event notifications
    /// whenever it has been changed. Intended for the commonly repeated pattern of
    ///   - Multiple Options, one of which is selected at any one time, i.e. a radio-button group
    ///     (but note that no option need be selected)
    ///   - At most one Option is selected at any one time
    ///   - When another option is selected, the previously-selected option becomes unselected
    /// </summary>
    /// <typeparam name="T">The type of the selected options</typeparam>
    [Obfuscation(Exclude = false)]
    public class SelectorModel<T> : MutableValue<T> {

        /// <summary>
        /// Value of the currently-selected option
        /// </summary>
        public override T Value {
            get { return base.Value; }

            set {
                T oldValue = base.Value;
                // Setting the same value again is a no-op and fires no toggle events.
                if (Comparer.Equals(value, oldValue)) { return; }
                // DefaultValue is always accepted even when it is not a registered option; any
                // other unregistered value throws.
                if (!Comparer.Equals(value, DefaultValue) && !options.Contains(value)) {

                    throw new Exception($"value {value} is not a registered option of this SelectorModel");
                }
                // The base value is stored before the toggles fire, so handlers already read the
                // new selection.
                base.Value = value;

                /// Synchronize fields and fire changes with Toggles
                if (oldValue != null) {
                    toggles.Get(oldValue)?.Fire(true, false);
                }
                if (value != null) {
                    toggles.Get(value)?.Fire(false, true);
                }
            }
        }

        /// <summary>
        /// All options that have been added, in the order they were added
        /// </summary>
        public readonly IList<T> Options;

        /// <summary>
        /// The Value that is considered to mean "None of the Options is selected"
        /// "This value need not be among the options. The rule that makes an Option selected is
        ///  Option == Value
        /// (where 'Value' is the currently-selected value)
        /// If nothing is chosen, the Value is DefaultValue.
        /// </summary>
        public readonly T DefaultValue;

        /// <summary>
        /// Create the Selector with no choices selected
        /// </summary>
        public SelectorModel() : this(default(T)) { }

        /// <summary>
        /// Create the Selector with its current selection set to defaultV
        /// </summary>
        /// <param name="defaultValue">The value that is considered 'no option specified'</param>
        public SelectorModel(T defaultValue) : base(defaultValue) {
            // The list, dictionary and IsAnythingSelected are built before Options, because
            // IsAnythingSelected reads Value while it is being constructed.
            options = new List<T>();
            DefaultValue = defaultValue;
            toggles = new Dictionary<T, ValueToggle<T>>();
            IsAnythingSelected = new IsAnythingSelectedValue<T>(this);

            // Options is a read-only view over the live list, so later AddOption and RemoveOption
            // calls show through it.
            Options = options.AsReadOnly();
        }

        /// <summary>
        /// True if a selection has been made (i.e. DefaultValue is not selected)
        /// </summary>
        public override bool IsSet => !Comparer.Equals(Value, DefaultValue);


        /// <summary>
        /// Add an option to the Selector, so that it can be selected.
        /// Adding an option that is already present adds it only once.
        /// </summary>
        /// <param name="option">The Option to Add</param>
        /// <returns>an IValueToggle which serves as the 'hook' </returns>
        public virtual IMutableValue<bool> AddOption(T option) {
            // Duplicates are ignored, but a toggle is still returned, the same one as before.
            if (!options.Contains(option)) { options.Add(option); }
            return ToggleFor(option);
        }

        public void AddOptions(params T[] options) {
            foreach (T opt in options) AddOption(opt);
        }

        public void RemoveOption(T option) {
            // The selection is cleared while the option is still registered, so its toggle fires
            // the change to false.
            if (!options.Contains(option)) { return; }
            if (IsSelected(option)) ClearSelection();
            // The cached toggle in toggles is kept, so adding the option again returns the same
            // toggle.
            options.Remove(option);
        }

        /// <summary>
        /// Clear the currently-selected option so that nothing is selected.
        /// Exactly the same asSetting Value = DefaultValue;
        /// </summary>
        public void ClearSelection() => Value = DefaultValue;

        /// <summary>
        /// Returns true if thisOption is the currently selected Option, same as Value == thisOption
        /// </summary>
        /// <param name="option">the Option to test </param>
        /// <returns>true if Value == option</returns>
        public bool IsSelected(T option) { return Comparer.Equals(Value, option); }

        /// <summary>
        /// Returns an IValueToggle for the given Option.
        /// IValueToggle exposes all the interfaces a Toggle has.  Its semantics are that 
        /// the IValueToggle has a 'Value' bool.  It is set to true by making the 'forOption' the
        /// selected option of its underlying SelectorModel, and set to false by ClearSelection.
        /// </summary>
        /// <param name="option">The option of the SelectorModel to which this Selector applies</param>
        /// <returns>A boolean IValueToggle that can be used to make the option selected or de-selected</returns>
        public ValueToggle<T> ToggleFor(T option) {
            // Toggles exist only for registered options, and ToggleFor throws otherwise.
            if (!options.Contains(option)) {
                throw new Exception($"option {option} has not been added to this Selector");
            }
            ValueToggle<T> valueToggle;
            // One toggle per option, so every listener shares the same change events.
            if (toggles.TryGetValue(option, out valueToggle)) { return valueToggle; }
            valueToggle = new ValueToggle<T>(option, this);

            toggles[option] = valueToggle;
            return valueToggle;
        }


        // options that have been registered with the Selector
        private readonly List<T> options;

        // All the IMutableValue<bool>s that have been created, i.e. the Hooks to regular Toggles as expected by Unity
        private readonly Dictionary<T, ValueToggle<T>> toggles;

        /// <summary>
        /// A boolean IValue that is true when Value is not the same as DefaultValue
        /// </summary>
        public readonly IValue<bool> IsAnythingSelected;
    }
}
