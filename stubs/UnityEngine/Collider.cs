// Stand-in for UnityEngine's Collider and BoxCollider, written from this project's calls: world
// bounds and closest points are computed from the box and its transform. Contacts are reported by
// the host through EngineLoop.ReportCollision/ReportTrigger.
namespace UnityEngine
{
    public abstract class Collider : Component
    {
        /// <summary>The axis-aligned world box around the collider.</summary>
        public abstract Bounds bounds { get; }

        /// <summary>The point on or in the collider nearest to position; position itself when inside.</summary>
        public abstract Vector3 ClosestPoint(Vector3 position);
    }

    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;

        public override Bounds bounds
        {
            get
            {
                var min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
                var max = -min;
                for (int i = 0; i < 8; i++)
                {
                    var corner = transform.TransformPoint(Vector3.Scale(size * 0.5f,
                        new Vector3((i & 1) == 0 ? -1 : 1, (i & 2) == 0 ? -1 : 1, (i & 4) == 0 ? -1 : 1)));
                    min = new Vector3(Mathf.Min(min.x, corner.x), Mathf.Min(min.y, corner.y), Mathf.Min(min.z, corner.z));
                    max = new Vector3(Mathf.Max(max.x, corner.x), Mathf.Max(max.y, corner.y), Mathf.Max(max.z, corner.z));
                }
                return new Bounds((min + max) * 0.5f, max - min);
            }
        }

        public override Vector3 ClosestPoint(Vector3 position)
        {
            var local = transform.InverseTransformPoint(position);
            var hi = size * 0.5f;
            var lo = -hi;
            return transform.TransformPoint(new Vector3(Mathf.Clamp(local.x, lo.x, hi.x),
                Mathf.Clamp(local.y, lo.y, hi.y), Mathf.Clamp(local.z, lo.z, hi.z)));
        }
    }
}
