using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RSG;
using UnityEngine;

/// <summary>
/// This class allows the creation of a global variable that tracks the
/// initialization state of a component. Other components can monitor the
/// changes to it, or use it (by blocking on it) as a dependency.
/// </summary>
/// <remarks>
/// This gives downstream consumers a consistent pattern for initialization.
///
/// An initialization variable is an InitState, which can only hold one of three
/// values:
///
/// * Uninitialized - the target of the variable is not ready to use.
/// * Initialized - the target is ready to use.
/// * Failed - during initialization, something went wrong, the target will
///   not be usable.
///
/// To use this class, you must first create an initialization variable. In this
/// example, we use it for a component that fetches data from the network:
///
///     private readonly InitStatus dataStatus = InitStatus.Create("SplatoonData");
///
/// If your component has dependencies, fetch them in an Await call, where
/// you pass the lambda that you want to be run to complete the initialization:
///
///    normalViewStatus.AwaitDependenciesThenInitAsync(() => {
///        return LoadNormalView(...);
///    }, dataStatus);
///
/// The code will automatically wait for the listed dependencies to be initialized,
/// will run the given function to complete the load, and will mark the status
/// accordingly. It's hard to see the benefit of this method over writing it
/// all out here, but it's even better when you can use a ':' call, like so:
///
///    normalViewStatus.AwaitDependenciesThenInitAsync(LoadNormalView,
///                                                    dataStatus);
///
/// Now your user-level component can wait until everything is loaded in simple
/// ways:
///
///     normalViewStatus.WhenReady.Then(() => CompleteSwap()).DoneInMainThread();
///
/// Note that WhenReady is an IPromise, so you have the full range of promise tools.
///
/// If you have an object (such as an IValue<bool> currently), where code does
/// something like this, you can convert them to return an InitStatus instead:
///
/// public IPromise<T> WhenReady
/// {
///     get
///     {
///         return IsLoaded ? RSG.Promise<T>.Resolved(Value) :
///                           Loaded.AsIPromise();
///     }
/// }
/// </remarks>
[Obfuscation(Exclude = false)]
public class InitStatus : MutableValue<InitState>
{
    public readonly string Name;
    public static bool IsTraceLogging = false;
    public static readonly List<WeakReference<InitStatus>> Instances = new List<WeakReference<InitStatus>>();

    public bool IsInitialized
    {
        get { return Value == InitState.Initialized; }
    }

    public void SetInitialized()
    {
        Value = InitState.Initialized;
    }

    public void SetInitialized(bool value)
    {
        Value = value ? InitState.Initialized : InitState.Uninitialized;
    }

    public bool IsFailed
    {
        get { return Value == InitState.Failed; }
    }

    private IValue<bool> _isInitializedValue;

    public IValue<bool> IsInitializedValue
    {
        // Built lazily on first access and then cached.
        get { return _isInitializedValue ?? (_isInitializedValue = ComputedValueUtil.Transform(this, state => state == InitState.Initialized, false, false)); }
    }

    public Exception FailureException { get; private set; }

    /// <summary>
    /// Fails with a contract error unless the status is Uninitialized, so a status that is already
    /// Initialized cannot be marked failed.
    /// </summary>
    public void SetInitFailed(Exception ex)
    {
        Contract.Requires(Value == InitState.Uninitialized);
        FailureException = ex;
        Value = InitState.Failed;
    }

    private Promise whenReady = new Promise();

    public IPromise WhenReady
    {
        get { return whenReady; }
    }

    /// <summary>
    /// The list of initialization variables that this component waits on
    /// before being fully initialized.
    /// </summary>
    public InitStatus[] Dependencies { get; private set; }

    public bool HasDependencies
    {
        get { return Dependencies != null; }
    }

    /// <summary>
    /// The static field is incremented but not read atomically, so IDs are unique only when
    /// creation happens on a single thread.
    /// </summary>
    public readonly int ID = ++idCounter;
    private static volatile int idCounter = 0;

    public InitStatus(string name = null)
    {
        Name = name;
        // Instances are held weakly, so registering here does not keep a status alive, and the
        // list only ever grows.
        Instances.Add(new WeakReference<InitStatus>(this));
        WhenChanged += (prevState, state) =>
        {
            if (IsTraceLogging && !string.IsNullOrWhiteSpace(name))
            {
                Debug.LogFormat("InitStatus[{0}] State[{1}->{2}]", name, prevState, state);
            }

            switch (state)
            {
                case InitState.Initialized:
                    // A Failed promise stays rejected, so a fresh promise is needed before the
                    // status can resolve.
                    if (prevState == InitState.Failed)
                    {
                        whenReady = new Promise();
                    }
                    whenReady.Resolve();
                    break;
                case InitState.Uninitialized:
                    // Going back to Uninitialized replaces the promise. Anyone holding the old
                    // WhenReady keeps the old promise and sees no further changes.
                    whenReady = new Promise();
                    break;
                case InitState.Failed:
                    // If no exception was recorded, a generic one carrying the status name is
                    // used.
                    whenReady.Reject(FailureException ?? new Exception("InitStatus[" + Name + "] Failed"));
                    break;
                default:
                    throw new Exception($"Unknown InitState[{state}]");
            }
        };
    }

    /// <summary>
    /// <para>Creates a promise that will be resolved when all initialization
    /// variables supplied to this function have been resolved.</para>
    /// <para>If there's any chance that a promise needs to listen for the
    /// state of another promise, the call sites of the initialization
    /// function you are turning into a promise should be changed to use
    /// Await() instead.</para>
    /// </summary>
    /// <returns>A promise that is resolved when all of the dependencies are
    /// resolved.</returns>
    public static IPromise Await(params InitStatus[] dependencies)
    {
        // Dependency promises are read now, when Await is called. If a dependency is reset later,
        // this wait does not see the new promise.
        return new Promise((resolve, reject) =>
        {
            IPromise[] dependencyPromises = new IPromise[dependencies.Length];
            for ( int x = 0; x < dependencies.Length; ++x )
            {
                dependencyPromises[x] = dependencies[x].WhenReady;
            }

            // Settling is deferred through UpdateQueue, so continuations run on the main-thread
            // update and not inside the dependency's state change.
            Promise.All(dependencyPromises).Done(
                () => UpdateQueue.Enqueue(resolve, "resolve dependencies"), ex =>
                UpdateQueue.Enqueue(() => reject(ex), "reject dependencies"));
        });
    }

    /// <summary>
    /// <para>Records the given dependencies and waits for their
    /// initialization to resolve.</para>
    /// </summary>
    /// <remarks>
    /// <para>Like Await, this creates a promise that will be resolved when
    /// all initialization variables supplied have been resolved.</para>
    /// </remarks>
    /// <param name="dependencies">The initialization variables to await
    /// before performing the initialization.</param>
    /// <returns></returns>
    public IPromise AwaitDependencies(params InitStatus[] dependencies)
    {
        try
        {
            // Contract failures here become a rejected promise, not a thrown exception.
            Contract.Requires(dependencies.Length >= 1);
            Contract.Requires(!HasDependencies,
                "Dependencies cannot be set more than once!");

            Dependencies = dependencies;
            // Dependencies are assigned before the check, so when a cycle is found they stay
            // recorded and a retry fails on the more-than-once rule.
            CheckForCircularDependencies(this, new HashSet<InitStatus>());
            return Await(Dependencies);
        }
        catch ( Exception exception )
        {
            return Promise.Rejected(exception);
        }
    }

    /// <summary>
    /// <para>Waits for the initialization of the dependencies to resolve, then
    /// performs the given task synchronously to initialize the object.</para>
    /// </summary>
    /// <param name="initFunction">The synchronous action to run to Initialize
    /// the object.</param>
    /// <param name="dependencies">The initialization variables to await
    /// before performing the initialization.</param>
    /// <returns></returns>
    public IPromise AwaitDependenciesThenInit(Action initFunction,
                                              params InitStatus[]
                                                  dependencies)
    {
        return AwaitDependencies(dependencies)
            .Then(initFunction)
            .Then(() => SetInitialized(), ex => SetInitFailed(ex));
    }

    /// <summary>
    /// <para>Waits for the initialization of the dependencies to resolve, then
    /// performs the given task asynchronously to initialize the object.</para>
    /// </summary>
    /// <remarks>
    /// <para>Like Await, this creates a promise that will be resolved when
    /// all initialization variables supplied have been resolved.</para>
    /// </remarks>
    /// <param name="asyncInitFunction">The asynchronous action to run
    /// to Initialize the object.</param>
    /// <param name="dependencies">The initialization variables to await
    /// before performing the initialization.</param>
    /// <returns></returns>
    public IPromise AwaitDependenciesThenInitAsync(
        Func<IPromise> asyncInitFunction, params InitStatus[] dependencies)
    {
        return AwaitDependencies(dependencies).Then(asyncInitFunction).Then(
            () => SetInitialized(), ex => SetInitFailed(ex));
    }

    /// <summary>
    /// <para>Performs the given task asynchronously to initialize the object.</para>
    /// </summary>
    /// <param name="asyncInitFunction">The asynchronous action to run
    /// to Initialize the object.</param>
    /// <returns></returns>
    public IPromise InitAsync(
        Func<IPromise> asyncInitFunction)
    {
        try
        {
            // A synchronous throw from the function is handled in the catch below, so the caller
            // always gets a promise.
            return asyncInitFunction().Then(() => SetInitialized(), ex => SetInitFailed(ex));
        }
        catch (Exception exception)
        {
            SetInitFailed(exception);
            // Returns WhenReady, which is now rejected with that exception.
            return WhenReady;
        }
    }

    public void TryInitialize(Action initTask)
    {
        try
        {
            initTask();
            SetInitialized();
        }
        catch (Exception exception)
        {
            Debug.LogError(exception);
            SetInitFailed(exception);
        }
    }

    private DependencyStatus _dependencyStatus;

    public DependencyStatus DependencyStatus
    {
        get
        {
            if (_dependencyStatus == null)
            {
                _dependencyStatus = new DependencyStatus(this);
            }
            return _dependencyStatus;
        }
    }

    public void CheckInitialized()
    {
        if (!IsInitialized)
        {
            throw new ContractException(String.IsNullOrWhiteSpace(Name)
                ? "Cannot use the given object until it's initialized!"
                : "Cannot use " + Name + " until it's initialized!");
        }
    }

    public void CheckInitialized(string message)
    {
        Contract.Requires(IsInitialized, message);
    }

    public void CheckInitialized(string message, params string[] formatArgs)
    {
        if (!IsInitialized)
        {
            throw new ContractException(string.Format(message, formatArgs));
        }
    }

    public static bool TryParseInitState(string value, out InitState state)
    {
        return Enum.TryParse(value, true, out state);
    }

    /// <summary>
    /// The visited set only stops the walk from entering the same node twice. Cycles are detected
    /// only when they lead back to the starting status.
    /// </summary>
    private void CheckForCircularDependencies(InitStatus startingPoint, HashSet<InitStatus> encounteredAncestors)
    {
        for (int x = 0; x < Dependencies.Length; ++x)
        {
            InitStatus dependency = Dependencies[x];
            Contract.Requires(dependency != null, "A null dependency was encountered");
            Contract.Requires(dependency != startingPoint,
                "Circular dependencies among InitStatus dependencies!");
            // Avoid visiting a node more than once.
            if (dependency.Dependencies != null &&
                !encounteredAncestors.Contains(dependency))
            {
                encounteredAncestors.Add(dependency);
                dependency.CheckForCircularDependencies(startingPoint,
                    encounteredAncestors);
            }
        }
    }

    /// <summary>
    /// Failed takes priority only over entries later in the list. An Uninitialized entry earlier in
    /// the list is reported first.
    /// </summary>
    public static ComputedValue<InitState> GetAggregateStateValueFor(params InitStatus[] entries)
    {
        var stateValue = new ComputedValue<InitState>(() =>
        {
            foreach (var entry in entries)
            {
                if (entry.Value == InitState.Failed) return InitState.Failed;
                if (entry.Value == InitState.Uninitialized) return InitState.Uninitialized;
            }
            return InitState.Initialized;
        });
        foreach (var entry in entries)
        {
            stateValue.Monitor(entry);
        }

        return stateValue;
    }
}
