// Stand-in for UnityEngine's DeviceOrientation, written from this project's calls. Values are the engine's.
namespace UnityEngine
{
    public enum DeviceOrientation
    {
        Unknown = 0,
    }
}
