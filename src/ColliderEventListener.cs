/*
 * Re-raises Unity's trigger and collision enter/exit messages for the object it sits on as C#
 * events, so other code can subscribe without a MonoBehaviour of its own. Each handler checks for
 * subscribers first, so with none attached a message does nothing.
 */
using System;
using UnityEngine;

public class ColliderEventListener : MonoBehaviour
{
    public event Action<Collider> TriggerEnter;
    public event Action<Collider> TriggerExit;
    public event Action<Collision> CollisionEnter;
    public event Action<Collision> CollisionExit;

    private void OnTriggerEnter(Collider other)
    {
        if (TriggerEnter != null)
        {
            TriggerEnter(other);
        }
    }

    private void OnTriggerExit(Collider other)
    {
        if (TriggerExit != null)
        {
            TriggerExit(other);
        }
    }

    private void OnCollisionEnter(Collision collision)
    {
        if (CollisionEnter != null)
        {
            CollisionEnter(collision);
        }
    }

    private void OnCollisionExit(Collision collision)
    {
        if (CollisionExit != null)
        {
            CollisionExit(collision);
        }
    }
}
