/*
 * Creates GameObjects, either empty or from prefabs, with the requested parent. Each is reset to
 * its parent's origin with no rotation and, unless told otherwise, unit scale. InstantiatePrefab
 * loads the prefab from Resources and passes it to the GameObject overload of InstantiateCleanly;
 * both overloads finish with MoveToLocalOrigin.
 */
using System.Reflection;
using UnityEngine;

/// <summary>
/// Do not confirm to Unity's lifecycle when calling these methods. The behavior of Awake and Start is undefined and up
/// to the implementer to make sure and call them if necessary.
/// </summary>
[Obfuscation(Exclude = false)]
public static class InstantiationHelper
{
    /// <summary>
    /// Instantiate a gameobject to have a name, no parent, no gameobject transform values, and optionally with a parent.
    ///     I.e., instantiate something to have these values you consider `style`, `clean`, and `normal`
    /// The Awake and Start methods are undefined, and may have been called in any order, and may not have been called at all.
    /// </summary>
    /// <param name="name"></param>
    /// <param name="parent"></param>
    /// <param name="active"></param>
    /// <returns></returns>
    public static GameObject InstantiateCleanly(string name, Transform parent = null, bool active = true)
    {
        // A null parent leaves the object at the scene root. Setting a parent here keeps the world
        // pose, which MoveToLocalOrigin then overwrites.
        var go = new GameObject(name)
        {
            transform =
            {
                parent = parent,
            }
        };
        go.MoveToLocalOrigin();
        go.SetActive(active);
        return go;
    }

    public static GameObject InstantiatePrefab(string prefabNameOrPath, Transform parent = null, string name = null, bool retainScale = false)
    {
        // The path is relative to a Resources folder, and anything loaded that is not a GameObject
        // becomes null through the as cast.
        GameObject prefab = Resources.Load(prefabNameOrPath) as GameObject;
        Contract.CheckNotNull(prefab, "Unable to find Prefab[{0}]", prefabNameOrPath);
        return InstantiateCleanly(prefab, parent, name, retainScale);
    }

    /// <summary>
    /// Instantiate a prefab to have normal and clean values that go, as if instantiated 'cleanly'. If a name is
    /// given, the instantiated gameobject is renamed to it.
    /// The Awake and Start methods are undefined, and may have been called in any order, and may not have been called at all.
    /// </summary>
    /// <param name="original"></param>
    /// <param name="parent"></param>
    /// <param name="name"></param>
    /// <returns></returns>
    public static GameObject InstantiateCleanly(GameObject original, Transform parent = null, string name = null, bool retainScale = false)
    {
        // Any local position and rotation on the prefab root are cleared next; with retainScale,
        // its local scale is kept.
        GameObject go = UnityEngine.Object.Instantiate(original, parent, false);
        go.MoveToLocalOrigin(retainScale);

        // A null or empty name keeps the name Unity gives the copy, which ends in "(Clone)".
        if (!string.IsNullOrEmpty(name))
        {
            go.name = name;
        }

        return go;
    }

    public static void DebugRemoveCloneFromName(GameObject instantiated)
    {
        // Removes every "(Clone)" in the name, so "Box(Clone)(Clone)" becomes "Box".
        instantiated.name = instantiated.name.Replace("(Clone)", "");
    }
}
