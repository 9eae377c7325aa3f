/// <summary>
/// A value that can be read and watched for changes.
/// </summary>
public interface IValue<T> : IValueBase, FrameAwareChangeable
{
    T Value { get; }

    event ValueChanged<T> WhenChanged;

    void NowAndWhenChanged( ValueChanged<T> listener );
}
