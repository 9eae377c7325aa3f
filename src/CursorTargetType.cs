/// <summary>
/// Kind of cursor target; CursorTargetTypeEqualityComparer compares it and uses its integer value.
/// </summary>
public enum CursorTargetType
{
}
