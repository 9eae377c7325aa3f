using UnityEngine;
using Xunit;

// The engine loop, UpdateQueue and DelayedExecutionTask hold static state: run tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A plain behaviour that tests start coroutines on.</summary>
public sealed class Runner : MonoBehaviour
{
}
