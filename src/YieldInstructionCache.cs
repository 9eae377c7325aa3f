using UnityEngine;

/// <summary>
/// Shared yield instructions, so coroutines don't allocate a new one on every wait.
/// </summary>
public static class YieldInstructionCache
{
    public static readonly WaitForEndOfFrame WaitForEndOfFrame = new WaitForEndOfFrame();
}
