// Stand-in for UnityEngine's AccelerationEvent, written from this project's calls: the input
// layers only pass these through.
namespace UnityEngine
{
    public struct AccelerationEvent
    {
        public Vector3 acceleration { get; set; }

        public float deltaTime { get; set; }
    }
}
