/*
 * Runs asynchronous work with a cap on concurrency. InvokeAsync keeps a queue of task factories
 * and starts new tasks only as running ones finish. ForEachAsyncConcurrent gates each item with a
 * semaphore and records the started task on the item's ParentXTask.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZalmeVan
{
    public static class TaskUtilities
    {
        public static async Task<IEnumerable<T>> InvokeAsync<T>(IEnumerable<Func<Task<T>>> taskFactories,
           int maxDegreeOfParallelism)
        {
            var results = new List<T>();
            var queue = new Queue<Func<Task<T>>>(taskFactories);
            // No factories gives null, not an empty sequence.
            if (queue.Count == 0) return null;
            // maxDegreeOfParallelism must be at least 1; otherwise nothing starts and Task.WhenAny
            // on the empty list throws ArgumentException.
            var tasksInFlight = new List<Task<T>>(maxDegreeOfParallelism);
            do
            {
                // See if we should fire off any new tasks.
                while (tasksInFlight.Count < maxDegreeOfParallelism && queue.Count != 0)
                {
                    var taskFactory = queue.Dequeue();
                    tasksInFlight.Add(taskFactory());
                }

                // Wait for any of the remaining tasks to finish
                // Add it to results or if it's faulted then throw.

                var finishedTask = await Task.WhenAny(tasksInFlight).ConfigureAwait(false);
                if (finishedTask.Exception == null)
                {
                    // Results arrive in completion order, not in the order the factories were
                    // given.
                    results.Add(finishedTask.Result);
                }
                else
                {
                    // The first faulted task ends the call with its AggregateException; tasks
                    // still in flight are left running.
                    throw finishedTask.Exception;
                }

                // Stop tracking the task that just ended
                tasksInFlight.Remove(finishedTask);
            } while (queue.Count != 0 || tasksInFlight.Count != 0);
            return results;
        }



        public static async Task ForEachAsyncConcurrent<T>(
            this IEnumerable<T> enumerable,
            Func<T, Task> action,
            int? maxDegreeOfParallelism = null) where T : IHasParentXTask
        {
            if (maxDegreeOfParallelism.HasValue)
            {
                using (var semaphoreSlim = new SemaphoreSlim(maxDegreeOfParallelism.Value, maxDegreeOfParallelism.Value))
                {
                    var tasksWithThrottler = new List<Task>();

                    foreach (var item in enumerable)
                    {
                        // ReSharper disable once AccessToDisposedClosure
                        await semaphoreSlim.WaitAsync();


                        tasksWithThrottler.Add(Task.Run(async () =>
                        {

                            var t = action(item);
                            item.ParentXTask.Task = t;


                            item.Logger.Debug($"TaskUtilities.ForEachAsyncConcurrent Start: {item}");
                            // The continuation runs whether t succeeds or faults, so the slot is
                            // released either way. The continuation does not rethrow a fault in t,
                            // which stays visible through ParentXTask.Task.
                            await t.ContinueWith(res =>
                            {
                                item.Logger.Debug($"TaskUtilities.ForEachAsyncConcurrent Complete: {item}");
                                // ReSharper disable once AccessToDisposedClosure
                                semaphoreSlim.Release();
                            });
                        }));
                    }

                    await Task.WhenAll(tasksWithThrottler.ToArray());
                }
            }
            else
            {
                // Without a limit every action starts at once, and neither ParentXTask nor the
                // logger is touched.
                await Task.WhenAll(enumerable.Select(item => action(item)));
            }
        }
    }
}
