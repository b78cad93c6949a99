// Stand-in for CommunityToolkit.WinUI's DispatcherQueueExtensions: runs work on a DispatcherQueue and
// hands back a task that completes with the work's result or exception.
using Microsoft.UI.Dispatching;

namespace CommunityToolkit.WinUI;

public static class DispatcherQueueExtensions
{
    public static Task EnqueueAsync(this DispatcherQueue dispatcher, Action function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal) =>
        dispatcher.EnqueueAsync(() => { function(); return true; }, priority);

    public static Task<T> EnqueueAsync<T>(this DispatcherQueue dispatcher, Func<T> function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal) =>
        dispatcher.EnqueueAsync(() => Task.FromResult(function()), priority);

    public static Task EnqueueAsync(this DispatcherQueue dispatcher, Func<Task> function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal) =>
        dispatcher.EnqueueAsync(async () => { await function().ConfigureAwait(false); return true; }, priority);

    /// <summary>Runs at once when already on the dispatcher's thread; otherwise queues the work.</summary>
    public static Task<T> EnqueueAsync<T>(this DispatcherQueue dispatcher, Func<Task<T>> function, DispatcherQueuePriority priority = DispatcherQueuePriority.Normal)
    {
        if (dispatcher.HasThreadAccess)
        {
            // This stub passes on a null task from function unchanged. The toolkit instead returns
            // a task faulted with InvalidOperationException.
            try { return function(); }
            catch (Exception ex) { return Task.FromException<T>(ex); }
        }

        var completion = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        if (!dispatcher.TryEnqueue(priority, async () =>
            {
                try { completion.SetResult(await function().ConfigureAwait(false)); }
                catch (Exception ex) { completion.SetException(ex); }
            }))
            completion.SetException(new InvalidOperationException("The dispatcher queue did not accept the work (it is shutting down)."));
        return completion.Task;
    }
}
