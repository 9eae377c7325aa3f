// Stand-in for UnityEngine's IMECompositionMode, written from this project's calls. Values are the engine's.
namespace UnityEngine
{
    public enum IMECompositionMode
    {
        Auto = 0,
    }
}
