/// <summary>
/// The state of a value, without its type: whether it is set, still pending, or failed.
/// </summary>
public interface IValueBase
{
    bool IsSet { get; }

    bool IsPending { get; }

    bool IsError { get; }
}
