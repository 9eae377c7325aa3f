/// <summary>
/// Something the cursor can point at. CursorTargetEqualityComparer compares targets by reference
/// only, so the interface needs no members.
/// </summary>
public interface ICursorTarget
{
}
