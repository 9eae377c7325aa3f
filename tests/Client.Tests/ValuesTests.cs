/*
 * Exercises the observable value types one behaviour per test. Each test builds values, subscribes
 * a recorder that appends "old>new" strings with an optional prefix to a shared log, mutates the
 * values, and then compares the log or the resulting state. The constructor resets the engine loop
 * and turns on frame counting before every test, so frame numbers and elapsed time start from
 * zero. Time-dependent tests advance the clock with EngineLoop.Run(frames, deltaTime). Tests that
 * rely on the client's update queue first create a ClientStart object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using OAP;
using RSG;
using UnityEngine;
using Xunit;

// The value system (jobs V1–V18), driven through the stand-in engine loop.
public class ValuesTests
{
    /// <summary>
    /// The prefix and old value are joined with no separator, so a prefix "n" with old value 0
    /// reads as "n0&gt;1".
    /// </summary>
    private readonly List<string> log = new List<string>();

    public ValuesTests()
    {
        // Resetting per test keeps frames and time from earlier tests out of the exact frame and
        // time assertions in V15 and V16.
        EngineLoop.Reset();
        // Turned on for every test because V15 and V16 read frame counts back from values.
        FrameAwareChangeableUtil.IsFrameCountAllowed = true;
    }

    /// <summary>
    /// A bool is logged through bool.ToString, hence "False&gt;True", and a null old string logs as
    /// nothing, hence "&gt;done" in V6.
    /// </summary>
    private ValueChanged<T> Record<T>(string name = "")
    {
        return (o, n) => log.Add(name + o + ">" + n);
    }

    private static void StartClient()
    {
        // Only the tests that depend on queued or delayed work create this object, and they do so
        // before building their values.
        new GameObject("ClientStart").AddComponent<ClientStart>();
    }

    // V1
    [Fact]
    public void MutableValue_FiresOnlyOnRealChange_AndNowAndWhenChangedStartsWithDefault()
    {
        var value = new MutableValue<int>(3);
        // NowAndWhenChanged reports the current value at once as a change from default(int), so
        // the first entry is "0>3".
        value.NowAndWhenChanged(Record<int>());
        value.Value = 5;
        // Setting 5 again through Set instead of the property fires nothing, because the value did
        // not change.
        value.Set(5);
        value.Value = 7;
        Assert.Equal(new[] { "0>3", "3>5", "5>7" }, log);
    }

    [Fact]
    public void IsSet_AndCheckIsSet_ThrowContractExceptionUntilSet()
    {
        var value = new MutableValue<string>();
        Assert.False(value.IsSet);
        // An unset value counts as pending.
        Assert.True(value.IsPending);
        Assert.Throws<ContractException>(() => value.CheckIsSet());
        value.Value = "x";
        value.CheckIsSet();
        // Clear returns the value to the unset state.
        value.Clear();
        Assert.False(value.IsSet);
    }

    [Fact]
    public void Slip_CheckIsSetFormatsEachArgument()
    {
        var value = new MutableValue<string>();
        var ex = Assert.Throws<ContractException>(() => value.CheckIsSet("need {0} and {1}", "a", "b"));
        Assert.Equal("need a and b", ex.Message);
        value.Value = "set";
        // There are two placeholders but only one argument, yet nothing throws, so the message is
        // formatted only when the check fails.
        value.CheckIsSet("formatted only on failure {0} {1}", "a");
    }

    [Fact]
    public void OncePromises_ResolveWhenTheValueGetsThere_OrAtOnce()
    {
        var value = new MutableValue<int>();
        var set = value.OnceSet;
        // OnceValueIs(4) stays pending through 2 and resolves only when the value reaches 4.
        var isFour = value.OnceValueIs(4);
        Assert.Equal(PromiseState.Pending, set.CurState);
        value.Value = 2;
        Assert.Equal(PromiseState.Resolved, set.CurState);
        Assert.Equal(PromiseState.Pending, isFour.CurState);
        value.Value = 4;
        Assert.Equal(PromiseState.Resolved, isFour.CurState);
        int got = 0;
        // The value is already 4 when this is registered, so the promise resolves at once and Done
        // sets got before the assert.
        value.OnceValueSatisfies(v => v > 3).Done(v => got = v);
        Assert.Equal(4, got);
    }

    // V2
    [Fact]
    public void BoolValue_AndOrNotToggle_FollowTheirInputs()
    {
        var a = new MutableValue<bool>();
        var b = new MutableValue<bool>(true);
        // and is a && b, which starts false while a is unset, or is a || False and so follows a
        // alone, and not is !a.
        var and = BoolValue.And(a, b);
        var or = BoolValue.Or(a, BoolValue.False);
        // The cast selects the read-only Not overload, while the later uncast call on the mutable
        // value yields a writable inverse.
        var not = BoolValue.Not((IValue<bool>)a);
        and.WhenChanged += Record<bool>("and");
        Assert.Equal((false, false, true), (and.Value, or.Value, not.Value));
        Assert.True(a.Toggle());
        Assert.Equal((true, true, false), (and.Value, or.Value, not.Value));
        b.Value = false;
        // Only and was recorded: toggling a made it True, then clearing b made it False.
        Assert.Equal(new[] { "andFalse>True", "andTrue>False" }, log);
        var inverse = BoolValue.Not(a);
        // Writing true to the inverse writes false into a.
        inverse.Value = true;
        Assert.False(a.Value);
        Assert.True(BoolValue.True.IsTrue() && new FixedValue<bool>(false).IsFalse());
    }

    // V3
    [Fact]
    public void Aliases_FollowTheTarget_UntilDetached()
    {
        var target = new MutableValue<int>(1);
        var alias = new AliasValue<int>(target);
        // Writes through the mutable alias land on the target, so both the target and the
        // read-only alias show 2.
        var mutableAlias = new AliasMutableValue<int>(target);
        alias.WhenChanged += Record<int>("a");
        mutableAlias.Value = 2;
        Assert.Equal(2, target.Value);
        Assert.Equal(2, alias.Value);
        // After detaching, the alias still reads the target (3) but no longer fires, so the log
        // keeps only "a1>2".
        alias.DetachListener();
        target.Value = 3;
        Assert.Equal(new[] { "a1>2" }, log);
        Assert.Equal(3, alias.Value);
    }

    // V4
    [Fact]
    public void ComputedValue_RecomputesOnMonitoredChange_AndDecoupleStops()
    {
        var source = new MutableValue<int>(2);
        // With caching, doubled holds 4 until source fires; Monitor(source) makes that change
        // trigger a recompute to 10.
        var doubled = new ComputedValue<int>(() => source.Value * 2, useCache: true).Monitor(source);
        var text = source.Transform(v => "v" + v);
        doubled.WhenChanged += Record<int>();
        source.Value = 5;
        Assert.Equal(10, doubled.Value);
        Assert.Equal("v5", text.Value);
        // After Decouple the cached 10 is kept and source no longer reaches doubled, so 6 does not
        // produce 12.
        doubled.Decouple();
        source.Value = 6;
        Assert.Equal(10, doubled.Value);
        Assert.Equal(new[] { "4>10" }, log);
    }

    [Fact]
    public void BatchUpdate_RecomputesOnceWhenTheBatchEnds()
    {
        var a = new MutableValue<int>();
        var b = new MutableValue<int>();
        var batch = new MutableValue<int>();
        int runs = 0;
        // The callback counts runs, and BatchUpdateFlag(batch) holds back reactions to a and b
        // while batch.BatchUpdate is running.
        var monitor = new ValueMonitor(() => runs++).Monitor(a).Monitor(b).BatchUpdateFlag(batch);
        batch.BatchUpdate(() =>
        {
            a.Value = 1;
            b.Value = 2;
            // Neither assignment has run the callback yet.
            Assert.Equal(0, runs);
        });
        // The two changes collapse into a single run when the batch ends.
        Assert.Equal(1, runs);
        // A monitor built with useDecoupler: false rejects Decouple with a ContractException.
        Assert.Throws<ContractException>(() => new ValueMonitor(() => { }, useDecoupler: false).Decouple());
    }

    // V5
    [Fact]
    public void GroupedUpdate_ABC_FiresOnceAsAC_AndCancelRestores()
    {
        var group = new CoordinatedValueGroup();
        var value = new CoordinatedValue<string>(group, "A");
        value.WhenChanged += Record<string>();
        // Listeners are held during a grouped update, so B then C produce one event from the value
        // before the group to the value after it.
        group.DoGroupedUpdate(() =>
        {
            value.Value = "B";
            value.Value = "C";
        });
        Assert.Equal(new[] { "A>C" }, log);
        // The exception propagates out of DoGroupedUpdate and the value rolls back to C, with no
        // event for D.
        Assert.Throws<InvalidOperationException>(() => group.DoGroupedUpdate(() =>
        {
            value.Value = "D";
            throw new InvalidOperationException();
        }));
        Assert.Equal("C", value.Value);
        // The group is ended after the failure, so an ordinary set fires straight away.
        value.Value = "E";
        Assert.Equal(new[] { "A>C", "C>E" }, log);
    }

    [Fact]
    public void Slip_EndGroupedUpdateClearsIsDirty()
    {
        var group = new CoordinatedValueGroup();
        var value = new CoordinatedValue<int>(group);
        group.DoGroupedUpdate(() => value.Value = 1);
        // An empty grouped update leaves the group not dirty and leaves UpdateCount at 1, counting
        // only the update that changed a value.
        group.DoGroupedUpdate(() => { });
        Assert.False(group.IsDirty);
        Assert.Equal(1, group.UpdateCount);
    }

    [Fact]
    public void Slip_AFailedGroupedUpdateThatChangedNothingEndsTheGroup()
    {
        var group = new CoordinatedValueGroup();
        var value = new CoordinatedValue<int>(group);
        value.WhenChanged += Record<int>();
        // The action throws before changing anything, yet the group still ends, as the next plain
        // set firing 0>5 at once shows.
        Assert.Throws<InvalidOperationException>(() => group.DoGroupedUpdate(() => throw new InvalidOperationException()));
        value.Value = 5;
        Assert.Equal(new[] { "0>5" }, log);
    }

    // V6
    [Fact]
    public void AsyncValue_TakesThePromisedValue_OrReportsTheError()
    {
        var promise = new Promise<string>();
        var value = new AsyncValue<string>(promise);
        value.WhenChanged += Record<string>();
        Assert.True(value.IsPending);
        // Resolve completes synchronously, so the value is already set when the next line reads
        // it.
        promise.Resolve("done");
        Assert.Equal("done", value.Value);
        Assert.True(value.IsSet);
        Assert.Equal(new[] { ">done" }, log);
        // A promise that is already rejected puts the value straight into the error state.
        Assert.True(new AsyncValue<string>(Promise<string>.Rejected(new Exception("no"))).IsError);
    }

    // V7
    [Fact]
    public void BitFlags_ToggleSingleBits_AndIsAnyBitSetFlipsOnlyAtZero()
    {
        var flags = new BitFlagsValue();
        flags.IsAnyBitSet.WhenChanged += Record<bool>("any");
        // NextToggleValue gives a bool view of a first bit; NextBitFlag(true) claims the next bit
        // and sets it at once, which turns IsAnyBitSet true before first's recorder is attached.
        var first = flags.NextToggleValue();
        var second = flags.NextBitFlag(true);
        first.WhenChanged += Record<bool>("first");
        first.Value = true;
        // Both bits set give 1 + 2 = 3.
        Assert.Equal(3ul, flags.Value);
        // Toggle clears second's bit and returns its new state false, while the flag with value 1,
        // first's, stays set.
        Assert.False(flags.Toggle(second));
        Assert.True(flags[1]);
        first.Value = false;
        // IsAnyBitSet stayed true when second was toggled off and fires false only when first
        // clears the last remaining bit.
        Assert.Equal(new[] { "anyFalse>True", "firstFalse>True", "firstTrue>False", "anyTrue>False" }, log);
    }

    [Fact]
    public void Slip_BitFlagsRefuseThe65thFlag()
    {
        var flags = new BitFlagsValue();
        // Claims all 64 bits of the ulong value.
        for (int i = 0; i < 64; i++)
        {
            flags.NextBitFlag();
        }
        // A 65th claim throws.
        Assert.Throws<ContractException>(() => flags.NextBitFlag());
    }

    // V8
    [Fact]
    public void SharedFlag_AllForms_TrueWhileAnyPartyIsInterested()
    {
        var a = new GameObject("a");
        var b = new GameObject("b");
        var flag = new SharedFlagValue();
        var typed = new SharedFlagValue<GameObject>();
        // Parties are keyed by the function's result, here the string length, so "xy" counts as
        // the same party as "ab".
        var keyed = new SharedFlagValue<string, int>(s => s.Length);
        flag.WhenChanged += Record<bool>();
        flag.InterestedPartyCount.WhenChanged += Record<int>("n");
        flag.SetInterest(a, true);
        // A repeated true from the same party changes nothing, and the count stays at 1.
        flag.SetInterest(a, true);
        flag.SetInterest(b, true);
        // Removing a leaves b interested, so the flag stays true and only the count drops; on each
        // transition the flag's event is logged before the count's.
        flag.SetInterest(a, false);
        Assert.True(flag.Value);
        // Toggling b's interest removes it, the count reaches 0 and the flag turns false.
        flag.ToggleInterest(b);
        Assert.Equal(new[] { "False>True", "n0>1", "n1>2", "n2>1", "True>False", "n1>0" }, log);
        Assert.True(typed.ToggleInterest(a) && typed.HasInterest(a));
        keyed.SetInterest("ab", true);
        Assert.True(keyed.HasInterest("xy"));
    }

    [Fact]
    public void Slip_ClearInterestedPartiesRefreshesTheCount()
    {
        var flag = new SharedFlagValue<string, string>(s => s);
        flag.InterestedPartyCount.WhenChanged += Record<int>();
        flag.SetInterest("a", true);
        // Clearing all parties refreshes the count too, so 1>0 is logged.
        flag.ClearInterestedParties();
        Assert.Equal(new[] { "0>1", "1>0" }, log);
    }

    // V9
    [Fact]
    public void DelayedFlag_FollowsTheObservedFlagAfterTheDelay()
    {
        StartClient();
        var observed = new MutableValue<bool>();
        var delayed = new DelayedFlagValue(observed, 1f, 0.5f);
        delayed.WhenChanged += Record<bool>();
        observed.Value = true;
        // Four frames of 0.2 s give 0.8 s, short of the 1 s delay, so the flag is still false.
        EngineLoop.Run(4, 0.2f);
        Assert.False(delayed.Value);
        // Ten more frames bring the total to 2.8 s, past the delay, and the flag follows to true
        // with a single event.
        EngineLoop.Run(10, 0.2f);
        Assert.True(delayed.Value);
        Assert.Equal(new[] { "False>True" }, log);
    }

    [Fact]
    public void Slip_DelayedFlagStartingTrueFiresItsFirstChange()
    {
        StartClient();
        var observed = new MutableValue<bool>(true);
        // The flag starts out true because its input does, so its first change is logged as
        // True>False.
        var delayed = new DelayedFlagValue(observed, 0.5f);
        delayed.WhenChanged += Record<bool>();
        observed.Value = false;
        // Fifteen frames of 0.2 s give 3 s, well past the 0.5 s delay.
        EngineLoop.Run(15, 0.2f);
        Assert.False(delayed.Value);
        Assert.Equal(new[] { "True>False" }, log);
    }

    // V10
    [Fact]
    public void Timer_RunsForItsTime_ThenFiresFalse()
    {
        var runner = new GameObject("runner").AddComponent<MonoBehaviour>();
        // The timer starts running on construction with 1 s, driven through the runner component.
        var timer = new TimerValue(runner, 1f);
        timer.WhenChanged += Record<bool>();
        Assert.True(timer.IsRunning);
        // After 0.75 s it is still running.
        EngineLoop.Run(3, 0.25f);
        Assert.True(timer.Value);
        // At 1.25 s it has finished and fired True>False.
        EngineLoop.Run(2, 0.25f);
        Assert.False(timer.Value);
        // SetTime starts it again, logged as False>True, and Clear stops it, logged as True>False.
        timer.SetTime(2f);
        timer.Clear();
        Assert.Equal(new[] { "True>False", "False>True", "True>False" }, log);
    }

    // V11
    [Fact]
    public void ComputedDefault_IsOverriddenBySet_AndComesBackOnSetToDefault()
    {
        int source = 1;
        var value = new MutableValueWithComputedDefault<int>(() => source);
        value.WhenChanged += Record<int>();
        source = 2;
        // The default is computed from the lambda; FireIfChanged re-evaluates it and reports 1>2.
        value.FireIfChanged();
        // Setting 2 matches the current value, so nothing is logged.
        value.Value = 2;
        value.Value = 9;
        Assert.True(value.IsExplicitValueSet);
        // SetToDefault drops the explicit 9 and falls back to the computed 2.
        value.SetToDefault();
        Assert.Equal(2, value.Value);
        Assert.Equal(new[] { "1>2", "2>9", "9>2" }, log);
    }

    // V12
    [Fact]
    public void InitStatus_DependenciesThenInit_RunsThroughTheUpdateQueue()
    {
        StartClient();
        var data = new InitStatus("data");
        var view = new InitStatus("view");
        bool ran = false;
        // view's init action waits on data, and DependencyStatus turns true once data is
        // initialized.
        view.AwaitDependenciesThenInit(() => ran = true, data);
        var dependencies = view.DependencyStatus;
        var ready = false;
        view.WhenReady.Then(() => ready = true);
        Assert.False(dependencies.Value);
        data.SetInitialized();
        Assert.True(dependencies.Value);
        // The init action is queued rather than run directly, so it has not run before frames
        // pass.
        Assert.False(ran);
        // Running frames drains the queue: the action runs, WhenReady resolves and view becomes
        // initialized.
        EngineLoop.Run(10, 0.02f);
        Assert.True(ran && ready && view.IsInitialized);
        Assert.True(view.IsInitializedValue.Value);
        // With both statuses initialized, the aggregate state over them is Initialized.
        Assert.Equal(InitState.Initialized, InitStatus.GetAggregateStateValueFor(data, view).Value);
    }

    [Fact]
    public void InitStatus_Failed_RejectsWhenReady_AndUninitializedRenewsIt()
    {
        var status = new InitStatus("s");
        Exception seen = null;
        var failure = new Exception("boom");
        status.WhenReady.Catch(ex => seen = ex);
        // The rejected init promise marks the status failed, rejects WhenReady with the same
        // exception, and passes it on to the promise that InitAsync returns.
        status.InitAsync(() => Promise.Rejected(failure)).Catch(ex => log.Add(ex.Message));
        Assert.True(status.IsFailed);
        Assert.Same(failure, seen);
        Assert.Equal(new[] { "boom" }, log);
        // A status that has already failed refuses a second failure.
        Assert.Throws<ContractException>(() => status.SetInitFailed(failure));
        // SetInitialized(false) resets the status and replaces WhenReady with a fresh pending
        // promise, which the next SetInitialized resolves.
        status.SetInitialized(false);
        Assert.Equal(PromiseState.Pending, status.WhenReady.CurState);
        status.SetInitialized();
        Assert.Equal(PromiseState.Resolved, status.WhenReady.CurState);
    }

    [Fact]
    public void InitStatus_CircularDependencyRejects()
    {
        var a = new InitStatus("a");
        var b = new InitStatus("b");
        a.AwaitDependencies(b);
        Exception seen = null;
        // b waiting on a, which already waits on b, closes a cycle; the returned promise is
        // already rejected with a ContractException when the assert runs.
        b.AwaitDependencies(a).Catch(ex => seen = ex);
        Assert.IsType<ContractException>(seen);
    }

    [Fact]
    public void Slip_CheckInitializedWithArgumentsRefusesAFailedStatus()
    {
        var status = new InitStatus("s");
        status.SetInitFailed(new Exception("x"));
        // With format arguments the caller's message is used, and without them a default message
        // naming the status is used instead.
        var ex = Assert.Throws<ContractException>(() => status.CheckInitialized("{0} not ready", "s"));
        Assert.Equal("s not ready", ex.Message);
        Assert.Equal("Cannot use s until it's initialized!", Assert.Throws<ContractException>(() => status.CheckInitialized()).Message);
    }

    // V13
    [Fact]
    public void ReadyChecker_ResolvesOnceThePredicateHolds()
    {
        StartClient();
        bool flag = false, resolved = false;
        // Polls the predicate every 0.1 s on the client's update loop.
        new ValueReadyChecker().When(() => flag).CheckEvery(0.1f).Then(() => resolved = true);
        // Half a second of frames with the predicate false leaves the promise pending.
        EngineLoop.Run(5, 0.1f);
        Assert.False(resolved);
        flag = true;
        // The promise resolves within 0.3 s of the predicate turning true.
        EngineLoop.Run(3, 0.1f);
        Assert.True(resolved);
    }

    [Fact]
    public void ReadyChecker_TimesOutWithTimeoutException()
    {
        var runner = new GameObject("runner").AddComponent<MonoBehaviour>();
        Exception seen = null;
        // The awaited promise never resolves, so the 1 s timeout is reached within the 1.5 s run
        // and WhenReady rejects with a TimeoutException.
        runner.WaitFor(new Promise()).Timeout(1f).WhenReady.Catch(ex => seen = ex);
        EngineLoop.Run(15, 0.1f);
        Assert.IsType<TimeoutException>(seen);
    }

    [Fact]
    public void Slip_ReadyCheckerRejectsWhenAPredicateThrows()
    {
        var runner = new GameObject("runner").AddComponent<MonoBehaviour>();
        bool rejected = false;
        // A throwing predicate rejects WhenReady instead of throwing out of EngineLoop.Run.
        runner.When(() => throw new InvalidOperationException()).WhenReady.Catch(ex => rejected = true);
        EngineLoop.Run(3, 0.1f);
        Assert.True(rejected);
    }

    [Fact]
    public void Slip_ReadyCheckerRejectsWhenAGetterThrows()
    {
        var runner = new GameObject("runner").AddComponent<MonoBehaviour>();
        bool rejected = false;
        // The same applies to a getter that throws while waiting for a non-null result.
        runner.OnceNotNull<string>(() => throw new InvalidOperationException()).WhenReady.Catch(ex => rejected = true);
        EngineLoop.Run(3, 0.1f);
        Assert.True(rejected);
    }

    // V14
    [Fact]
    public void Selector_TogglesFollowTheSelection()
    {
        var selector = new SelectorModel<string>();
        var red = selector.AddOption("red");
        var blue = selector.AddOption("blue");
        red.WhenChanged += Record<bool>("red");
        blue.WhenChanged += Record<bool>("blue");
        selector.IsAnythingSelected.WhenChanged += Record<bool>("any");
        // Setting a toggle true selects its option; changing the selection turns the old toggle
        // false before the new one turns true.
        red.Value = true;
        selector.Value = "blue";
        // On clearing, IsAnythingSelected fires before the blue toggle does.
        selector.ClearSelection();
        Assert.Equal(new[] { "anyFalse>True", "redFalse>True", "redTrue>False", "blueFalse>True",
            "anyTrue>False", "blueTrue>False" }, log);
        // Adding an existing option returns its toggle, and Options keeps insertion order without
        // duplicates.
        Assert.Same(red, selector.AddOption("red"));
        Assert.Equal(new[] { "red", "blue" }, selector.Options);
    }

    [Fact]
    public void Selector_RejectsAnUnregisteredOption()
    {
        var selector = new SelectorModel<string>("none");
        selector.AddOptions("a");
        // Assert.Throws matches the exact type, so both calls throw a plain Exception for an
        // unregistered option.
        Assert.Throws<Exception>(() => selector.Value = "b");
        Assert.Throws<Exception>(() => selector.ToggleFor("b"));
        selector.Value = "a";
        // Removing the selected option falls back to the constructor's empty value "none".
        selector.RemoveOption("a");
        Assert.Equal("none", selector.Value);
    }

    // V15
    [Fact]
    public void FrameAware_CountsFramesSinceTheLastChange()
    {
        var value = new MutableValue<int>();
        // Two frames run first, so the change happens at a nonzero frame.
        EngineLoop.Run(2, 0.1f);
        value.Value = 1;
        Assert.True(value.DidChangeThisFrame());
        EngineLoop.Run(3, 0.1f);
        Assert.False(value.DidChangeThisFrame());
        // Three frames of 0.1 s later, the counts are 3 frames and 0.3 s; the time is compared to
        // three decimals.
        Assert.Equal(3, value.FramesSinceLastChange());
        Assert.Equal(0.3f, value.TimeSinceLastChange(), 3);
    }

    // V16
    [Fact]
    public void SerializationExample_RestoresValuesFromItsFields()
    {
        var example = new GameObject("e").AddComponent<ValueSerializationExample>();
        // Two frames run before the private fields are written by reflection.
        EngineLoop.Run(2, 0.1f);
        var fields = typeof(ValueSerializationExample);
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        fields.GetField("_value", Private).SetValue(example, true);
        fields.GetField("_mutableValue", Private).SetValue(example, ValueSerializationExample.SomeEnum.val3);
        // OnAfterDeserialize copies the serialized fields into the value objects, and
        // FrameAtLastChange reads 0 even though two frames have run.
        example.OnAfterDeserialize();
        Assert.True(example.Value.Value);
        Assert.Equal(ValueSerializationExample.SomeEnum.val3, example.MutableValue.Value);
        Assert.Equal(0, example.Value.FrameAtLastChange);
        example.MutableValue.Value = ValueSerializationExample.SomeEnum.val2;
        // OnBeforeSerialize writes the current value back into the private field.
        example.OnBeforeSerialize();
        Assert.Equal(ValueSerializationExample.SomeEnum.val2, fields.GetField("_mutableValue", Private).GetValue(example));
    }

    // V17
    [Fact]
    public void OptionalFeature_EnabledWhenDesiredPermittedAndNotDisabled()
    {
        var permitted = new MutableValue<bool>(true);
        // IsEnabled starts true because the desired and permitted flags are both true and nothing
        // disables it.
        var feature = new OptionalFeatureFlags(new MutableValue<bool>(true), permitted);
        feature.IsEnabled.WhenChanged += Record<bool>();
        var party = new GameObject("party");
        // One interested party disables the feature (True>False), and withdrawing that interest
        // re-enables it (False>True); losing permission then disables it again.
        feature.IsDisabled.SetInterest(party, true);
        feature.IsDisabled.SetInterest(party, false);
        permitted.Value = false;
        Assert.False(feature.IsEnabled.Value);
        Assert.Equal(new[] { "True>False", "False>True", "True>False" }, log);
    }

    // V18
    [Fact]
    public void EventfulList_FiresOnChanges_AndModifyBatchesThem()
    {
        var list = new EventfulList<string>();
        int modified = 0;
        // The callback runs once now and once per modifying change: the initial call, the first
        // Add, the Modify batch and the first Clear make 4.
        list.NowAndWhenModified(_ => modified++);
        list.HasEntries.WhenChanged += Record<bool>();
        list.CountValue.WhenChanged += Record<int>("n");
        Assert.True(list.Add("a"));
        // With ensureUnique, the duplicate Add returns false and changes nothing.
        Assert.False(list.Add("a", ensureUnique: true));
        // Modify groups both edits into one notification, so the count jumps 1>3 in a single
        // event.
        list.Modify(() =>
        {
            list.Add("b");
            list.Insert(0, "c");
        });
        list.Clear();
        // Clearing a list that is already empty fires no events.
        list.Clear();
        Assert.Equal(4, modified);
        Assert.Equal(new[] { "False>True", "n0>1", "n1>3", "True>False", "n3>0" }, log);
    }
}
