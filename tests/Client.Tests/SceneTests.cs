/*
 * Checks scene components and helpers by building small GameObject hierarchies, stepping the
 * engine loop and asserting on events, bounds, positions, names and materials. The constructor
 * resets EngineLoop, and xUnit builds a new instance for every test. That reset clears objects,
 * reported contacts, frame time and the Resources store, so nothing from one test leaks into
 * another. Box and Child build hierarchies, and Describe flattens one into a string for the merge
 * theory. Several asserts come only after a Step that follows a Destroy or a scene load, because
 * destruction shows through Unity's overloaded == on a later frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// Scene components and helpers (jobs C1–C9), driven through the stand-in engine loop.
public class SceneTests
{
    public SceneTests()
    {
        EngineLoop.Reset();
    }

    /// <summary>
    /// Equals always answers true and GetHashCode always 1, so any two Targets call themselves
    /// equal; the comparer test relies on this to show that CursorTargetEqualityComparer still
    /// tells two distinct instances apart.
    /// </summary>
    private sealed class Target : ICursorTarget
    {
        public override bool Equals(object obj) => true;

        public override int GetHashCode() => 1;
    }

    /// <summary>
    /// A null parent leaves the new object at the scene root; the size replaces the collider's
    /// default size.
    /// </summary>
    private static BoxCollider Box(string name, Vector3 size, Transform parent = null)
    {
        var go = new GameObject(name);
        go.transform.parent = parent;
        var box = go.AddComponent<BoxCollider>();
        box.size = size;
        return box;
    }

    private static GameObject Child(string name, GameObject parent)
    {
        var go = new GameObject(name);
        go.transform.parent = parent.transform;
        return go;
    }

    /// <summary>
    /// Lists a transform's children in order, comma-separated, and puts each child's own children
    /// in parentheses; the root's own name is left out. For example, dest holding A (with a1) and B
    /// gives "A(a1),B".
    /// </summary>
    private static string Describe(Transform t) =>
        string.Join(",", t.Cast<Transform>().Select(c => c.name + (c.childCount > 0 ? "(" + Describe(c) + ")" : "")));

    // C1
    [Fact]
    public void ColliderEventListener_TurnsReportedContactsIntoEvents_AndEventsAddsItOnce()
    {
        var a = Box("a", Vector3.one);
        var b = Box("b", Vector3.one);
        // Calling Events twice must give back the same listener and leave exactly one
        // ColliderEventListener on the object.
        var listener = a.Events();
        Assert.Same(listener, a.Events());
        Assert.Single(a.GetComponents<ColliderEventListener>());

        var seen = new List<string>();
        listener.TriggerEnter += c => seen.Add("trigger enter " + c.name);
        listener.TriggerExit += c => seen.Add("trigger exit " + c.name);
        // Collision handlers receive a Collision, so the other box's name is read through
        // c.collider.
        listener.CollisionEnter += c => seen.Add("collision enter " + c.collider.name);
        listener.CollisionExit += c => seen.Add("collision exit " + c.collider.name);
        // Contacts are reported in both directions, (a, b) and (b, a), and a's listener is
        // expected to hear both with "b" as the other side; the strings are checked only after the
        // Step.
        EngineLoop.ReportTrigger(a, b, true);
        EngineLoop.ReportTrigger(b, a, false);
        EngineLoop.ReportCollision(a, b, true);
        EngineLoop.ReportCollision(b, a, false);
        EngineLoop.Step(0.1f);

        // The handlers are expected to fire in the order the contacts were reported.
        Assert.Equal(new[] { "trigger enter b", "trigger exit b", "collision enter b", "collision exit b" }, seen);
    }

    [Fact]
    public void ColliderUtil_BoundsContainmentAndLargestCollider()
    {
        var root = new GameObject("root");
        var small = Box("small", new Vector3(1, 1, 1), root.transform);
        var large = Box("large", new Vector3(2, 4, 2), root.transform);
        large.transform.position = new Vector3(10, 0, 0);
        large.transform.rotation = Quaternion.Euler(0, 0, 90);
        // root has no collider of its own; the search covers its children and picks large, whose
        // volume 2·4·2 = 16 beats small's 1.
        Assert.Same(large, root.GetLargestCollider());

        // Rotated 90° about z, the box spans 4 along x and 2 along y.
        Assert.True(large.ContainsPoint(new Vector3(11.9f, 0.9f, 0)));
        // After the 90° turn about z, large spans x 8..12 and y −1..1 around (10, 0, 0), so (11.9,
        // 0.9) lies inside and y = 1.5 lies outside.
        Assert.False(large.ContainsPoint(new Vector3(10, 1.5f, 0)));

        var probe = new GameObject("probe");
        probe.transform.position = new Vector3(8.5f, 0, 0);
        // x = 8.5 lies in large's 8..12 span, but outside small's ±0.5 box at the origin; a null
        // collider gives false rather than throwing.
        Assert.True(probe.IsBoundedBy(large));
        Assert.False(probe.IsBoundedBy(small));
        Assert.False(probe.IsBoundedBy((Collider)null));
    }

    // C2
    [Fact]
    public void CornersBehaviour_BuildsEightCornersFromItsPrefab_AtHalfTheBoxSize()
    {
        var prefab = new GameObject("Corner");
        var go = new GameObject("box");
        go.AddComponent<BoxCollider>().size = new Vector3(2, 4, 6);
        var corners = go.AddComponent<CornersBehaviour>();
        // CornerPrefab is a non-public instance field, so it is set by reflection, and this
        // happens before the first Step, after which the corners are expected to exist.
        typeof(CornersBehaviour).GetField("CornerPrefab", BindingFlags.Instance | BindingFlags.NonPublic)
            .SetValue(corners, prefab);
        EngineLoop.Step(0.1f);

        // The eight corners are expected under a child named "Corners", each a clone of the
        // prefab, active and scaled to 0.02.
        var holder = go.transform.Find("Corners");
        Assert.Equal(8, holder.childCount);
        var positions = holder.Cast<Transform>().Select(t => t.localPosition).ToList();
        foreach (var t in holder.Cast<Transform>())
        {
            Assert.Equal("Corner(Clone)", t.name);
            Assert.True(t.gameObject.activeSelf);
            Assert.Equal(new Vector3(0.02f, 0.02f, 0.02f), t.localScale);
        }
        // Corners sit at half the box size: (2, 4, 6) halves to (±1, ±2, ±3), giving the 2·2·2 = 8
        // combinations checked here.
        foreach (var x in new[] { -1f, 1f })
        foreach (var y in new[] { -2f, 2f })
        foreach (var z in new[] { -3f, 3f })
        {
            Assert.Contains(new Vector3(x, y, z), positions);
        }

        // Turning ShowCorners off is expected to deactivate the corners on the next step while
        // keeping them in the holder.
        corners.ShowCorners = false;
        EngineLoop.Step(0.1f);
        Assert.All(holder.Cast<Transform>(), t => Assert.False(t.gameObject.activeSelf));
    }

    // C3
    [Fact]
    public void HMDTweenFade_FadeOutReachesOneOverTheDuration_AndFadeInReturnsToZero()
    {
        var go = new GameObject("camera");
        var fade = go.AddComponent<HMDTweenFade>();
        var runner = go.AddComponent<Runner>();
        bool fadedOut = false, fadedIn = false;
        // A step with no fade requested leaves the value at 0.
        EngineLoop.Step(0.35f);
        Assert.Equal(0f, fade.fadeValue);

        fade.FadeOut();
        // Wait flips fadedOut only once the fade's own wait enumerator has finished; it is still
        // false at the midpoint.
        runner.StartCoroutine(Wait(fade.WaitOnFadeOut(), () => fadedOut = true));
        EngineLoop.Step(0.35f);
        Assert.InRange(fade.fadeValue, 0.01f, 0.99f);
        Assert.False(fadedOut);
        // After 0.35 s the value is strictly between 0 and 1, and after 0.7 s it is exactly 1, so
        // the default duration is expected to fall in that window.
        EngineLoop.Step(0.35f);
        Assert.Equal(1f, fade.fadeValue);
        Assert.True(fadedOut);

        fade.FadeIn();
        runner.StartCoroutine(Wait(fade.WaitOnFadeIn(), () => fadedIn = true));
        // Three steps of 0.35 s (1.05 s) are enough for the default fade-in to reach 0 and end its
        // wait.
        EngineLoop.Run(3, 0.35f);
        Assert.Equal(0f, fade.fadeValue);
        Assert.True(fadedIn);

        // SetFaded jumps straight to the end value without a step.
        fade.SetFaded(true);
        Assert.Equal(1f, fade.fadeValue);
        fade.SetFaded(false);
        fade.FadeOut(2f);
        // Halfway through a 2 s fade-out, so the value is strictly between 0 and 1 here.
        EngineLoop.Step(1f);
        float midway = fade.fadeValue;
        fade.FadeIn(0.3f); // remade mid-fade: goes on from where the fade is, and the old tween stops
        Assert.Equal(midway, fade.fadeValue, 4);
        // 3 × 0.2 = 0.6 s covers the 0.3 s fade-in.
        EngineLoop.Run(3, 0.2f);
        Assert.Equal(0f, fade.fadeValue);
        fade.FadeOut(2f);
        fade.SetFaded(true); // fully faded with a tween of another duration too
        Assert.Equal(1f, fade.fadeValue);
        fade.FadeIn(0.3f); // a tween remade while faded fades back in
        EngineLoop.Run(2, 0.2f);
        Assert.Equal(0f, fade.fadeValue);

        var material = fade.fadeMaterial;
        Assert.Equal("Legacy Shaders/Transparent/VertexLit", material.shader.name);
        // Destroying the camera object is expected to destroy the fade material on the next step;
        // Unity's overloaded == reports a destroyed object as null, so the test uses == instead of
        // Assert.Null.
        UnityEngine.Object.Destroy(go);
        EngineLoop.Step(0.1f);
        Assert.True(material == null);
    }

    /// <summary>
    /// Yielding the inner enumerator makes the coroutine runner wait until it finishes, and only
    /// then is the callback called.
    /// </summary>
    private static System.Collections.IEnumerator Wait(System.Collections.IEnumerator wait, Action then)
    {
        yield return wait;
        then();
    }

    // C4
    [Fact]
    public void LocalMaterialLookup_HandsOutOneLocalMaterialPerSharedName()
    {
        var skin = new Material(Shader.Find("Unlit")) { name = "Skin" };
        var other = new Material(Shader.Find("Standard")) { name = "Other" };
        var root = new GameObject("root");
        var lookup = root.AddComponent<LocalMaterialLookup>();
        var first = Child("first", root).AddComponent<Renderer>();
        first.sharedMaterials = new[] { other, skin };
        var second = Child("second", root).AddComponent<Renderer>();
        second.sharedMaterials = new[] { skin };
        // second is inactive but is still expected to receive the local copy.
        second.gameObject.SetActive(false);

        // The first request copies the shared material once. The copy is named after the first
        // renderer's GameObject instance ID, and that one copy goes into every slot that held the
        // shared material; the shared original keeps its name.
        var local = lookup.GetLocalMaterialBySharedName("Skin");
        Assert.NotSame(skin, local);
        Assert.Equal("Skin (Local [" + first.gameObject.GetInstanceID() + "])", local.name);
        Assert.Equal("Skin", skin.name);
        Assert.Same(local, first.sharedMaterials[1]);
        Assert.Same(local, second.sharedMaterials[0]);
        // Asking again returns the same copy, not a second one.
        Assert.Same(local, lookup.GetLocalMaterialBySharedName("Skin"));

        // After clearing, the renamed instance is found again by its suffixed name.
        lookup.ClearMaterials();
        Assert.Same(local, lookup.GetLocalMaterialBySharedName("Skin"));
        // The same instance is also reached by its shader's name, and an unknown name gives null.
        Assert.Same(local, lookup.GetLocalMaterialBySharedShaderName("Unlit"));
        Assert.Null(lookup.GetLocalMaterialBySharedName("Missing"));
    }

    // Slips: giving a further slot, or copying a first match in a later slot, made copies of the
    // renderer's other slots.
    [Fact]
    public void LocalMaterialLookup_CopiesOnlyTheMatchingSlots()
    {
        var skin = new Material(Shader.Find("Unlit")) { name = "Skin" };
        var metal = new Material(Shader.Find("Standard")) { name = "Metal" };
        var root = new GameObject("avatar");
        var lookup = root.AddComponent<LocalMaterialLookup>();
        // body and hands hold the two materials in opposite orders, so a copy landing in the wrong
        // slot would break the order checks below.
        var body = Child("body", root).AddComponent<Renderer>();
        body.sharedMaterials = new[] { metal, skin };
        var hands = Child("hands", root).AddComponent<Renderer>();
        hands.sharedMaterials = new[] { skin, metal };
        var localSkin = lookup.GetLocalMaterialBySharedName("Skin");
        var localMetal = lookup.GetLocalMaterialBySharedName("Metal");
        // Each renderer keeps its slot order, with every slot replaced only by the copy of its own
        // material.
        Assert.Equal(new[] { localMetal, localSkin }, body.sharedMaterials);
        Assert.Equal(new[] { localSkin, localMetal }, hands.sharedMaterials);
    }

    // C5
    [Fact]
    public void Persist_KeepsItsObjectWhenTheHostLoadsAnotherScene()
    {
        var kept = new GameObject("kept");
        kept.AddComponent<Persist>();
        var keptChild = Child("child", kept);
        var dropped = new GameObject("dropped");

        // Loading another scene is expected to destroy objects without Persist, while the Persist
        // object and its child survive; Unity's == reports destroyed objects as null.
        SceneManager.LoadScene("Other");
        Assert.True(dropped == null);
        Assert.False(kept == null);
        Assert.False(keptChild == null);
    }

    // C6
    [Fact]
    public void GameObjectExtensions_PathFindAndTraverse()
    {
        var root = new GameObject("r");
        var a = Child("a", root);
        var a1 = Child("a1", a);
        var a11 = Child("a11", a1);
        var hidden = Child("hidden", root);
        hidden.SetActive(false);

        // The path runs from the root down, joined by slashes.
        Assert.Equal("r/a/a1/a11", a11.GetPath());
        Assert.Same(a1, root.FindInChildren("a1"));
        // FindInChildren skips inactive objects unless its second argument is true.
        Assert.Null(root.FindInChildren("hidden"));
        Assert.Same(hidden, root.FindInChildren("hidden", true));

        var seen = new List<string>();
        // With false the root is left out, and the walk is depth-first and pre-order: a, then a1,
        // then a11, then hidden.
        root.Traverse(go => seen.Add(go.name), false);
        Assert.Equal(new[] { "a", "a1", "a11", "hidden" }, seen);
        seen.Clear();
        // The int form includes the root, and at 1 it still visits a1 but stops before a11.
        root.Traverse(go => seen.Add(go.name), 1);
        Assert.Equal(new[] { "r", "a", "a1", "hidden" }, seen);

        UnityEngine.Object.Destroy(root);
        EngineLoop.Step(0.1f);
        // Once its root is destroyed and the loop has stepped, a11 is no longer expected to yield
        // its old path.
        Assert.Equal("", a11.GetPath());
    }

    /// <summary>
    /// dest holds A(a1) and B, and src holds A(a2) and C. Ignore keeps both A's and appends src's
    /// children; Replace drops dest's A and appends src's A and C after B; MergeAndReplaceChildren
    /// is expected to leave only "A(a1,a2)".
    /// </summary>
    [Theory]
    [InlineData(GameObjectExtensions.NameCollisionResolution.Ignore, "A(a1),B,A(a2),C")]
    [InlineData(GameObjectExtensions.NameCollisionResolution.Replace, "B,A(a2),C")]
    [InlineData(GameObjectExtensions.NameCollisionResolution.MergeAndReplaceChildren, "A(a1,a2)")]
    public void GameObjectExtensions_Merge(GameObjectExtensions.NameCollisionResolution strategy, string expected)
    {
        var dest = new GameObject("dest");
        Child("a1", Child("A", dest));
        Child("B", dest);
        var src = new GameObject("src");
        Child("a2", Child("A", src));
        Child("C", src);

        // Merge returns the destination, and src is expected to be destroyed by the next step.
        Assert.Same(dest, dest.Merge(src, strategy));
        EngineLoop.Step(0.1f);
        Assert.Equal(expected, Describe(dest.transform));
        Assert.True(src == null);
    }

    [Fact]
    public void InstantiationHelper_InstantiatesAPrefabCleanly_OrThrowsForAMissingOne()
    {
        var prefab = new GameObject("Crate");
        prefab.transform.localPosition = new Vector3(5, 0, 0);
        prefab.transform.localScale = new Vector3(3, 3, 3);
        // Resources.Add registers the prefab under the path that InstantiatePrefab loads from.
        Resources.Add("Props/Crate", prefab);
        var parent = new GameObject("parent");
        parent.transform.position = new Vector3(0, 1, 0);

        // With a parent, the clone is expected to take the given name and drop the prefab's local
        // offset and scale: its world position equals the parent's (0, 1, 0), and its local scale
        // is one.
        var crate = InstantiationHelper.InstantiatePrefab("Props/Crate", parent.transform, "Named");
        Assert.Equal("Named", crate.name);
        Assert.Same(parent.transform, crate.transform.parent);
        Assert.Equal(new Vector3(0, 1, 0), crate.transform.position);
        Assert.Equal(Vector3.one, crate.transform.localScale);

        // With the fourth argument true and no name, the clone keeps the prefab's scale of 3 and
        // the engine's "(Clone)" suffix, which DebugRemoveCloneFromName then strips.
        var kept = InstantiationHelper.InstantiatePrefab("Props/Crate", null, null, true);
        Assert.Equal("Crate(Clone)", kept.name);
        InstantiationHelper.DebugRemoveCloneFromName(kept);
        Assert.Equal("Crate", kept.name);
        Assert.Equal(new Vector3(3, 3, 3), kept.transform.localScale);

        // An unknown path is expected to throw ContractException naming the path.
        var e = Assert.Throws<ContractException>(() => InstantiationHelper.InstantiatePrefab("Props/Nope"));
        Assert.Equal("Unable to find Prefab[Props/Nope]", e.Message);
    }

    // C7
    [Fact]
    public void Interpolators_ReachTheMidpointAtHalfTheDuration()
    {
        var v = new InterpolatedVector3();
        var q = new InterpolatedQuaternion();
        Assert.Equal(Vector3.zero, v.InterpolatedValue);
        // Unity's Quaternion == compares approximately, which absorbs rounding in the rotation
        // math.
        Assert.True(q.InterpolatedValue == Quaternion.identity);
        // Both start at zero or identity and are first aimed at that same value, so the second
        // target below begins from rest at time 1.
        v.SetTarget(new Vector3(0, 0, 0), 2f);
        q.SetTarget(Quaternion.identity, 2f);
        EngineLoop.Step(1f);
        v.SetTarget(new Vector3(4, 2, 0), 2f);
        q.SetTarget(Quaternion.Euler(0, 90, 0), 2f);

        EngineLoop.Step(1f);
        // The new 2 s target was set at time 1, so at time 2 half the duration has passed and the
        // value is midway: (4, 2, 0)/2 = (2, 1, 0), and 90°/2 = 45°.
        Assert.Equal(new Vector3(2, 1, 0), v.InterpolatedValue);
        Assert.True(q.InterpolatedValue == Quaternion.Euler(0, 45, 0));
        // Two more seconds pass the end of the tween, so both values settle exactly on the target.
        EngineLoop.Run(2, 1f);
        Assert.Equal(new Vector3(4, 2, 0), v.InterpolatedValue);
        Assert.True(q.InterpolatedValue == Quaternion.Euler(0, 90, 0));
    }

    // C8
    [Fact]
    public void ResourceLoader_CachesALoad_AndReloadsOnATypeMismatch()
    {
        var material = new Material(Shader.Find("Standard"));
        var shader = Shader.Find("Unlit");
        Resources.Add("shared", material);
        // The same path holds a Material and a Shader, and Load<T> is expected to return the one
        // of the requested type.
        Resources.Add("shared", shader);
        Resources.Add("mat", material);
        var loader = new ResourceLoader();
        Assert.Same(material, loader.Load<Material>("shared"));
        Assert.Same(shader, loader.Load<Shader>("shared"));
        Assert.Null(loader.Load<Material>("missing"));

        var preloading = new ResourceLoader();
        var runner = new GameObject("runner").AddComponent<Runner>();
        // PreloadAll runs as coroutines, in a typed form and an untyped form, so a step is needed
        // before their caches fill.
        runner.StartCoroutine(preloading.PreloadAll<Shader>("shared"));
        runner.StartCoroutine(preloading.PreloadAll("mat"));
        EngineLoop.Step(0.1f);

        // Resetting the loop empties the asset store: only the loaders' caches still answer.
        EngineLoop.Reset();
        // The loader's entry for "shared" now holds the Shader, because loading it came after the
        // Material. Asking for the Material misses on type, reloads from the empty store and gets
        // null, as the last assert shows.
        Assert.Same(shader, loader.Load<Shader>("shared"));
        Assert.Same(shader, preloading.Load<Shader>("shared"));
        Assert.Same(material, preloading.Load<Material>("mat"));
        Assert.Null(loader.Load<Material>("shared"));
    }

    // C9
    [Fact]
    public void CursorTargetComparers()
    {
        ICursorTarget a = new Target(), b = new Target();
        var targets = CursorTargetEqualityComparer.Default;
        // The comparer ignores Target.Equals, which always answers true, so a and b stay distinct,
        // two nulls are equal, and {a, b, a} yields a set of 2.
        Assert.True(targets.Equals(a, a));
        Assert.False(targets.Equals(a, b));
        Assert.True(targets.Equals(null, null));
        Assert.Equal(2, new HashSet<ICursorTarget>(new[] { a, b, a }, targets).Count);
        // Hashing null is expected to throw NullReferenceException rather than return a value.
        Assert.Throws<NullReferenceException>(() => targets.GetHashCode(null));

        var types = CursorTargetTypeEqualityComparer.Default;
        Assert.True(types.Equals((CursorTargetType)3, (CursorTargetType)3));
        Assert.False(types.Equals((CursorTargetType)3, (CursorTargetType)4));
        // The type comparer's hash is the enum's underlying value: 7 hashes to 7.
        Assert.Equal(7, types.GetHashCode((CursorTargetType)7));
    }
}
