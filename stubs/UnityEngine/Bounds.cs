// Stand-in for UnityEngine's Bounds, written from this project's calls: an axis-aligned box
// given by its centre and size, computed for real.
namespace UnityEngine
{
    public struct Bounds
    {
        public Bounds(Vector3 center, Vector3 size)
        {
            this.center = center;
            this.size = size;
        }

        public Vector3 center { get; set; }

        public Vector3 size { get; set; }

        public Vector3 extents => size * 0.5f;

        public bool Contains(Vector3 point)
        {
            var d = point - center;
            var e = extents;
            return Mathf.Abs(d.x) <= e.x && Mathf.Abs(d.y) <= e.y && Mathf.Abs(d.z) <= e.z;
        }
    }
}
