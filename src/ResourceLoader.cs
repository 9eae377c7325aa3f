/*
 * Caches Unity assets by their Resources path so that later lookups need not load them again. The
 * PreloadAll coroutines start an asynchronous load for each path not already cached, yield once
 * per frame until every request has finished, and then record each asset. Load serves from that
 * cache and falls back to a blocking Resources.Load, with a warning, when the path was never
 * preloaded or holds an object of another type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ResourceLoader {
    private readonly Dictionary<string, UnityEngine.Object> ResourcesByPath;

    public ResourceLoader() {
        ResourcesByPath = new Dictionary<string, UnityEngine.Object>();
    }

    public T Load<T>(string path) where T : UnityEngine.Object {
        var existingResource = ResourcesByPath.Get(path);
        var asT = existingResource as T;

        if (existingResource != null && asT == null) {
            Debug.LogWarningFormat("Preloader: Object '{0} is loaded but the wrong type is being requested: {1} != {2}",
                path, typeof(T), existingResource.GetType());
        }

        // Reached on a cache miss and on a type mismatch; the blocking result replaces the cached
        // entry, even when it is null.
        if (asT == null) {
            float t = Time.realtimeSinceStartup;
            asT = Resources.Load<T>(path);
            ResourcesByPath[path] = asT;
            Debug.LogWarningFormat("Preloader: Requesting resource that wasn't preloaded. Loading stalled update for {0}ms.",
                (Time.realtimeSinceStartup - t) * 1000f);
        }

        return asT;
    }
    
    public IEnumerator PreloadAll(params string[] paths) {
        string[] unloadedPaths = paths.Where(p => !ResourcesByPath.ContainsKey(p)).ToArray();
        ResourceRequest[] requests = unloadedPaths.Select(p => Resources.LoadAsync(p)).ToArray();

        while (!requests.All(r => r.isDone)) {
            yield return YieldInstructionCache.WaitForEndOfFrame;
        }

        // requests[i] was built from unloadedPaths[i], so the indexes line up; a path passed twice
        // is loaded twice and the later asset wins.
        for (int i = 0; i < unloadedPaths.Length; ++i) {
            ResourcesByPath[unloadedPaths[i]] = requests[i].asset;
        }
    }

    public IEnumerator PreloadAll<T>(params string[] paths) where T : UnityEngine.Object {
        string[] unloadedPaths = paths.Where(p => !ResourcesByPath.ContainsKey(p)).ToArray();
        ResourceRequest[] requests = unloadedPaths.Select(p => Resources.LoadAsync(p, typeof(T))).ToArray();

        while (!requests.All(r => r.isDone)) {
            yield return YieldInstructionCache.WaitForEndOfFrame;
        }

        for (int i = 0; i < unloadedPaths.Length; ++i) {
            ResourcesByPath[unloadedPaths[i]] = requests[i].asset;
        }
    }
}
