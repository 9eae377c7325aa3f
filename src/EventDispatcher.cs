/*
 * Routes event arguments to handlers registered per key. Each handler is tagged with its
 * subscriber, so everything one subscriber registered can be dropped in a single call. Handlers
 * for a key run in subscription order, and a duplicate registration is kept and runs each time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EventDispatcher<TKey, TEventArgs>
{
	private readonly Dictionary<TKey, List<Subscription>> subscriptions;

	private readonly HashSet<TKey> tempSubscriptionKeysToRemove;

	public EventDispatcher(IEqualityComparer<TKey> keyComparer = null)
	{
		// A null comparer makes both collections use the default equality of TKey.
		subscriptions = new Dictionary<TKey, List<Subscription>>(keyComparer);
		tempSubscriptionKeysToRemove = new HashSet<TKey>(keyComparer);
	}

	public void Fire(TKey key, TEventArgs args)
	{
		List<Subscription> subscription;
		if (!subscriptions.TryGetValue(key, out subscription))
		{
			return;
		}

		// A copy, so a handler that unsubscribes while the event fires skips no other handler.
		subscription = new List<Subscription>(subscription);
		for (int i = 0; i < subscription.Count; ++i)
		{
			try
			{
				subscription[i].Handler(args);
			}
			catch (Exception e)
			{
				// A failing handler is logged and the loop carries on, so one throwing handler
				// does not stop the rest.
				Debug.LogException(e);
			}
		}
	}

	public void Subscribe(object subscriber, TKey key, Action<TEventArgs> handler)
	{
		subscriptions.GetOrCreate(key, _ => new List<Subscription>())
					 .Add(new Subscription(subscriber, handler));
	}

	public void Unsubscribe(object subscriber)
	{
		foreach (var subscription in subscriptions)
		{
			// The loop walks backwards so that RemoveAt never shifts an unvisited entry into the
			// current index; subscribers are matched by reference.
			for (int i = subscription.Value.Count - 1; i >= 0; --i)
			{
				if (subscription.Value[i].Subscriber == subscriber)
				{
					subscription.Value.RemoveAt(i);
				}
			}

			if (subscription.Value.Count == 0)
			{
				// Empty keys are only noted here, because removing entries from the dictionary
				// while enumerating it would throw.
				tempSubscriptionKeysToRemove.Add(subscription.Key);
			}
		}

		foreach (var key in tempSubscriptionKeysToRemove)
		{
			subscriptions.Remove(key);
		}

		tempSubscriptionKeysToRemove.Clear();
	}

	private struct Subscription
	{
		public readonly object Subscriber;

		public readonly Action<TEventArgs> Handler;

		public Subscription(object subscriber, Action<TEventArgs> handler)
		{
			Subscriber = subscriber;
			Handler = handler;
		}
	}
}
