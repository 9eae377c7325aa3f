// Stand-in for UnityEngine's Compass, written from this project's calls: the input layers only
// pass the device's compass through; this one is off.
namespace UnityEngine
{
    public sealed class Compass
    {
        public bool enabled { get; set; }
    }
}
