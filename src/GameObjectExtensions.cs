/*
 * Helpers for Unity hierarchies: finding a descendant by name, building a slash-separated path,
 * merging one object's children into another, visiting descendants, static batching, and resetting
 * local transforms. Depending on the strategy, Merge goes either to MergeAndReplaceChildren or to
 * its own loop, and both rely on the private Children, Reparent and Destroy helpers.
 * UnityEngine.Object.Destroy takes effect at the end of the frame, so destroyed objects remain in
 * the hierarchy until then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RSG;
using UnityEngine;

public static class GameObjectExtensions
{
    /// <summary>
    /// Finds a child with a given name, rather than having to give the full path
    /// if you already know the name of the prefab you want.
    /// 
    /// This performs a breadth first search. Names are case sensitive.
    /// This will return the first game object with the matching name.
    /// </summary>
    public static GameObject FindInChildren(this GameObject go, string name, bool includeInactive = false)
    {
        // The root itself comes first in the results, so a root with the matching name is
        // returned. The results land in the shared cachedTransforms list and stay there until the
        // next call.
        go.GetComponentsInChildren<Transform>(includeInactive, cachedTransforms);
        for (var i = 0; i < cachedTransforms.Count; i++)
        {
            var t = cachedTransforms[i];
            if (t.gameObject.name == name)
            {
                return t.gameObject;
            }
        }

        return null;
    }

    public static string GetPath(this GameObject go)
    {
        // This uses Unity's overloaded truth test, so it catches destroyed objects as well as
        // null; both get an error log and an empty path.
        if (!go)
        {
            Debug.LogError("Tried to get path of destroyed game object");
            return "";
        }

        var path = go.name;
        var parent = go;
        // Each ancestor's name is prepended: a child "Hand" under "Rig" under "Player" gives
        // "Player/Rig/Hand".
        while (parent.transform.parent != null)
        {
            parent = parent.transform.parent.gameObject;
            path = parent.name + "/" + path;
        }

        return path;
    }

    public enum NameCollisionResolution
    {
        Ignore,
        Replace,
        MergeAndReplaceChildren,
    }

    public static bool RequiresCollisionCheck(this NameCollisionResolution nameCollisionResolution)
    {
        return nameCollisionResolution == NameCollisionResolution.Replace
            || nameCollisionResolution == NameCollisionResolution.MergeAndReplaceChildren;
    }

    public static GameObject Merge(this GameObject dest, GameObject src, NameCollisionResolution strategy = NameCollisionResolution.Ignore)
    {
        return dest.transform.Merge(src.transform, strategy).gameObject;
    }

    private static Transform Merge(this Transform dest, Transform src, NameCollisionResolution strategy = NameCollisionResolution.Ignore)
    {
        if (strategy == NameCollisionResolution.MergeAndReplaceChildren)
        {
            return dest.MergeAndReplaceChildren(src);
        }

        // Children are grouped by name, and destChildren is taken before anything moves, so it
        // holds only dest's original children and never the ones moved in from src.
        var srcChildren = src.Children().ToLookup(t => t.name);
        var destChildren = dest.Children().ToLookup(t => t.name);
        foreach (var group in srcChildren)
        {
            // Every child of src moves under dest. Under Replace, dest's original children with
            // the same name are then destroyed; under Ignore, both sets are kept side by side.
            dest.Reparent(group);
            var existing = destChildren[group.Key];
            if (existing.Any() && strategy != NameCollisionResolution.Ignore)
            {
                if (strategy == NameCollisionResolution.Replace)
                {
                    Destroy(existing);
                }
                else
                {
                    throw new Exception("Invalid name collision resolution strategy " + strategy + ".");
                }
            }
        }

        UnityEngine.Object.Destroy(src.gameObject);
        return dest;
    }

    private static Transform MergeAndReplaceChildren(this Transform dest, Transform src)
    {
        // All of src's children move under dest first, so each name group below mixes dest's own
        // children with the newcomers.
        dest.Reparent(src.Children());
        UnityEngine.Object.Destroy(src.gameObject);

        foreach (var group in dest.Children().ToLookup(t => t.name))
        {
            // Find returns the first direct child with that name, and that child gathers the
            // grandchildren of every child in the group, including its own.
            var target = dest.Find(group.Key);
            foreach (var child in group)
            {
                target.Reparent(child.Children());
            }
        }

        foreach (var child in dest.Children())
        {
            // Any child left without children is destroyed, which covers the emptied duplicates
            // and any target that received nothing.
            if (child.childCount == 0)
            {
                UnityEngine.Object.Destroy(child.gameObject);
            }
        }

        return dest;
    }

    private static IEnumerable<Transform> Children(this Transform t)
    {
        // The children are copied into a list so callers can reparent or destroy them while
        // iterating.
        var children = new List<Transform>();
        for (var i = 0; i < t.childCount; i++)
        {
            children.Add(t.GetChild(i));
        }

        return children;
    }

    private static void Destroy(IEnumerable<Transform> transforms)
    {
        foreach (var t in transforms)
        {
            UnityEngine.Object.Destroy(t.gameObject);
        }
    }

    private static void Reparent(this Transform parent, IEnumerable<Transform> children)
    {
        foreach (var child in children)
        {
            child.parent = parent;
        }
    }

    public static void Traverse(this GameObject gameObject, Action<GameObject> action, bool includeRoot = true)
    {
        var gameObjectTransform = gameObject.transform;
        var transforms = gameObject.GetComponentsInChildren<Transform>(true);
        for (var i = 0; i < transforms.Length; i++)
        {
            var t = transforms[i];
            // Passing true to GetComponentsInChildren also reaches inactive objects; setting
            // includeRoot to false skips only this object.
            if (includeRoot || t != gameObjectTransform)
            {
                action(t.gameObject);
            }
        }
    }

    /// <summary>
    /// WARNING: Traverse() traverses all decendent children, but Traverse(depth) only goes a limited number of generations deep
    /// depth is how many generations of children to traverse. 0 for straight children, N for N generations
    /// </summary>
    /// <param name="gameObject"></param>
    /// <param name="action"></param>
    /// <param name="depth"></param>
    /// <param name="includeRoot"></param>
    public static void Traverse(this GameObject gameObject, Action<GameObject> action, int depth, bool includeRoot = true)
    {
        if (includeRoot)
        {
            action(gameObject.transform.gameObject);
        }

        foreach (Transform child in gameObject.transform)
        {
            // Depth 0 acts on the direct children only. Otherwise the recursive call, which leaves
            // includeRoot true, acts on the child and goes one level less deep, so depth 1 reaches
            // grandchildren. Inactive children are visited as well.
            if (depth == 0)
            {
                action(child.gameObject);
            }
            else
            {
                child.gameObject.Traverse(action, depth - 1);
            }
        }
    }

    public static void Traverse(this Transform transform, Action<Transform> action, bool includeRoot = true)
    {
        var transforms = transform.gameObject.GetComponentsInChildren<Transform>(true);
        for (var i = 0; i < transforms.Length; i++)
        {
            var t = transforms[i];
            if (includeRoot || t != transform)
            {
                action(t);
            }
        }
    }

    /// <summary>
    /// Batch static meshes by traversing the object and its children, adding them to a list and then combining them into one mesh.
    /// </summary>
    public static void MakeStaticBatched(GameObject gameObject)
    {
        var gameObjectList = new List<GameObject>();
        Action<List<GameObject>, GameObject> gatherChildrenStep = null;
        // The lambda is declared first and assigned afterwards so it can call itself. It collects
        // every descendant depth-first and leaves out gameObject itself, which Combine takes as
        // the batch root.
        gatherChildrenStep = (children, go) =>
        {
            foreach (Transform child in go.transform)
            {
                children.Add(child.gameObject);
                gatherChildrenStep(children, child.gameObject);
            }
        };

        gatherChildrenStep.Invoke(gameObjectList, gameObject);
        Debug.Log("Static batching " + gameObjectList.Count + " objects.");
        StaticBatchingUtility.Combine(gameObjectList.ToArray(), gameObject);
    }

    public static void SetParentAndMoveToLocalOrigin(this GameObject go, GameObject parent)
    {
        go.transform.parent = parent.transform;
        // The reset happens after parenting, so go ends up at the parent's origin with no rotation
        // and unit scale.
        MoveToLocalOrigin(go);
    }

    public static void MoveToLocalOrigin(this GameObject go, bool retainScale = false)
    {
        go.transform.localPosition = Vector3.zero;
        go.transform.localRotation = Quaternion.identity;
        if (!retainScale)
        {
            go.transform.localScale = Vector3.one;
        }
    }

    private static List<Transform> cachedTransforms = new List<Transform>(20);
}
