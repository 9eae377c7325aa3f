// Stand-in for Unity's player loop, written from this project's calls: the host's side of
// physics contacts (sent to behaviours by Unity's message names, with their argument) and of
// scene loads (every root object not kept by DontDestroyOnLoad is destroyed).
using System;

namespace UnityEngine
{
    public static partial class EngineLoop
    {
        /// <summary>Reports that two colliders began (enter) or stopped touching: each side gets
        /// OnCollisionEnter/OnCollisionExit with a Collision about the other.</summary>
        public static void ReportCollision(Collider a, Collider b, bool enter)
        {
            string message = enter ? "OnCollisionEnter" : "OnCollisionExit";
            SendToObject(a.gameObject, message, typeof(Collision), new Collision(b));
            SendToObject(b.gameObject, message, typeof(Collision), new Collision(a));
        }

        /// <summary>Reports that a collider entered (or left) a trigger: each side gets
        /// OnTriggerEnter/OnTriggerExit with the other collider.</summary>
        public static void ReportTrigger(Collider a, Collider b, bool enter)
        {
            string message = enter ? "OnTriggerEnter" : "OnTriggerExit";
            SendToObject(a.gameObject, message, typeof(Collider), b);
            SendToObject(b.gameObject, message, typeof(Collider), a);
        }

        private static void SendToObject(GameObject target, string message, Type argumentType, object argument)
        {
            foreach (var behaviour in target.GetComponents<Behaviour>())
            {
                var method = FindMessage(behaviour.GetType(), message, argumentType);
                if (method == null)
                {
                    // Unity also accepts the message declared without its argument.
                    SendMessage(behaviour, message);
                }
                else
                {
                    Invoke(behaviour, method, new[] { argument });
                }
            }
        }

        /// <summary>Destroys every root object not kept by DontDestroyOnLoad (with its children)
        /// and restarts Time.timeSinceLevelLoad.</summary>
        internal static void LoadLevel()
        {
            foreach (var gameObject in objects.ToArray())
            {
                if (gameObject.transform.parent == null && !Object.KeptOnLoad.Contains(gameObject))
                {
                    DestroyNow(gameObject);
                }
            }
            LevelLoadTime = Time;
        }
    }
}
