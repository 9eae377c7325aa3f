using System.Reflection;

/// <summary>
/// A value that returns the value of the underlying target value.
/// </summary>
[Obfuscation(Exclude = false)]
public class AliasValue<T> : BaseValue<T>, IAliasValue
{
    // Marked readonly to ensure it is never set to null. It is up to users of this class to ensure
    // it does not become eligible for garbage collection before it should.
    private readonly IValue<T> Target;

    /// <summary>
    /// The target's event holds a reference to this alias, so the alias stays alive as long as the
    /// target does until DetachListener is called.
    /// </summary>
    public AliasValue( IValue<T> target )
    {
        Target = target;
        // Forwards the target's change events to this alias's own listeners.
        target.WhenChanged += OnChange;
    }

    /// <summary>
    /// Just returns the value that the target is returning
    /// </summary>
    public override T Value
    {
        get { return Target.Value; }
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
    /// </summary>
    private void OnChange( T oldValue, T newValue )
    {
        FireValueChanged( oldValue, newValue );
    }
}
