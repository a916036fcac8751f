/*
 * Wraps FoxitStatic's initialize and release calls for a derived singleton and sends their warning
 * messages to the logging delegate given at construction.
 */
using System;
using System.Threading.Tasks;

namespace Foxit.Common
{
    public abstract class FoxitSingletonBase
    {
        private readonly Action<string> _logErrorFn;

        protected FoxitSingletonBase(Action<string> logErrorFn)
        {
            _logErrorFn = logErrorFn;
        }

        public async Task InitializeAsync(Func<Task<(string sn, string key)>> getLicense, bool logWarning)
        {
            // A false result is logged only when logWarning is set. Exceptions from FoxitStatic or
            // from getLicense propagate unchanged.
            var (success, warningMsg) = await FoxitStatic.InitializeAsync(getLicense).ConfigureAwait(false);
            if (!success && logWarning)
            {
                _logErrorFn(warningMsg);
            }
        }

        public void Initialize(Func<(string sn, string key)> getLicense, bool logWarning)
        {
            var (success, warningMsg) = FoxitStatic.Initialize(getLicense);
            if (!success && logWarning)
            {
                _logErrorFn(warningMsg);
            }
        }

        /// <summary>
        /// Static, so it takes its own logger. A failed release is always logged, with no flag to
        /// suppress it.
        /// </summary>
        protected static void Release(Action<string> logErrorFn, bool fromAppShutdown = true)
        {
            if (!FoxitStatic.Release(out var warningMsg, fromAppShutdown))
            {
                logErrorFn(warningMsg);
            }
        }
    }
}
