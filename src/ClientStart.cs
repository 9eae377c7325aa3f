using UnityEngine;

/// <summary>
/// Starts the client: keeps itself alive across scenes, sets up the UpdateQueue and the default
/// coroutine runner for ValueReadyChecker, and drives DelayedExecutionTask every frame.
/// </summary>
public class ClientStart : MonoBehaviour
{
    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
        UpdateQueue.Initialize();
        ValueReadyChecker.DefaultCoroutineRunner = this;
        StartCoroutine(Zalrator.FilteredInput.SimulateInputCoroutine());
    }

    private void Update()
    {
        DelayedExecutionTask.Update();
    }
}
