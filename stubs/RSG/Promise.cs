// Stand-in for the RSG promise library (not served by any registry), written from this project's
// calls: settle once (thread-safe, as promises settle on worker threads too), handlers added to a
// settled promise run at once, Then/Catch chain, Done ends a chain. A rejection handler runs and
// the chained promise still rejects with the same exception: InitStatus.InitAsync hands back a
// promise rejected with the failure on its synchronous path and records the failure through its
// handler on its asynchronous one, so both paths end rejected.
using System;
using System.Collections.Generic;

namespace RSG
{
    public enum PromiseState
    {
        Pending,
        Rejected,
        Resolved
    }

    public interface IPromise
    {
        PromiseState CurState { get; }

        IPromise Then(Action onResolved);

        IPromise Then(Action onResolved, Action<Exception> onRejected);

        IPromise Then(Func<IPromise> onResolved);

        IPromise Then(Func<IPromise> onResolved, Action<Exception> onRejected);

        IPromise<TConverted> Then<TConverted>(Func<IPromise<TConverted>> onResolved);

        IPromise<TConverted> Then<TConverted>(Func<IPromise<TConverted>> onResolved, Action<Exception> onRejected);

        IPromise Catch(Action<Exception> onRejected);

        void Done(Action onResolved, Action<Exception> onRejected);
    }

    public interface IPendingPromise
    {
        void Resolve();

        void Reject(Exception ex);
    }

    public interface IPromise<T>
    {
        PromiseState CurState { get; }

        IPromise Then(Action<T> onResolved);

        IPromise Then(Func<T, IPromise> onResolved);

        IPromise<TConverted> Then<TConverted>(Func<T, IPromise<TConverted>> onResolved);

        IPromise<TConverted> Then<TConverted>(Func<T, TConverted> transform);

        IPromise<T> Catch(Action<Exception> onRejected);

        void Done(Action<T> onResolved);

        void Done(Action<T> onResolved, Action<Exception> onRejected);
    }

    public interface IPendingPromise<T>
    {
        void Resolve(T value);

        void Reject(Exception ex);
    }

    /// <summary>The settling and chaining shared by both promise kinds; T is object for Promise.</summary>
    public abstract class PromiseBase<T>
    {
        private List<KeyValuePair<Action<T>, Action<Exception>>> handlers =
            new List<KeyValuePair<Action<T>, Action<Exception>>>();
        private readonly object settleLock = new object();
        private T value;
        private Exception rejection;

        public PromiseState CurState { get; private set; }

        public bool IsPending => CurState == PromiseState.Pending;

        protected void Settle(PromiseState state, T resolvedValue, Exception ex)
        {
            List<KeyValuePair<Action<T>, Action<Exception>>> toRun;
            lock (settleLock)
            {
                if (CurState != PromiseState.Pending)
                {
                    throw new InvalidOperationException("The promise is already " + CurState + ".");
                }
                value = resolvedValue;
                rejection = ex;
                CurState = state;
                toRun = handlers;
                handlers = null;
            }
            foreach (var handler in toRun)
            {
                Run(handler.Key, handler.Value);
            }
        }

        internal void Subscribe(Action<T> onResolved, Action<Exception> onRejected)
        {
            lock (settleLock)
            {
                if (CurState == PromiseState.Pending)
                {
                    handlers.Add(new KeyValuePair<Action<T>, Action<Exception>>(onResolved, onRejected));
                    return;
                }
            }
            Run(onResolved, onRejected);
        }

        private void Run(Action<T> onResolved, Action<Exception> onRejected)
        {
            if (CurState == PromiseState.Resolved)
            {
                onResolved(value);
            }
            else
            {
                onRejected(rejection);
            }
        }

        /// <summary>Chains a step: next gives the promise that the result follows; a rejection
        /// runs onRejected, if any, and passes on (or the handler's own exception does).</summary>
        internal TResult Chain<TResult, TValue>(TResult result, Action<TValue> resolve, Func<T, PromiseBase<TValue>> next,
            Action<Exception> onRejected)
            where TResult : PromiseBase<TValue>
        {
            Subscribe(v =>
            {
                PromiseBase<TValue> following;
                try
                {
                    following = next(v);
                }
                catch (Exception e)
                {
                    result.Settle(PromiseState.Rejected, default(TValue), e);
                    return;
                }
                following.Subscribe(resolve, e => result.Settle(PromiseState.Rejected, default(TValue), e));
            }, e =>
            {
                if (onRejected == null)
                {
                    result.Settle(PromiseState.Rejected, default(TValue), e);
                    return;
                }
                try
                {
                    onRejected(e);
                }
                catch (Exception handlerError)
                {
                    result.Settle(PromiseState.Rejected, default(TValue), handlerError);
                    return;
                }
                // RSG resolves the chained promise once a rejection handler returns without
                // throwing; this stub rejects it again with the same exception instead.
                result.Settle(PromiseState.Rejected, default(TValue), e);
            });
            return result;
        }

        internal static PromiseBase<object> Of(IPromise promise)
        {
            if (promise is PromiseBase<object> known)
            {
                return known;
            }
            var wrapped = new Promise();
            promise.Done(wrapped.Resolve, wrapped.Reject);
            return wrapped;
        }

        internal static PromiseBase<TValue> Of<TValue>(IPromise<TValue> promise)
        {
            if (promise is PromiseBase<TValue> known)
            {
                return known;
            }
            var wrapped = new Promise<TValue>();
            promise.Done(wrapped.Resolve, wrapped.Reject);
            return wrapped;
        }

        protected void DoneWith(Action<T> onResolved, Action<Exception> onRejected)
        {
            // With a null onRejected the rejection is dropped silently here, and an exception
            // thrown by a Done handler escapes to whoever settles the promise; RSG reports both
            // through its Promise.UnhandledException event instead.
            Subscribe(onResolved, onRejected ?? (_ => { }));
        }
    }

    public class Promise : PromiseBase<object>, IPromise, IPendingPromise
    {
        public Promise()
        {
        }

        /// <summary>Runs the resolver at once; an exception it throws rejects the promise.</summary>
        public Promise(Action<Action, Action<Exception>> resolver)
        {
            try
            {
                resolver(Resolve, Reject);
            }
            catch (Exception e)
            {
                if (IsPending)
                {
                    Reject(e);
                }
            }
        }

        public void Resolve()
        {
            Settle(PromiseState.Resolved, null, null);
        }

        public void Reject(Exception ex)
        {
            Settle(PromiseState.Rejected, null, ex);
        }

        public static IPromise Resolved()
        {
            var promise = new Promise();
            promise.Resolve();
            return promise;
        }

        public static IPromise Rejected(Exception ex)
        {
            var promise = new Promise();
            promise.Reject(ex);
            return promise;
        }

        /// <summary>Resolves once every promise has resolved; rejects with the first rejection.</summary>
        public static IPromise All(IEnumerable<IPromise> promises)
        {
            var all = new List<IPromise>(promises);
            var result = new Promise();
            int remaining = all.Count;
            if (remaining == 0)
            {
                result.Resolve();
            }
            foreach (var promise in all)
            {
                promise.Done(() =>
                {
                    if (--remaining == 0 && result.IsPending)
                    {
                        result.Resolve();
                    }
                }, ex =>
                {
                    if (result.IsPending)
                    {
                        result.Reject(ex);
                    }
                });
            }
            return result;
        }

        public static IPromise All(params IPromise[] promises)
        {
            return All((IEnumerable<IPromise>)promises);
        }

        public IPromise Then(Action onResolved)
        {
            return Then(onResolved, null);
        }

        public IPromise Then(Action onResolved, Action<Exception> onRejected)
        {
            return Then(() =>
            {
                onResolved();
                return Resolved();
            }, onRejected);
        }

        public IPromise Then(Func<IPromise> onResolved)
        {
            return Then(onResolved, null);
        }

        public IPromise Then(Func<IPromise> onResolved, Action<Exception> onRejected)
        {
            var result = new Promise();
            return Chain<Promise, object>(result, _ => result.Resolve(), _ => Of(onResolved()), onRejected);
        }

        public IPromise<TConverted> Then<TConverted>(Func<IPromise<TConverted>> onResolved)
        {
            return Then(onResolved, null);
        }

        public IPromise<TConverted> Then<TConverted>(Func<IPromise<TConverted>> onResolved, Action<Exception> onRejected)
        {
            var result = new Promise<TConverted>();
            return Chain<Promise<TConverted>, TConverted>(result, result.Resolve, _ => Of(onResolved()), onRejected);
        }

        public IPromise Catch(Action<Exception> onRejected)
        {
            return Then(() => { }, onRejected);
        }

        public void Done(Action onResolved, Action<Exception> onRejected)
        {
            DoneWith(_ => onResolved(), onRejected);
        }
    }

    public class Promise<T> : PromiseBase<T>, IPromise<T>, IPendingPromise<T>
    {
        public Promise()
        {
        }

        /// <summary>Runs the resolver at once; an exception it throws rejects the promise.</summary>
        public Promise(Action<Action<T>, Action<Exception>> resolver)
        {
            try
            {
                resolver(Resolve, Reject);
            }
            catch (Exception e)
            {
                if (IsPending)
                {
                    Reject(e);
                }
            }
        }

        public void Resolve(T value)
        {
            Settle(PromiseState.Resolved, value, null);
        }

        public void Reject(Exception ex)
        {
            Settle(PromiseState.Rejected, default(T), ex);
        }

        public static IPromise<T> Resolved(T value)
        {
            var promise = new Promise<T>();
            promise.Resolve(value);
            return promise;
        }

        public static IPromise<T> Rejected(Exception ex)
        {
            var promise = new Promise<T>();
            promise.Reject(ex);
            return promise;
        }

        public IPromise Then(Action<T> onResolved)
        {
            return Then(v =>
            {
                onResolved(v);
                return Promise.Resolved();
            });
        }

        public IPromise Then(Func<T, IPromise> onResolved)
        {
            var result = new Promise();
            return Chain<Promise, object>(result, _ => result.Resolve(), v => Of(onResolved(v)), null);
        }

        public IPromise<TConverted> Then<TConverted>(Func<T, IPromise<TConverted>> onResolved)
        {
            var result = new Promise<TConverted>();
            return Chain<Promise<TConverted>, TConverted>(result, result.Resolve, v => Of(onResolved(v)), null);
        }

        public IPromise<TConverted> Then<TConverted>(Func<T, TConverted> transform)
        {
            return Then(v => Promise<TConverted>.Resolved(transform(v)));
        }

        public IPromise<T> Catch(Action<Exception> onRejected)
        {
            var result = new Promise<T>();
            return Chain<Promise<T>, T>(result, result.Resolve, v => Of(Resolved(v)), onRejected);
        }

        public void Done(Action<T> onResolved)
        {
            DoneWith(onResolved, null);
        }

        public void Done(Action<T> onResolved, Action<Exception> onRejected)
        {
            DoneWith(onResolved, onRejected);
        }
    }
}
