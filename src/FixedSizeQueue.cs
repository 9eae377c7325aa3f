/*
 * A queue that keeps only the newest Limit items and drops the oldest when it overflows;
 * enumeration runs from oldest to newest.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FixedSizeQueue<T> : IEnumerable<T>
{
    readonly Queue<T> queue;
    public int Limit { get; private set; }

    public FixedSizeQueue(int limit)
    {
        this.queue = new Queue<T>(limit + 1);
        this.Limit = limit;
    }

    public void Enqueue(T obj)
    {
        queue.Enqueue(obj);
        // With Limit 3 holding 1, 2, 3, enqueuing 4 leaves 2, 3, 4; a Limit of 0 leaves the queue
        // always empty.
        while (queue.Count > Limit)
        {
            queue.Dequeue();
        }
    }

    public T Dequeue()
    {
	    return queue.Dequeue();
    }

    public int Count
    {
        get { return queue.Count; }
    }

    public IEnumerator<T> GetEnumerator()
    {
        return queue.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return queue.GetEnumerator();
    }
}
