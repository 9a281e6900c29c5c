/*
 * Provides a cancellable Task delay that a Unity coroutine drives in real time, unaffected by
 * Time.timeScale, rather than a thread timer.
 */
using System.Collections;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;

public static class WebGLDelay
{
    public static Task Delay(int millisecondsDelay, CancellationToken cancellationToken = default(CancellationToken))
    {
        var tcs = new TaskCompletionSource<bool>();
        
        var task = new CoroutineTaskManager.CoroutineTask(DelayRoutine(millisecondsDelay, tcs), true);
        if (cancellationToken.CanBeCanceled)
        {
            // Cancelling stops the coroutine and marks the task canceled; the registration is
            // disposed once the task completes in any way.
            var registration = cancellationToken.Register(() =>
            {
                // Stop coroutine and cancel task result
                task.Stop();
                tcs.TrySetCanceled(cancellationToken);
            });
            tcs.Task.ContinueWith(_ => registration.Dispose(), TaskContinuationOptions.ExecuteSynchronously);
        }
        return tcs.Task;
    }

    private static IEnumerator DelayRoutine(int milliseconds, TaskCompletionSource<bool> tcs)
    {
        // -1 never completes on its own; only cancellation ends the wait.
        if (milliseconds == -1)
        {
            // -1 waits indefinitely until cancelled
            while (true)
            {
                yield return null;
            }
        }
        yield return new WaitForSecondsRealtime(milliseconds / 1000.0f);
        tcs.TrySetResult(true);
    }
}
