using System.Reflection;

/// <summary>
/// A mutable value that returns the value of the underlying target value. See AliasValue.
/// </summary>
[Obfuscation(Exclude = false)]
public class AliasMutableValue<T> : BaseMutableValue<T>, IAliasValue
{
    // Marked readonly to ensure it is never set to null. It is up to users of this class to ensure
    // it does not become eligible for garbage collection before it should.
    private readonly IMutableValue<T> Target;

    /// <summary>
    /// Subscribes like AliasValue, so call DetachListener to release this object from the target.
    /// </summary>
    public AliasMutableValue( IMutableValue<T> target )
    {
        Target = target;
        target.WhenChanged += OnChange;
    }

    /// <summary>
    /// Just returns the value that the target is returning
    /// </summary>
    public override T Value
    {
        get { return Target.Value; }
        // Writes go straight through to the target, and any change event comes back to this alias
        // through OnChange.
        set { Target.Value = value; }
    }

    /// <summary>
    /// Detaches the listener from the alias target.  Necessary so that this object can go out of scope.
    /// </summary>
    public void DetachListener()
    {
        Target.WhenChanged -= OnChange;
    }

    /// <summary>
    /// Just delegates the event to the listeners of our object.
    ///
    /// Note that it is assumed that the underlying target value won't fire un-necessary events. This
    /// way we don't need to perform a compare on every frame.
    /// </summary>
    private void OnChange( T oldValue, T newValue )
    {
        FireValueChanged( oldValue, newValue );
    }
}
