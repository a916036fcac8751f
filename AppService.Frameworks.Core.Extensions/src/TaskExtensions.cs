using System;
using System.Threading.Tasks;

namespace AppService.Frameworks.Core.Extensions
{
    public static class TaskExtensions
    {
        /// <summary>
        /// The task's result, or the fallback's when the task fails.
        /// </summary>
        public static async Task<T> WithDefault<T>(this Task<T> task, Func<T> fallback)
        {
            try
            {
                return await task.ConfigureAwait(false);
            }
            catch (Exception)
            {
                return fallback();
            }
        }
    }
}
