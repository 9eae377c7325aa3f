/*
 * Extension helpers for colliders and game objects: attaching the event listener, bounds checks
 * and picking colliders by size.
 */
using UnityEngine;

public static class ColliderUtil
{
    public static ColliderEventListener Events(this Collider collider)
    {
        // Reuses an existing listener, so repeated calls share one component and its subscribers.
        var listener = collider.GetComponent<ColliderEventListener>();
        if (listener == null)
        {
            listener = collider.gameObject.AddComponent<ColliderEventListener>();
        }
        return listener;
    }

    /// <summary>
    /// Tests only the transform position, so an object counts as bounded when its pivot is inside
    /// even if its mesh sticks out.
    /// </summary>
    public static bool IsBoundedBy(this GameObject go, Bounds boundsInWorldSpace)
    {
        return boundsInWorldSpace.Contains(go.transform.position);
    }

    public static bool IsBoundedBy(this GameObject go, Collider collider)
    {
        if (collider == null)
        {
            return false;
        }
        return IsBoundedBy(go, collider.bounds);
    }

    /// <summary>
    /// Multiplies half-sizes, which gives one eighth of the real volume and is enough for comparing
    /// boxes; a 2x2x2 box yields 1.
    /// </summary>
    public static float Volume(this Bounds bounds)
    {
        return bounds.extents.x * bounds.extents.y * bounds.extents.z;
    }

    public static Collider GetLargestCollider(this GameObject go)
    {
        Collider largest = null;
        foreach (var collider in go.GetComponentsInChildren<Collider>())
        {
            // The strict > keeps the first of equal-sized colliders; with no colliders found the
            // result is null.
            if (largest == null || Volume(collider.bounds) > Volume(largest.bounds))
            {
                largest = collider;
            }
        }
        return largest;
    }

    public static bool ContainsPoint(this Collider collider, Vector3 worldPosition)
    {
        // ClosestPoint returns the query point itself when it lies inside the collider, so a match
        // within 1e-05 means the point is inside or on the surface.
        return MathExtensions.NearlyEqual(collider.ClosestPoint(worldPosition), worldPosition, 1e-05f);
    }
}
