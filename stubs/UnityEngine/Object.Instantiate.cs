// Stand-in for UnityEngine's Object.Instantiate, written from this project's calls: a copy of a
// GameObject with its children and components. Fields are copied as Unity serialises them
// (public or [SerializeField], not readonly or [NonSerialized]; every writable field of engine
// components), with references into the copied hierarchy pointed at the copies. Each copied
// behaviour then gets Awake and OnEnable.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Object
    {
        public static T Instantiate<T>(T original, Transform parent, bool instantiateInWorldSpace) where T : Object
        {
            var source = original as GameObject ?? (original as Component).gameObject;
            var copies = new Dictionary<Object, Object>();
            var clone = source.CloneTree(parent, instantiateInWorldSpace, copies);
            clone.name = source.name + "(Clone)";
            foreach (var pair in copies)
            {
                if (pair.Key is Component && !(pair.Key is Transform))
                {
                    CopyFields(pair.Key, pair.Value, copies);
                }
            }
            foreach (var copy in copies.Values)
            {
                if (copy is Behaviour behaviour)
                {
                    EngineLoop.AddBehaviour(behaviour);
                }
            }
            return (T)copies[original];
        }

        private static void CopyFields(Object from, Object to, Dictionary<Object, Object> copies)
        {
            for (var type = from.GetType(); type != typeof(Component); type = type.BaseType)
            {
                bool engineType = type.Assembly == typeof(Object).Assembly;
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public |
                    BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (field.IsInitOnly || field.IsNotSerialized ||
                        !engineType && !field.IsPublic && field.GetCustomAttribute<SerializeField>() == null)
                    {
                        continue;
                    }
                    var value = field.GetValue(from);
                    if (value is Array array)
                    {
                        var copy = (Array)array.Clone();
                        for (int i = 0; i < copy.Length; i++)
                        {
                            copy.SetValue(Remap(copy.GetValue(i), copies), i);
                        }
                        value = copy;
                    }
                    field.SetValue(to, Remap(value, copies));
                }
            }
        }

        private static object Remap(object value, Dictionary<Object, Object> copies)
        {
            return value is Object obj && copies.TryGetValue(obj, out var copy) ? copy : value;
        }
    }
}
