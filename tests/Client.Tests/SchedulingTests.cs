/*
 * Checks the client's scheduling and async helpers: the frame-driven UpdateQueue and delayed
 * tasks, the slow-update handler, the event dispatcher, a state machine, a rate-limited operation,
 * promise adapters for coroutines, tweens and Begin/End pairs, and the thread, process and HTTP
 * helpers. Main-thread work advances only through EngineLoop steps, after the constructor's reset.
 * Work on other threads is joined through the Await helpers, which block until a promise settles
 * and rethrow its rejection. Queue tests first call StartClient, so the client's start component
 * is present and frame balancing is off. CaptureLog reads what was written to the console.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DG.Tweening;
using RSG;
using UnityEngine;
using Xunit;

public class SchedulingTests
{
    public SchedulingTests()
    {
        EngineLoop.Reset();
    }

    /// <summary>Blocks until a promise settled on another thread; returns its value or throws its rejection.</summary>
    private static T Await<T>(Action<Action<T>, Action<Exception>> done)
    {
        var settled = new ManualResetEventSlim();
        T value = default;
        Exception error = null;
        done(v => { value = v; settled.Set(); }, e => { error = e; settled.Set(); });
        Assert.True(settled.Wait(TimeSpan.FromSeconds(20)), "promise never settled");
        if (error != null)
        {
            throw error;
        }
        return value;
    }

    private static T Await<T>(IPromise<T> promise) => Await<T>(promise.Done);

    /// <summary>
    /// A plain promise carries no value, so success reports null through the generic form.
    /// </summary>
    private static void Await(IPromise promise) => Await<object>((ok, fail) => promise.Done(() => ok(null), fail));

    // S3
    [Fact]
    public void SlowUpdateHandlerRunsDueEntriesAndSendsErrorsToOnError()
    {
        var runs = new List<string>();
        var errors = new List<Exception>();
        var handler = new SlowUpdateHandler();
        // The entries are a periodic one, one flagged to run as soon as possible, a paused one
        // with period 0 that is never expected to run, and a periodic one that throws into
        // onError.
        handler.Entries.Add(new SlowUpdateEntry(1f, t => runs.Add("p" + t)));
        handler.Entries.Add(new SlowUpdateEntry(1f, t => runs.Add("a" + t), SlowUpdateEntry.State.ExecuteAsap));
        handler.Entries.Add(new SlowUpdateEntry(0f, t => runs.Add("x" + t), SlowUpdateEntry.State.Paused));
        handler.Entries.Add(new SlowUpdateEntry(1f, t => throw new InvalidOperationException("t" + t), onError: errors.Add));
        // Tick(0) runs p0, a0 and the throwing entry (t0); Tick(0.5) finds nothing due.
        handler.Tick(0f);
        handler.Tick(0.5f);
        handler.Entries[1].RunState = SlowUpdateEntry.State.ExecuteAsap;
        // Flagging entry 1 again makes it run at 0.7. At 1.0 only p and the thrower are due (0 + 1
        // s), since a last ran at 0.7.
        handler.Tick(0.7f);
        handler.Tick(1f);
        Assert.Equal(new[] { "p0", "a0", "a0.7", "p1" }, runs);
        Assert.Equal(new[] { "t0", "t1" }, errors.ConvertAll(e => e.Message));
        // After an as-soon-as-possible run, the entry is expected to return to periodic running.
        Assert.Equal(SlowUpdateEntry.State.ExecutePeriodically, handler.Entries[1].RunState);
    }

    // S6
    [Fact]
    public void EventDispatcherKeepsFiringPastAThrowingHandler()
    {
        var seen = new List<string>();
        var a = new object();
        var b = new object();
        // The comparer makes event names case-insensitive, so "tick", "TICK" and "Tick" name one
        // event.
        var dispatcher = new EventDispatcher<string, int>(StringComparer.OrdinalIgnoreCase);
        dispatcher.Subscribe(a, "tick", _ => throw new InvalidOperationException());
        dispatcher.Subscribe(b, "TICK", n => seen.Add("b" + n));
        dispatcher.Subscribe(a, "other", n => seen.Add("o" + n));
        // a's handler throws, yet b's handler still runs.
        dispatcher.Fire("Tick", 1);
        // Unsubscribe removes every handler of a subscriber across all events, which is why firing
        // "other" adds nothing.
        dispatcher.Unsubscribe(a);
        dispatcher.Fire("tick", 2);
        dispatcher.Fire("other", 3);
        Assert.Equal(new[] { "b1", "b2" }, seen);

        // A handler that unsubscribes its subscriber while the event fires skips no other handler.
        var c = new object();
        dispatcher.Subscribe(c, "tick", n => dispatcher.Unsubscribe(c));
        dispatcher.Subscribe(a, "tick", n => seen.Add("a" + n));
        // a is subscribed again here after c, while b goes, so the fire at 4 runs c's
        // self-removing handler and then a's.
        dispatcher.Unsubscribe(b);
        dispatcher.Fire("tick", 4);
        Assert.Equal(new[] { "b1", "b2", "a4" }, seen);
    }

    // S8
    [Fact]
    public void ThreadUtilsRunsOffTheCallingThreadAndRejectsOnAnException()
    {
        // The work waits for the gate, so the test subscribes before the promise settles.
        var gate = new ManualResetEventSlim();
        // Each Run blocks on the gate, so the Catch handlers below are attached before any promise
        // settles.
        int caller = Thread.CurrentThread.ManagedThreadId;
        var value = ThreadUtils.Run(() =>
        {
            gate.Wait();
            return Thread.CurrentThread.ManagedThreadId;
        });
        var failed = ThreadUtils.Run(() =>
        {
            gate.Wait();
            throw new InvalidOperationException("boom");
        });
        var failedValue = ThreadUtils.Run<int>(() =>
        {
            gate.Wait();
            throw new InvalidOperationException();
        });
        Exception error = null, valueError = null;
        // The chained promises settle only after their handlers ran (on the worker thread).
        var caught = failed.Catch(e => error = e);
        var caughtValue = failedValue.Catch(e => valueError = e);
        gate.Set();
        // The value is the worker's thread ID, so it differs from the caller's.
        Assert.NotEqual(caller, Await(value));
        // The catch handler runs and the chained promise is still expected to reject with the
        // original exception.
        Assert.Equal("boom", Assert.Throws<InvalidOperationException>(() => Await(caught)).Message);
        Assert.IsType<InvalidOperationException>(error);
        Assert.Throws<InvalidOperationException>(() => Await(caughtValue));
        Assert.IsType<InvalidOperationException>(valueError);
        // Resolved(2) is handed to background work that returns 2 × 3 = 6.
        Assert.Equal(6, Await(Promise<int>.Resolved(2).ThenEnqueueInBackgroundAndAwait(n => n * 3)));
    }

    [Fact]
    public void RunPeriodicallyReportsErrorsAndStopsWhenTheActionSaysSo()
    {
        int passes = 0;
        var errors = new List<Exception>();
        // Pass 1 returns true, pass 2 throws, and pass 3 returns false because 3 < 3 fails.
        var thread = ThreadUtils.RunPeriodically("periodic", TimeSpan.FromMilliseconds(1), () =>
        {
            if (++passes == 2)
            {
                throw new InvalidOperationException();
            }
            return passes < 3;
        }, e => errors.Add(e));
        // The thread ending with passes at 3 and one error shows that a throw is reported without
        // stopping the loop, and that returning false ends it.
        Assert.True(thread.Join(TimeSpan.FromSeconds(10)));
        Assert.Equal(3, passes);
        Assert.Single(errors);
    }

    // S9
    [Fact]
    public void ProcessUtilsRunsARealCommand()
    {
        // The shell prints two lines to stdout and one to stderr and exits with code 3; the result
        // is expected to keep both streams apart and report the exit code. A missing executable
        // rejects. A POSIX sh must be on the path.
        var result = Await(ProcessUtils.Run(new ProcessStartInfo("sh", "-c \"printf 'one\\ntwo\\n'; echo oops >&2; exit 3\"")));
        Assert.Equal(3, result.ExitCode);
        Assert.Equal("one\ntwo\n", result.StandardOutput);
        Assert.Equal("oops\n", result.StandardError);
        Assert.ThrowsAny<Exception>(() => Await(ProcessUtils.Run(new ProcessStartInfo("/no/such/command"))));
    }

    // Slip: a child that exits before Exited was attached never settled, and output could be cut short.
    [Fact]
    public void ProcessUtilsSettlesWithAllOutputForChildrenThatExitAtOnce()
    {
        // Repeated 20 times, because a child that exits at once can race the output and exit
        // handling; the tail "199\n200\n" shows the full output arrived.
        for (int i = 0; i < 20; i++)
        {
            var result = Await(ProcessUtils.Run(new ProcessStartInfo("sh", "-c \"seq 1 200\"")));
            Assert.Equal(0, result.ExitCode);
            Assert.EndsWith("199\n200\n", result.StandardOutput);
        }
    }

    // S10: a server on the loopback address only.
    [Fact]
    public void HttpUtilExecutesRequestsOffTheMainThread()
    {
        // Binding port 0 lets the OS pick a free port, which is then released for the HttpListener
        // to take.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        string prefix = "http://127.0.0.1:" + port + "/";
        using var listener = new HttpListener();
        listener.Prefixes.Add(prefix);
        listener.Start();
        // The server echoes "METHOD:body" and answers 404 for /missing. GetContext throws once the
        // listener stops, which ends the background thread.
        var server = new Thread(() =>
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                context.Response.StatusCode = context.Request.Url.AbsolutePath == "/missing" ? 404 : 200;
                var bytes = Encoding.UTF8.GetBytes(context.Request.HttpMethod + ":" + body);
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }) { IsBackground = true };
        server.Start();

        using (var get = Await(HttpUtil.ExecuteAsync((HttpWebRequest)WebRequest.Create(prefix + "x"))))
        {
            Assert.Equal(HttpStatusCode.OK, get.StatusCode);
            Assert.Equal("GET:", new StreamReader(get.GetResponseStream()).ReadToEnd());
        }

        var post = (HttpWebRequest)WebRequest.Create(prefix + "x");
        post.Method = "POST";
        // The callback writes the request body, here four bytes, into the request stream before
        // the response is read.
        using (var posted = Await(HttpUtil.ExecuteAsync(post, s => s.Write(Encoding.UTF8.GetBytes("data"), 0, 4))))
        {
            Assert.Equal("POST:data", new StreamReader(posted.GetResponseStream()).ReadToEnd());
        }

        // A 404 comes back as a rejection with WebException, and its Response still carries the
        // status code.
        var error = Assert.Throws<WebException>(() => Await(HttpUtil.ExecuteAsync((HttpWebRequest)WebRequest.Create(prefix + "missing"))));
        Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)error.Response).StatusCode);
        listener.Stop();
    }

    // Find: every server certificate was accepted. A self-signed one on the loopback address is refused.
    [Fact]
    public void HttpUtilRefusesAnUntrustedCertificate()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        using var key = RSA.Create(2048);
        // The certificate is self-issued and valid from a day before to a day after now, so only
        // its issuer, and not its dates, can get it refused.
        using var certificate = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1)
            .CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));
        var server = new Thread(() =>
        {
            // The server does the TLS handshake, reads headers up to the blank line and replies
            // 200; when the client refuses the handshake, the resulting exception is swallowed
            // here.
            try
            {
                using var client = listener.AcceptTcpClient();
                using var ssl = new SslStream(client.GetStream());
                ssl.AuthenticateAsServer(certificate);
                var reader = new StreamReader(ssl);
                while (!string.IsNullOrEmpty(reader.ReadLine()))
                {
                }
                var bytes = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                ssl.Write(bytes, 0, bytes.Length);
            }
            catch (Exception)
            {
            }
        }) { IsBackground = true };
        server.Start();

        // The request is expected to reject with WebException instead of reaching the 200 reply.
        Assert.Throws<WebException>(() => Await(HttpUtil.ExecuteAsync((HttpWebRequest)WebRequest.Create("https://localhost:" + port + "/"))));
        listener.Stop();
    }

    /// <summary>
    /// Broken serves as the machine's error state in the failure test.
    /// </summary>
    private enum Phase
    {
        Idle,
        Loading,
        Ready,
        Broken
    }

    /// <summary>Starts the program as the host does, with the frame balancer off so runs repeat exactly.</summary>
    private static void StartClient()
    {
        new GameObject("client").AddComponent<ClientStart>();
        UpdateQueue.UseFrameBalancer = false;
    }

    /// <summary>
    /// Console.Out is restored in finally, so an action that throws does not leave later output
    /// captured.
    /// </summary>
    private static string CaptureLog(Action action)
    {
        var previous = Console.Out;
        var log = new StringWriter();
        Console.SetOut(log);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(previous);
        }
        return log.ToString();
    }

    // S1
    [Fact]
    public void UpdateQueueRunsEnqueuedWorkInLaterFrames()
    {
        StartClient();
        var ran = new List<string>();
        // Nothing runs inline: a and b run on the first step in the order they were queued. c,
        // queued by a during that frame, waits for the next frame despite High priority.
        UpdateQueue.Enqueue(() =>
        {
            ran.Add("a");
            UpdateQueue.Enqueue(() => ran.Add("c"), "c", 0, UpdateQueue.PriorityBucket.High);
        }, "a");
        UpdateQueue.Enqueue(() => ran.Add("b"), "b", 0, UpdateQueue.PriorityBucket.High);
        Assert.Empty(ran);
        EngineLoop.Step(0.1f);
        Assert.Equal(new[] { "a", "b" }, ran);
        EngineLoop.Step(0.1f);
        Assert.Equal(new[] { "a", "b", "c" }, ran);
    }

    // Slip: a task's time was counted in whole milliseconds, so tasks under 1 ms used no budget.
    [Fact]
    public void TasksUnderAMillisecondCountTowardsTheFrameBudget()
    {
        StartClient();
        int ran = 0;
        // Twenty tasks each spin for 0.6 ms, 12 ms in all. The range 1..19 expects at least one to
        // run and the frame budget to stop the frame before all of them do.
        for (int i = 0; i < 20; i++)
        {
            UpdateQueue.Enqueue(() =>
            {
                var watch = Stopwatch.StartNew();
                while (watch.Elapsed.TotalMilliseconds < 0.6) { }
                ran++;
            }, "busy");
        }
        EngineLoop.Step(0.1f);
        Assert.InRange(ran, 1, 19);
    }

    [Fact]
    public void UpdateQueueLogsAndDropsAThrowingTask()
    {
        StartClient();
        int throws = 0, after = 0;
        UpdateQueue.Enqueue(() =>
        {
            throws++;
            throw new InvalidOperationException("task failed");
        }, "bad");
        UpdateQueue.Enqueue(() => after++, "good");
        // Over three frames the throwing task runs once, its message is logged and it is dropped,
        // while the next task still runs.
        string log = CaptureLog(() => EngineLoop.Run(3, 0.1f));
        Assert.Contains("task failed", log);
        Assert.Equal(1, throws);
        Assert.Equal(1, after);
    }

    [Fact]
    public void UpdateQueueLoopsALoopingItemUntilRemoved()
    {
        StartClient();
        int loops = 0, once = 0;
        var item = UpdateQueue.EnqueueLooping(() => loops++, "loop");
        var last = UpdateQueue.EnqueueLooping(() => once++, "once");
        EngineLoop.Run(3, 0.1f);
        // Three frames gave loop 3 runs. Remove stops it at once, while RemoveLoopingAfterNextRun
        // lets once run one more time, 3 + 1 = 4.
        UpdateQueue.Remove(item);
        UpdateQueue.RemoveLoopingAfterNextRun(last);
        EngineLoop.Run(3, 0.1f);
        Assert.Equal(3, loops);
        Assert.Equal(4, once);
    }

    [Fact]
    public void EnqueueAndAwaitSettlesWithTheTasksOutcome()
    {
        StartClient();
        var value = UpdateQueue.EnqueueAndAwait(() => 5, "five");
        var failed = UpdateQueue.EnqueueAndAwait(() => throw new InvalidOperationException("no"), "fail");
        var inner = new Promise();
        // A task that returns a promise makes the queued promise follow it, so chained stays
        // pending until inner settles and then rejects with inner's exception.
        var chained = UpdateQueue.EnqueueAndAwait(() => (IPromise)inner, "chained");
        Assert.Equal(PromiseState.Pending, value.CurState);
        EngineLoop.Run(2, 0.1f);
        Assert.Equal(5, Await(value));
        Assert.Equal("no", Assert.Throws<InvalidOperationException>(() => Await(failed)).Message);
        Assert.Equal(PromiseState.Pending, chained.CurState);
        inner.Reject(new TimeoutException());
        Assert.Throws<TimeoutException>(() => Await(chained));
    }

    // Slip: a task removing its own item made the loop dequeue the next item unrun.
    [Fact]
    public void ATaskThatRemovesItselfLeavesTheNextItemQueued()
    {
        StartClient();
        var ran = new List<string>();
        UpdateQueue.QueueItem self = null, looping = null;
        // Both tasks remove their own item while running; over three frames each item is expected
        // to run exactly once and no exception is logged.
        self = UpdateQueue.Enqueue(() =>
        {
            ran.Add("self");
            UpdateQueue.Remove(self);
        }, "self");
        UpdateQueue.Enqueue(() => ran.Add("next"), "next");
        looping = UpdateQueue.EnqueueLooping(() =>
        {
            ran.Add("loop");
            UpdateQueue.Remove(looping);
        }, "loop");
        string log = CaptureLog(() => EngineLoop.Run(3, 0.1f));
        Assert.Equal(new[] { "self", "loop", "next" }, ran);
        Assert.DoesNotContain("Exception", log);
    }

    [Fact]
    public void ThenEnqueueRunsTheTaskOnTheQueueNotInline()
    {
        StartClient();
        var seen = new List<string>();
        var source = new Promise<int>();
        // The rejection handler runs at once, while the resolved value waits for the queue: "got4"
        // and the doubled result arrive only on the step.
        source.ThenEnqueue("typed", n => seen.Add("got" + n), e => seen.Add("error"));
        Promise.Rejected(new Exception()).ThenEnqueue("plain", () => seen.Add("never"), e => seen.Add("rejected"));
        var doubled = Promise<int>.Resolved(4).ThenEnqueueAndAwait("double", (int n) => n * 2);
        source.Resolve(4);
        Assert.Equal(new[] { "rejected" }, seen);
        Assert.Equal(PromiseState.Pending, doubled.CurState);
        EngineLoop.Step(0.1f);
        Assert.Equal(new[] { "rejected", "got4" }, seen);
        Assert.Equal(8, Await(doubled));
    }

    // Finds: the promise-returning ThenEnqueueAndAwait forms stayed pending when the source rejected or the task threw.
    [Fact]
    public void ThenEnqueueAndAwaitRejectsWhenTheSourceOrTheTaskFails()
    {
        StartClient();
        // A rejected source, a task that throws and a task returning a promise must each settle
        // the promise-returning form: the first two reject with their own exceptions, and the last
        // gives 2 × 3 = 6.
        var sourceFailed = Promise<int>.Rejected(new TimeoutException()).ThenEnqueueAndAwait("source", (int n) => Promise<int>.Resolved(n));
        Func<int, IPromise> throwing = n => throw new IOException();
        var taskThrew = Promise<int>.Resolved(1).ThenEnqueueAndAwait("throws", throwing);
        var chained = Promise<int>.Resolved(2).ThenEnqueueAndAwait("chained", (int n) => Promise<int>.Resolved(n * 3));
        EngineLoop.Step(0.1f);
        Assert.Throws<TimeoutException>(() => Await(sourceFailed));
        Assert.Throws<IOException>(() => Await(taskThrew));
        Assert.Equal(6, Await(chained));
    }

    // Slip: ThenEnqueue<T>(promise, Action<T>, onRejected) never handed the source's rejection on.
    [Fact]
    public void TypedThenEnqueueHandsTheSourceRejectionToOnRejected()
    {
        StartClient();
        Exception seen = null;
        var error = new InvalidOperationException();
        // The onRejected handler must receive the source's exception instance itself.
        Promise<int>.Rejected(error).ThenEnqueue("typed", (int n) => { }, e => seen = e);
        EngineLoop.Step(0.1f);
        Assert.Same(error, seen);
    }

    // S2: due tasks go through the start's Update and run on the queue.
    [Fact]
    public void DelayedExecutionTaskRunsAfterItsDelay()
    {
        StartClient();
        int runs = 0, cancelled = 0;
        // c is cancelled right after starting and is never expected to run.
        var task = new DelayedExecutionTask("t", 0.5f, () => runs++).Start();
        new DelayedExecutionTask("c", 0.25f, () => cancelled++).Start().Cancel();
        // The 0.5 s task has not run after the first two 0.25 s steps and has run once after two
        // more.
        EngineLoop.Run(2, 0.25f);
        Assert.Equal(0, runs);
        EngineLoop.Run(2, 0.25f);
        Assert.Equal(1, runs);
        // ExecuteAtOnce runs the task synchronously, and after that the due time brings no further
        // run.
        task.ExecuteAtOnce();
        Assert.Equal(2, runs);
        EngineLoop.Run(4, 0.25f);
        Assert.Equal(2, runs);
        Assert.Equal(0, cancelled);
    }

    // Slip: a task cancelled once handed to the queue, before the queue's LateUpdate, still ran.
    [Fact]
    public void DelayedExecutionTaskCancelledAfterHandOverDoesNotRun()
    {
        StartClient();
        int runs = 0;
        var task = new DelayedExecutionTask("t", 0.5f, () => runs++).Start();
        // Handed over in the start's Update at 0.75 s; this coroutine runs between it and LateUpdate.
        new GameObject("runner").AddComponent<Runner>().RunAfterSeconds(0.75f, task.Cancel);
        EngineLoop.Run(4, 0.25f);
        Assert.Equal(0, runs);
        task.ExecuteAtOnce();
        Assert.Equal(1, runs);
    }

    [Fact]
    public void DelayedExecutionTaskResetDelayPostponesOrShortens()
    {
        StartClient();
        var ranAt = new List<float>();
        var postponed = new DelayedExecutionTask("p", 0.5f, () => ranAt.Add(Time.time)).Start();
        var shortened = new DelayedExecutionTask("s", 2f, () => ranAt.Add(-Time.time)).Start();
        // Sticky: once a reset may not increase the delay, later resets only pull it earlier.
        shortened.ResetDelay(0.5f, false);
        EngineLoop.Step(0.25f);
        // ResetDelay with no argument restarts postponed's 0.5 s delay from now. shortened's reset
        // to 2 s cannot push it later, so shortened runs first (−0.75, negated to tell it apart)
        // and postponed runs at 1.
        postponed.ResetDelay();
        shortened.ResetDelay(2f);
        EngineLoop.Run(8, 0.25f);
        Assert.Equal(new[] { -0.75f, 1f }, ranAt);
    }

    // S4
    [Fact]
    public void StateMachineMovesThroughEntryFunctions()
    {
        var machine = new StateMachine<Phase>(Phase.Idle);
        var changes = new List<string>();
        var exits = new List<Phase>();
        var loaded = new Promise();
        machine.WhenChanged += (prev, curr) => changes.Add(prev + ">" + curr);
        // The Loading entry registers an exit function through onExit and finishes only when
        // loaded resolves.
        machine.StateEntryFunctions[Phase.Loading] = (prev, curr, onExit) =>
        {
            onExit(next =>
            {
                exits.Add(next);
                return Promise.Resolved();
            });
            return loaded;
        };
        var transition = machine.SetDesiredState(Phase.Loading);
        Assert.True(machine.IsTransitioning);
        // A new desired state during a transition returns the same promise and retargets it, and
        // no change is reported until loaded resolves.
        Assert.Same(transition, machine.SetDesiredState(Phase.Ready));
        Assert.Empty(changes);
        loaded.Resolve();
        // After Idle>Loading the exit function receives the next state, Ready, and then
        // Loading>Ready is reported; the promise yields the final state.
        Assert.Equal(Phase.Ready, Await(transition));
        Assert.Equal(new[] { "Idle>Loading", "Loading>Ready" }, changes);
        Assert.Equal(new[] { Phase.Ready }, exits);
        Assert.False(machine.IsTransitioning);

        // A sequence passes through each listed state and resolves with the last one.
        Assert.Equal(Phase.Idle, Await(machine.PerformStateSequence(Phase.Broken, Phase.Idle)));
        Assert.Equal("Broken>Idle", changes[changes.Count - 1]);
    }

    [Fact]
    public void StateMachineRejectsAndMovesToErrorStateOnAFailingEntry()
    {
        var machine = new StateMachine<Phase>(Phase.Idle) { ErrorState = Phase.Broken };
        var entered = new List<Phase>();
        machine.StateEntryFunctions[Phase.Loading] = (prev, curr, onExit) => throw new InvalidOperationException("load");
        machine.StateEntryFunctions[Phase.Broken] = (prev, curr, onExit) =>
        {
            entered.Add(prev);
            return Promise.Resolved();
        };
        string log = CaptureLog(() =>
        {
            // The sequence is expected to reject with an exception wrapping the entry's own error
            // and to log the failed transition.
            var error = Assert.ThrowsAny<Exception>(() => Await(machine.PerformStateSequence(Phase.Loading, Phase.Ready)));
            Assert.Equal("load", error.InnerException.Message);
        });
        Assert.Contains("state transition from Idle to Loading failed", log);
        // A failing exit function is only logged; the transition goes on.
        var leaving = new StateMachine<Phase>(Phase.Idle, next => Promise.Rejected(new TimeoutException("exit")));
        log = CaptureLog(() => Assert.Equal(Phase.Ready, Await(leaving.SetDesiredState(Phase.Ready))));
        Assert.Contains("exit", log);
        // On failure the machine moves to ErrorState, so Broken's entry ran with Loading as its
        // previous state, and both Value and DesiredState end at Broken.
        Assert.Equal(Phase.Broken, machine.Value);
        Assert.Equal(Phase.Broken, machine.DesiredState);
        Assert.Equal(new[] { Phase.Loading }, entered);
    }

    // S5
    [Fact]
    public void LimitedFrequencyOperationGivesOneTrailingRun()
    {
        var runner = new GameObject("runner").AddComponent<Runner>();
        var runs = new List<float>();
        // The minimum period is 1 s. Trigger returns the time of the run it leads to: the first
        // call runs at 0, and calls at 0.25 and 0.5 both point at 0 + 1 = 1.
        var operation = new LimitedFrequencyOperation(runner, 1f, () => runs.Add(Time.time));
        operation.Trigger();
        EngineLoop.Step(0.25f);
        Assert.Equal(1f, operation.Trigger());
        EngineLoop.Step(0.25f);
        Assert.Equal(1f, operation.Trigger());
        // A maxDelay of 0.25 pulls that single pending run to 0.5 + 0.25 = 0.75, and no other run
        // follows.
        Assert.Equal(0.75f, operation.Trigger(0.25f));
        EngineLoop.Run(8, 0.25f);
        Assert.Equal(new[] { 0f, 0.75f }, runs);
        // A maxDelay of 0 runs at once, even twice in one frame, despite the minimum period.
        Assert.Equal(2.5f, operation.Trigger(0f));
        Assert.Equal(3, runs.Count);
        Assert.Equal(2.5f, operation.Trigger(0f)); // again at once, in the same frame
        Assert.Equal(4, runs.Count);
        EngineLoop.Run(4, 0.25f);
        // At 3.5 a full second has passed since the run at 2.5, so Trigger runs at once.
        Assert.Equal(3.5f, operation.Trigger()); // exactly MinPeriod after the last run
        Assert.Equal(5, runs.Count);
        EngineLoop.Step(0.25f);
        // At 3.75 the next allowed time is 2.5 + 1 = 3.5, and a run at 3.5 happened, so it is 4.5;
        // the larger maxDelay of 5 does not push it later.
        Assert.Equal(4.5f, operation.Trigger(5f)); // maxDelay caps the wait, it doesn't stretch it
        runner.enabled = false;
        // With the runner disabled nothing can be scheduled, so Trigger returns float.MaxValue.
        Assert.Equal(float.MaxValue, operation.Trigger());
    }

    // S7
    [Fact]
    public void AsyncUtilTurnsCoroutinesTweensAndBeginEndPairsIntoPromises()
    {
        var runner = new GameObject("runner").AddComponent<Runner>();
        var later = runner.RunAfterSeconds(0.5f, () => 7);
        float value = 0;
        var tween = DOTween.To(() => value, v => value = v, 1f, 0.5f);
        var tweened = runner.WaitForCompletion(tween);
        int repeats = 0;
        var errors = new List<Exception>();
        // Repeatedly runs once at once and then once per frame, and the error from the second run
        // goes to the handler without stopping it: 1 + 4 frames = 5.
        runner.Repeatedly(() =>
        {
            if (++repeats == 2)
            {
                throw new InvalidOperationException();
            }
        }, errors.Add);
        int nextFrame = 0;
        // The inner request is made at 0.25 s in frame 1 and runs in frame 2, so nextFrame reads
        // 2.
        runner.RunAfterSeconds(0.25f, () => runner.RunNextFrame(() => nextFrame = Time.frameCount));
        EngineLoop.Step(0.25f);
        Assert.Equal(0, nextFrame); // asked for in frame 1, it waits for frame 2
        Assert.Equal(PromiseState.Pending, later.CurState);
        EngineLoop.Run(3, 0.25f);
        Assert.Equal(2, nextFrame);
        Assert.Equal(7, Await(later));
        Await(tweened);
        Assert.Equal(1f, value);
        Assert.Equal(5, repeats); // once at the start and once a frame; the second run's error goes on
        Assert.Single(errors);

        var stream = new MemoryStream(new byte[] { 1, 2, 3 });
        var buffer = new byte[8];
        // Promisify joins the Begin/End pair into a promise of EndRead's result, the 3 bytes read.
        Assert.Equal(3, Await(AsyncUtil.Promisify((cb, st) => stream.BeginRead(buffer, 0, 8, cb, st), stream.EndRead)));
    }

    // Find: a destroyed behaviour stayed subscribed to the value and was asked to start coroutines.
    [Fact]
    public void RepeatedlyWhileRunsWhileEnabledAndLetsGoOfADestroyedBehaviour()
    {
        var runner = new GameObject("runner").AddComponent<Runner>();
        var enabled = new MutableValue<bool>(true);
        int runs = 0;
        // The value gates the repetition: the count stops at 3 once it goes false.
        runner.RepeatedlyWhile(enabled, 0.25f, () => runs++);
        EngineLoop.Run(2, 0.25f);
        enabled.Value = false;
        EngineLoop.Run(2, 0.25f);
        Assert.Equal(3, runs);
        // After the runner is destroyed, switching the value back on runs nothing and leaves the
        // value without listeners.
        UnityEngine.Object.Destroy(runner.gameObject);
        EngineLoop.Step(0.25f);
        enabled.Value = true;
        EngineLoop.Run(2, 0.25f);
        Assert.Equal(3, runs);
        Assert.False(enabled.HasListeners);
    }

    [Fact]
    public void PromisifyRejectsWhenBeginOrEndThrows()
    {
        // Begin throwing at once, End throwing after a callback on another thread, and End
        // throwing after a callback made inside Begin are each expected to reject the promise.
        Assert.Throws<InvalidOperationException>(() => Await(AsyncUtil.Promisify(
            (cb, st) => throw new InvalidOperationException(), r => { })));
        Assert.Throws<IOException>(() => Await(AsyncUtil.Promisify<int>(
            (cb, st) => Task.Run(() => cb(Task.CompletedTask)), r => throw new IOException())));
        Assert.Throws<IOException>(() => Await(AsyncUtil.Promisify(
            (cb, st) => { cb(Task.CompletedTask); return Task.CompletedTask; }, r => throw new IOException())));
    }

    [Fact]
    public void StepwiseEnumeratorsReportErrorsAndWaitForPromises()
    {
        var runner = new GameObject("runner").AddComponent<Runner>();
        // WaitForCoroutine rejects with the exception the enumerator throws on its second step.
        var failing = runner.WaitForCoroutine(Fails());
        var pending = new Promise<int>();
        bool waited = false;
        runner.StartCoroutineWithErrorHandling(WaitThenFlag(pending, () => waited = true), e => { });
        EngineLoop.Run(2, 0.1f);
        Assert.Equal("step 2", Assert.Throws<InvalidOperationException>(() => Await(failing)).Message);
        Assert.False(waited);
        // WaitForPromise waits for any settling, so a rejection still lets the coroutine go on and
        // set the flag after a step.
        pending.Reject(new Exception());
        EngineLoop.Step(0.1f);
        Assert.True(waited);
    }

    private static System.Collections.IEnumerator Fails()
    {
        // The throw comes on the next resume, one frame later, not at the start.
        yield return null;
        throw new InvalidOperationException("step 2");
    }

    private static System.Collections.IEnumerator WaitThenFlag(IPromise<int> promise, Action flag)
    {
        yield return AsyncUtil.WaitForPromise(promise);
        flag();
    }
}
