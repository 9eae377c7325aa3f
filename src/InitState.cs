/// <summary>
/// The initialization state held by an InitStatus.
/// </summary>
public enum InitState
{
    Uninitialized = 0,
    Initialized,
    Failed
}
