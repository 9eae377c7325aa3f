// Stand-in for UnityEngine's Resources and ResourceRequest, written from this project's calls: a
// plain asset store that the host or a test fills with Add; a missing path loads as null. An
// asynchronous load is done from the next frame on.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, List<Object>> assets = new Dictionary<string, List<Object>>();

        /// <summary>Stores an asset under a path, as a Resources folder holds it. Several assets of
        /// different types may share a path.</summary>
        public static void Add(string path, Object asset)
        {
            if (!assets.TryGetValue(path, out var list))
            {
                assets[path] = list = new List<Object>();
            }
            list.Add(asset);
        }

        internal static void Clear()
        {
            assets.Clear();
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        /// <summary>The first asset at path of the given type, or null.</summary>
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (assets.TryGetValue(path, out var list))
            {
                foreach (var asset in list)
                {
                    if (systemTypeInstance.IsInstanceOfType(asset))
                    {
                        return asset;
                    }
                }
            }
            return null;
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static ResourceRequest LoadAsync(string path)
        {
            return LoadAsync(path, typeof(Object));
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            return new ResourceRequest(Load(path, type));
        }
    }

    public class ResourceRequest : YieldInstruction
    {
        private readonly int requestFrame = EngineLoop.FrameCount;

        internal ResourceRequest(Object asset)
        {
            this.asset = asset;
        }

        public bool isDone => EngineLoop.FrameCount > requestFrame;

        public Object asset { get; }
    }
}
