using System;
using RSG;

public static class PromiseUtil
{
    /// <summary>
    /// Resolves once the promise has settled either way. A rejection is handed to onError, which may
    /// be null, and does not reject the returned promise.
    /// </summary>
    public static IPromise OnceEnded(IPromise promise, Action<Exception> onError)
    {
        var ended = new Promise();
        promise.Done(ended.Resolve, ex =>
        {
            try
            {
                onError?.Invoke(ex);
            }
            finally
            {
                ended.Resolve();
            }
        });
        return ended;
    }

    public static IPromise OnceEnded<T>(IPromise<T> promise, Action<Exception> onError)
    {
        return OnceEnded(promise.DiscardValue(), onError);
    }
}
