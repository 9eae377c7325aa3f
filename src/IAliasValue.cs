/// <summary>
/// A value that forwards another value's changes until its listener is detached.
/// </summary>
public interface IAliasValue
{
    void DetachListener();
}
