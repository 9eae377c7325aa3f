using Xunit;

// The engine loop, UpdateQueue and DelayedExecutionTask hold static state: run tests one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
