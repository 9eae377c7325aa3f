// Stand-in for UnityEngine's Compass, written from this project's calls: the input layers only
// pass the device's compass through and read nothing from it, so it carries nothing.
namespace UnityEngine
{
    public sealed class Compass
    {
    }
}
