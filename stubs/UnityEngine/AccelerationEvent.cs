// Stand-in for UnityEngine's AccelerationEvent, written from this project's calls: the input
// layers only pass these through and read nothing from them, so one carries nothing.
namespace UnityEngine
{
    public struct AccelerationEvent
    {
    }
}
