using System.Text;

/// <summary>
/// Writes one entry of a collection; isLastEntry is true for the final one only.
/// </summary>
public delegate void EntryFormatter(StringBuilder stringBuilder, object entry, bool isLastEntry);
