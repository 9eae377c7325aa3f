// Stand-in for UnityEngine's Gyroscope, written from this project's calls: the input layers only
// pass the device's gyroscope through and read nothing from it, so it carries nothing.
namespace UnityEngine
{
    public sealed class Gyroscope
    {
    }
}
