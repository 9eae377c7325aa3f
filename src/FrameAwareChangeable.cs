/// <summary>
/// Something that records the frame of its last change (see FrameAwareChangeableUtil).
/// </summary>
public interface FrameAwareChangeable
{
    int FrameAtLastChange { get; }
}
