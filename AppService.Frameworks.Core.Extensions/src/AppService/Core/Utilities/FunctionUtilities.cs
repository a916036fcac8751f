using System;
using System.Threading;

namespace AppService.Core.Utilities
{
    public static class FunctionUtilities
    {
        /// <summary>
        /// Runs action until it returns true, waiting the next of delaysInMilliseconds before each retry;
        /// returns false when every attempt failed.
        /// </summary>
        public static bool RetryWithDelay(Func<bool> action, params int[] delaysInMilliseconds)
        {
            if (action())
            {
                return true;
            }

            foreach (var delay in delaysInMilliseconds)
            {
                Thread.Sleep(delay);
                if (action())
                {
                    return true;
                }
            }

            return false;
        }
    }
}
