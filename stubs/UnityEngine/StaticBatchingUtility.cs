// Stand-in for UnityEngine's StaticBatchingUtility, written from this project's calls. The
// stand-in has no meshes to combine, so Combine does nothing.
namespace UnityEngine
{
    public static class StaticBatchingUtility
    {
        public static void Combine(GameObject[] gos, GameObject staticBatchRoot)
        {
        }
    }
}
