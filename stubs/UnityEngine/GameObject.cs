// Stand-in for UnityEngine's GameObject, written from this project's calls: components, activity
// and lookup. New objects join the stand-in scene that EngineLoop runs.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        internal readonly List<Component> Components = new List<Component>();
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            EngineLoop.Register(this);
        }

        public Transform transform { get; }

        public bool activeSelf => active;

        public bool activeInHierarchy =>
            active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value)
            {
                return;
            }
            var behaviours = GetComponentsInChildren<Behaviour>(true);
            var wasActive = new bool[behaviours.Length];
            for (int i = 0; i < behaviours.Length; i++)
            {
                wasActive[i] = behaviours[i].isActiveAndEnabled;
            }
            active = value;
            for (int i = 0; i < behaviours.Length; i++)
            {
                if (wasActive[i] != behaviours[i].isActiveAndEnabled)
                {
                    EngineLoop.SendMessage(behaviours[i], wasActive[i] ? "OnDisable" : "OnEnable");
                }
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        /// <summary>Creates the component and calls Awake then OnEnable on it, as Unity does.</summary>
        public Component AddComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType, true);
            Attach(component);
            if (component is Behaviour behaviour)
            {
                EngineLoop.AddBehaviour(behaviour);
            }
            return component;
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            Components.Add(component);
        }

        public T GetComponent<T>()
        {
            foreach (var component in Components)
            {
                if (component is T found && !component.IsDestroyed)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T[] GetComponents<T>()
        {
            var found = new List<T>();
            foreach (var component in Components)
            {
                if (component is T match && !component.IsDestroyed)
                {
                    found.Add(match);
                }
            }
            return found.ToArray();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            CollectInChildren(found, includeInactive);
            return found.ToArray();
        }

        private void CollectInChildren<T>(List<T> found, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy)
            {
                return;
            }
            found.AddRange(GetComponents<T>());
            foreach (Transform child in transform)
            {
                child.gameObject.CollectInChildren(found, includeInactive);
            }
        }
    }
}
