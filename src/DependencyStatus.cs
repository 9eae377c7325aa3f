/// <summary>
/// Tracks whether all dependencies of an InitStatus are initialized.
/// </summary>
public class DependencyStatus : BaseValue<bool>
{
    public readonly InitStatus Target;

    private bool IsDependenciesReady;

    public DependencyStatus(InitStatus target)
    {
        // The loops below index Target.Dependencies directly, so the target must already have them
        // set; in InitStatus that happens once, through AwaitDependencies.
        Contract.Requires(target.HasDependencies);
        Target = target;
        // The starting value is computed before subscribing, so it holds even if no dependency
        // changes later.
        IsDependenciesReady = CheckDependencies();

        for (var i = 0; i < Dependencies.Length; i++)
        {
            Dependencies[i].WhenChanged += OnParentChanged;
        }

        if (IsDependenciesReady)
        {
            FireValueChanged(false, true);
        }
    }

    public override bool Value { get { return IsDependenciesReady; } }

    /// <summary>
    /// The array is read through Target on each access, not copied.
    /// </summary>
    public InitStatus[] Dependencies { get { return Target.Dependencies; } }

    public void DetachListeners()
    {
        for (var i = 0; i < Dependencies.Length; i++)
        {
            // Null entries are skipped here.
            if (Dependencies[i] != null)
            {
                Dependencies[i].WhenChanged -= OnParentChanged;
            }
        }
    }

    /// <summary>
    /// A Failed dependency counts as not ready; an empty array gives true.
    /// </summary>
    private bool CheckDependencies()
    {
        for (var i = 0; i < Dependencies.Length; i++)
        {
            if (!Dependencies[i].IsInitialized)
            {
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Any dependency change triggers a full recheck, but an event fires only when readiness flips;
    /// with two initialized dependencies, one dropping to Uninitialized fires true to false once.
    /// </summary>
    private void OnParentChanged(InitState oldState, InitState newState)
    {
        var wasReady = IsDependenciesReady;
        IsDependenciesReady = CheckDependencies();
        if (IsDependenciesReady != wasReady)
        {
            FireValueChanged(wasReady, IsDependenciesReady);
        }
    }
}
