// Stand-in for UnityEngine's GameObject, written from this project's calls: component lookup into
// a caller's list, and the copying of a hierarchy that Object.Instantiate does.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class GameObject
    {
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results)
        {
            results.Clear();
            CollectInChildren(results, includeInactive);
        }

        /// <summary>Copies this object, its transform, its components (not yet woken) and its
        /// children under parent; copies maps each original to its copy.</summary>
        internal GameObject CloneTree(Transform parent, bool worldPositionStays, Dictionary<Object, Object> copies)
        {
            var clone = new GameObject(name) { active = active };
            copies[this] = clone;
            copies[transform] = clone.transform;
            clone.transform.localPosition = worldPositionStays ? transform.position : transform.localPosition;
            clone.transform.localRotation = worldPositionStays ? transform.rotation : transform.localRotation;
            clone.transform.localScale = worldPositionStays ? transform.lossyScale : transform.localScale;
            clone.transform.SetParent(parent, worldPositionStays);
            foreach (var component in Components)
            {
                if (!(component is Transform))
                {
                    var copy = (Component)Activator.CreateInstance(component.GetType(), true);
                    clone.Attach(copy);
                    copies[component] = copy;
                }
            }
            foreach (Transform child in transform)
            {
                child.gameObject.CloneTree(clone.transform, false, copies);
            }
            return clone;
        }
    }
}
