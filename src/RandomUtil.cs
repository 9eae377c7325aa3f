/// <summary>
/// Helpers for random choices.
/// </summary>
public static class RandomUtil
{
    /// <summary>
    /// True with a chance of one in n.
    /// </summary>
    public static bool RussianRoulette( int n )
    {
        return UnityEngine.Random.Range( 0, n ) == 0;
    }
}
