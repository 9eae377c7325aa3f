/*
 * Holds a process-wide flag that starts false and becomes true once Initialize is called.
 */
namespace Microsoft.MixedReality.WebRTC.Unity
{
    public static class Android
    {
        public static bool IsInitialized { get; private set; }

        static Android()
        {
            IsInitialized = false;
        }

        public static void Initialize()
        {
            IsInitialized = true;
        }
    }
}
