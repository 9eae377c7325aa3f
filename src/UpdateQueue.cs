using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using Priority_Queue;
using RSG;
using UnityEngine;
using Debug = UnityEngine.Debug;

/// <summary>
/// Queue used to spread work over multiple frames while also allowing
/// high priority tasks to complete quickly.
/// When tasks are added their execution time should be less than maxTimePerTaskTimeInMs.
/// </summary>
[HideInInspector]
[Obfuscation(Exclude = false)]
public class UpdateQueue : MonoBehaviour {
    private const uint queueMaxTicksPerFrame = 10;
    private bool profilerMode = false;
    /// <summary>
    /// 2.5 ms: a quarter of a 10 ms frame at 100 fps, the budget for queued task time in one frame.
    /// </summary>
    private const float maxFrameTimeInMs = 1000 / 100.0f * 0.25f; // 25% of a 100fps frame's time
    private const float maxTimePerTaskTimeInMs = 2.0f; // 2ms
    private int lastUpdateFrame;
    /// <summary>
    /// Low-priority work can be put off for at most this many frames in a row under load.
    /// </summary>
    private const int maxFrameSkip = 5;

    public static bool IsTraceLogging = false;

    private MainQueue highPriQueue = new MainQueue();
    private MainQueue lowPriQueue = new MainQueue();
    private PendingQueue pendingHighPriQueue = new PendingQueue();
    private PendingQueue pendingLowPriQueue = new PendingQueue();
    /// <summary>
    /// The high-priority priorities run relative to this tick counter; new items get counter + 10 +
    /// UrgencyDelay.
    /// </summary>
    private uint queueTickCounter = 10000;
    private Stopwatch taskTimer = new Stopwatch();
    private float frameTimeAccumulatorInMs;
    private static UpdateQueue instance;
    private bool useFrameBalancer = true;
    private Stopwatch frameTimer = new Stopwatch();

    public class QueueItem : StablePriorityQueueNode {
        public string Description;
        public Action Task;
        public bool IsLooping;
        public uint UrgencyDelay;
        public PriorityBucket PriorityBucket;
    }

    public enum PriorityBucket {
        High,
        Low
    }

    /// <summary>
    /// Queue that is the main priority heap that runs tasks when
    /// getting triggered in LateUpdate
    /// </summary>
    private class MainQueue {
        public const int queueSize = 500;

        // StablePriorityQueue is sealed, so the main queue holds one instead of deriving from it.
        private readonly StablePriorityQueue<QueueItem> queue = new StablePriorityQueue<QueueItem>(queueSize);
        public int Count => queue.Count;
        public QueueItem First => queue.First;
        public void Enqueue(QueueItem item, float priority) => queue.Enqueue(item, priority);
        public bool Contains(QueueItem item) => queue.Contains(item);
        public void Remove(QueueItem item) => queue.Remove(item);
    }

    /// <summary>
    /// Queue that holds new tasks until they could be
    /// processed when triggered in LateUpdate
    /// </summary>
    private class PendingQueue : List<QueueItem> {
        public const int queueSize = 20;

        public PendingQueue() : base(queueSize) { }
    }
    
    private MainQueue GetQueueFromPriority(PriorityBucket bucket) {
        return bucket == PriorityBucket.High ? highPriQueue : lowPriQueue;
    }

    private PendingQueue GetPendingQueueFromPriority(PriorityBucket bucket) {
        return bucket == PriorityBucket.High ? pendingHighPriQueue : pendingLowPriQueue;
    }

    public static bool UseFrameBalancer {
        get => Instance.useFrameBalancer;
        set => Instance.useFrameBalancer = value;
    }

    public static int MainThreadId {
        get;
        private set;
    }

    /// <summary>
    /// With no instance, every caller counts as the main thread, so RunOnMainThread runs inline.
    /// </summary>
    public static bool IsOnMainThread =>
        instance == null || System.Threading.Thread.CurrentThread.ManagedThreadId == MainThreadId;

    /// <summary>
    /// Code can be ran from any thread, but this allows us to run on the mainthread
    /// if the current thread is not the mainthread, e.g. Unity API.
    /// </summary>
    public static void RunOnMainThread(string description, Action task) {
        if (IsOnMainThread) {
            task();
            return;
        }

        // Off the main thread the task is queued as low priority and runs in a later LateUpdate,
        // not right away.
        Enqueue(task, description, 0, PriorityBucket.Low);
    }

    private static UpdateQueue Instance => instance;

    /// <summary>
    /// Must be called on the main thread before any Enqueue, since Instance is null until then and
    /// AddQueueItem would throw.
    /// </summary>
    public static void Initialize() {
        if (instance == null) {
            var gameObject = new GameObject("UpdateQueue");
            instance = gameObject.AddComponent<UpdateQueue>();
            DontDestroyOnLoad(instance.gameObject);
        }
    }

    /// <summary>
    /// Enqueue a task that executes within maxFrameTimeInMs time limit per frame.
    /// </summary>
    /// <param name="task">Task to run</param>
    /// <param name="description">Descriptive message for logging</param>
    /// <param name="urgencyDelay">The amount of variance away from the max urgency
    /// in which this task should wait.</param>
    /// <param name="bucket">Task will be queued in the bucket's priority queue for execution</param>
    /// <returns>Queued item</returns>
    public static QueueItem Enqueue(Action task, string description, uint urgencyDelay = 0,
        PriorityBucket bucket = PriorityBucket.Low) {
        var queueItem = new QueueItem {
            Task = task,
            Description = description,
            IsLooping = false,
            UrgencyDelay = urgencyDelay,
            PriorityBucket = bucket
        };

        Instance.AddQueueItem(queueItem);

        return queueItem;
    }

    /// <summary>
    /// Enqueue a task and return a promise that will be fulfilled when the task is complete.
    /// </summary>
    /// <param name="task">Task to run</param>
    /// <param name="description">Descriptive message for logging</param>
    /// <returns>Promise fulfilled upon task completion</returns>
    public static RSG.IPromise EnqueueAndAwait(Action task, string description) {
        var promise = new Promise();
        Instance.AddQueueItem(
            new QueueItem {
                Task = () => {
                    try {
                        task();
                        promise.Resolve();
                    }
                    catch (Exception ex) {
                        promise.Reject(ex);
                    }
                },
                Description = description,
                PriorityBucket = PriorityBucket.Low
            });

        return promise;
    }
    
    /// <summary>
    /// Enqueue a task and return a promise with a value that will be fulfilled when the task is complete.
    /// </summary>
    /// <param name="task">Task to run that will produce T</param>
    /// <param name="description">Descriptive message for logging</param>
    /// <typeparam name="T">type to resolve to</typeparam>
    /// <returns>Promise fulfilled upon task completion</returns>
    public static RSG.IPromise<T> EnqueueAndAwait<T>(Func<T> task, string description, uint urgencyDelay = 0) {
        var promise = new Promise<T>();
        Instance.AddQueueItem(
            new QueueItem {
                Task = () => {
                    try {
                        promise.Resolve(task());
                    }
                    catch (Exception ex) {
                        promise.Reject(ex);
                    }
                },
                Description = description,
                PriorityBucket = PriorityBucket.Low,
                UrgencyDelay = urgencyDelay
            });

        return promise;
    }

    /// <summary>
    /// Enqueue a task that itself returns a promise, and return a promise that is fulfilled
    /// when the promise returned by the task is fulfilled.
    /// </summary>
    /// <param name="task">Task to run that produces a promise</param>
    /// <param name="description">Descriptive message for logging</param>
    /// <returns>Promise fulfilled upon completion of the task's promise</returns>
    public static RSG.IPromise EnqueueAndAwait(Func<RSG.IPromise> task, string description) {
        // The task starts only when the queue runs it; the returned promise settles when the
        // task's own promise does.
        return new Promise((resolve, reject) => {
            Instance.AddQueueItem(
                new QueueItem {
                    Task = () => {
                        try {
                            // A synchronous throw from task and a rejection of its promise both
                            // end up as the same rejection.
                            task()
                                .Then(() => resolve())
                                .Catch(ex => reject(ex));
                        }
                        catch (Exception ex) {
                            reject(ex);
                        }
                    },
                    Description = description
                });
        });
    }

    /// <summary>
    /// Enqueue a task that itself returns a promise of a value, and return a promise that is
    /// fulfilled with that value when the promise returned by the task is fulfilled.
    /// </summary>
    /// <param name="task">Task to run that produces a promise of T</param>
    /// <param name="description">Descriptive message for logging</param>
    /// <typeparam name="T">type to resolve to</typeparam>
    /// <returns>Promise fulfilled upon completion of the task's promise</returns>
    public static RSG.IPromise<T> EnqueueAndAwait<T>(Func<RSG.IPromise<T>> task, string description) {
        return new Promise<T>((resolve, reject) => {
            Instance.AddQueueItem(
                new QueueItem {
                    Task = () => {
                        try {
                            task()
                                .Then(result => resolve(result))
                                .Catch(ex => reject(ex));
                        }
                        catch (Exception ex) {
                            reject(ex);
                        }
                    },
                    Description = description
                });
        });
    }

    /// <summary>
    /// Enqueue a high priority task that runs again after each run until it is removed
    /// or RemoveLoopingAfterNextRun is called; urgencyDelay delays each run.
    /// </summary>
    public static QueueItem EnqueueLooping(Action task, string description, uint urgencyDelay = 0) {
        // Looping items are always high priority, and after each run they go back through the
        // pending list.
        var queueItem = new QueueItem {
            Task = task,
            Description = description,
            IsLooping = true,
            UrgencyDelay = urgencyDelay,
            PriorityBucket = PriorityBucket.High
        };

        Instance.AddQueueItem(queueItem);

        return queueItem;
    }

    /// <summary>
    /// Set the delay of a task (if it is an indefinite looping task)
    /// </summary>
    public static void SetLoopingDelay(QueueItem item, uint urgencyDelay = 0) { item.UrgencyDelay = urgencyDelay; }

    /// <summary>
    /// Remove a indefinite looping task after it's next run
    /// </summary>
    /// <param name="item"></param>
    public static void RemoveLoopingAfterNextRun(QueueItem item) { item.IsLooping = false; }

    /// <summary>
    /// Removes a task from the UpdateQueue
    /// </summary>
    public static void Remove(QueueItem item) { Instance.RemoveQueueItem(item); }

    /// <summary>
    /// Recorded here because Awake runs on the Unity main thread.
    /// </summary>
    private void Awake() { MainThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId; }

    private void LateUpdate() { ProcessUpdateQueue(Time.frameCount, Time.deltaTime); }

    private void ProcessUpdateQueue(int frameCount, float frameDeltaTime) {
        // accumulates task time
        frameTimeAccumulatorInMs = 0;

        var shouldSkipFrame = false;

        // detects system overload
        if (useFrameBalancer && !profilerMode && frameTimer.IsRunning) {
            frameTimer.Stop();
            var time = frameTimer.ElapsedMilliseconds;
            // Over 20 ms from the end of one LateUpdate to the start of the next counts as
            // overload.
            if (time > 20) {
                var skippedFramesCount = frameCount - lastUpdateFrame;
                // Low-priority work is skipped only while fewer than maxFrameSkip frames have
                // passed since the last normal frame, so it still runs at least every 5 frames.
                if (skippedFramesCount < maxFrameSkip) {
                    shouldSkipFrame = true;
                    if (IsTraceLogging) {
                        Debug.LogWarningFormat(
                            "UpdateQueue: Skipping frame due to high system load! Frame Time: {0}ms Skipped Frames: {1}",
                            time, skippedFramesCount);
                    }
                }
            }

            if (!shouldSkipFrame) {
                lastUpdateFrame = frameCount;
            }

            frameTimer.Reset();
        }

        // Pending items are moved before running, so tasks queued by tasks this frame wait until
        // the next frame.
        MovePendingToMainQueue(lowPriQueue, pendingLowPriQueue);
        MovePendingToMainQueue(highPriQueue, pendingHighPriQueue);

        // Process low bucket tasks
        if (!shouldSkipFrame) {
                // One low-priority task runs before the high-priority pass, so low work keeps
                // moving while high work is busy.
                if (lowPriQueue.Count > 0) {
                    shouldSkipFrame = RunTask(lowPriQueue, pendingLowPriQueue);
            }
        }

        // Process high bucket tasks
        if (highPriQueue.Count > 0) {
            // The counter moves to the front priority. Tasks up to 10 ticks further on also run
            // this frame, even when over budget, as long as they share the front's priority.
            queueTickCounter = (uint)highPriQueue.First.Priority;
            do {
                shouldSkipFrame = RunTask(highPriQueue, pendingHighPriQueue);
                // Over budget, the loop stops once it reaches an item with a priority other than
                // the starting one.
                if (highPriQueue.Count <= 0 || shouldSkipFrame &&
                    queueTickCounter != highPriQueue.First.Priority) {
                    break;
                }

                // Run next task if we are within queueMaxTicksPerFrame/queueSize queue positions away
            } while (highPriQueue.First.Priority <= queueTickCounter + queueMaxTicksPerFrame);
        }
        else {
            // With no high-priority work the counter still moves on, so new items are not placed
            // behind stale priorities.
            queueTickCounter += queueMaxTicksPerFrame;
        }

        if (!profilerMode) {
            // After a timeslice to process the highPriQueue, process off of low bucket queue
            // until we run out time.
            while (!shouldSkipFrame) {
                if (lowPriQueue.Count <= 0) {
                    break;
                }

                shouldSkipFrame = RunTask(lowPriQueue, pendingLowPriQueue);
            }
        }

        // skip condition check is only used for the beginning of the LateUpdate, where we want to
        // skip low bucket tasks, not for the end of the LateUpdate loop
        if (useFrameBalancer && !profilerMode) {
            // Starts timing the gap until the next LateUpdate, which the overload check above
            // reads.
            frameTimer.Start();
        }
    }

    private bool RunTask(MainQueue mainQueue, PendingQueue pendingQueue) {
        var queueItem = mainQueue.First;

        // executes task and collects timing info
        if (!profilerMode) {
            taskTimer.Reset();
            taskTimer.Start();
        }

        try {
            // A throwing task is logged and still dequeued, so one bad task cannot block the
            // queue.
            queueItem.Task();
        }
        catch (Exception ex) {
            Debug.LogException(ex);
        }

        if (!profilerMode) {
            taskTimer.Stop();
            var time = (float)taskTimer.Elapsed.TotalMilliseconds;
            frameTimeAccumulatorInMs += time;
            if (IsTraceLogging && time > maxTimePerTaskTimeInMs) {
                Debug.LogWarningFormat("UpdateQueue: Task took {0}ms to complete! Task: Description: {1}", time,
                    queueItem.Description);
            }
        }

        //skip condition check is only used for the beginning of the LateUpdate loop,
        //(not for the end of the loop)
        var shouldSkipFrame = frameTimeAccumulatorInMs > maxFrameTimeInMs;
        // The item is taken off only after it runs; a task that called Remove on itself is gone
        // already, and a looping one is not put back.
        if (!mainQueue.Contains(queueItem)) {
            return shouldSkipFrame;
        }
        mainQueue.Remove(queueItem);
        // reinsert looping tasks, but only after running to avoid potential infinite recursion
        if (queueItem.IsLooping) {
            // Looping items go back to pending, not straight into the heap, so they are picked up
            // next frame instead of running again in this loop.
            lock (pendingQueue) {
                pendingQueue.Add(queueItem);
            }
        }

        return shouldSkipFrame;
    }

    private void MovePendingToMainQueue(MainQueue mainQueue, PendingQueue pendingQueue) {
        lock (pendingQueue) {
            // add new tasks
            if (pendingQueue.Count > 0) {
                var countBefore = mainQueue.Count;
                for (var j = 0; j < pendingQueue.Count; j++) {
                    // Once the heap holds 500 items, the rest wait in pending for later frames.
                    if (mainQueue.Count == MainQueue.queueSize) {
                        break;
                    }

                    // Items in one batch get the same priority; StablePriorityQueue keeps them in
                    // insertion order.
                    var priority = queueTickCounter + queueMaxTicksPerFrame + pendingQueue[j].UrgencyDelay;
                    mainQueue.Enqueue(pendingQueue[j], priority);
                }

                var count = mainQueue.Count - countBefore;
                if (count > 0) {
                    // Items are always taken from the front, so the count moved is exactly the
                    // first items of the list.
                    pendingQueue.RemoveRange(0, count);
                }
            }
        }
    }

    private void AddQueueItem(QueueItem queueItem) {
        var pendingQueue = GetPendingQueueFromPriority(queueItem.PriorityBucket);
        lock (pendingQueue) {
            pendingQueue.Add(queueItem);
        }
    }

    private void RemoveQueueItem(QueueItem queueItem) {
        var pendingQueue = GetPendingQueueFromPriority(queueItem.PriorityBucket);
        var mainQueue = GetQueueFromPriority(queueItem.PriorityBucket);
        lock (pendingQueue) {
            // If found in pending queue then it wasn't already added to main queue so remove
            if (pendingQueue.Remove(queueItem)) {
                return;
            }

            // If found in main queue (meaning it was already added), then remove
            // Otherwise, before the removal was processed the task was run
            if (mainQueue.Contains(queueItem)) {
                mainQueue.Remove(queueItem);
            }
            else if (IsTraceLogging) {
                Debug.LogWarningFormat("UpdateQueue: Failed to remove task! {0}", queueItem.Description);
            }
        }
    }
}
