using UnityEngine;
using Xunit;

// The start (job S0): the component the host puts in the first scene.
public class StartTests
{
    public StartTests()
    {
        EngineLoop.Reset();
    }

    [Fact]
    public void ClientStart_SetsUpTheQueueAndRunner_AndDrivesDelayedTasks()
    {
        var start = new GameObject("ClientStart").AddComponent<ClientStart>();
        Assert.Same(start, ValueReadyChecker.DefaultCoroutineRunner);
        bool ran = false;
        new DelayedExecutionTask("test", 0.5f, () => ran = true).Start();
        EngineLoop.Run(2, 0.2f);
        Assert.False(ran);
        EngineLoop.Run(10, 0.2f);
        Assert.True(ran);
    }
}
