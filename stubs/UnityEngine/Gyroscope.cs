// Stand-in for UnityEngine's Gyroscope, written from this project's calls: the input layers only
// pass the device's gyroscope through; this one is off and at rest.
namespace UnityEngine
{
    public sealed class Gyroscope
    {
        public bool enabled { get; set; }
    }
}
