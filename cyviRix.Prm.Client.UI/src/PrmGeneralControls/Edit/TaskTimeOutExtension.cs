/*
 * Races a task against a timer: returns true when the task finishes first, otherwise cancels the
 * caller's token source and throws TimeoutException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public static class TaskTimeoutExtension
    {
        public static async Task<bool> TimeoutAfter(this Task task, TimeSpan timeout, CancellationTokenSource cts)
        {
            var timeoutCancellationTokenSource = new CancellationTokenSource();

            var completedTask = await Task.WhenAny(task, Task.Delay(timeout, timeoutCancellationTokenSource.Token));
            if (completedTask == task)
            {
                // Stops the pending delay once the task has won.
                timeoutCancellationTokenSource.Cancel();
                return true;
            }
            // The task is not awaited here and learns of the timeout only through cts.
            cts.Cancel();
            throw new TimeoutException("TimeoutAfter has timed out before Task completed");
        }
    }
}
