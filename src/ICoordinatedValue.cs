/// <summary>
/// An entry of a CoordinatedValueGroup, which fires or cancels its pending change when the group says.
/// </summary>
public interface ICoordinatedValue
{
    bool IsDirty { get; }

    void FireIfDirty();

    void CancelUpdate();

    void Reset();
}
