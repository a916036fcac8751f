/*
 * Holds the process-wide Foxit library state: a single Initialized flag that is changed only while
 * a one-slot semaphore is held. Initialize and InitializeAsync get a serial number and key from a
 * callback and call Library.Initialize once. Release calls Library.Release and clears the flag.
 * Services check Initialized in their constructors, so initialization must happen before any
 * service is created.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Foxit.Common
{
    internal static class FoxitStatic
    {
        public static bool Initialized { get; private set; } = false;

        public static async Task<(bool success, string warningMsg)> InitializeAsync(Func<Task<(string sn, string key)>> getLicense)
        {
            // This check runs outside the semaphore. A repeat initialization attempt is reported
            // as a failure with a warning instead of being performed again.
            if (Initialized)
            {
                return (success: false, warningMsg: $"Foxit is already initialized, this is probably a mistake.");
            }
            await FoxitStatic.InitializeSemaphore.WaitAsync().ConfigureAwait(false);
            try
            {
                // Checked again under the semaphore, because another caller may have finished
                // initializing after the first check. In that case the method returns success with
                // no warning.
                if (Initialized)
                {
                    return (success: true, warningMsg: null);
                }
                // The license callback runs while the semaphore is held. A null serial number or
                // key falls back to the matching constant below.
                var (maybeSn, maybeKey) = await getLicense().ConfigureAwait(false);
                _InitializeInternal(maybeSn ?? FoxitStatic.defaultSN,
                    maybeKey ?? FoxitStatic.defaultKey);
                // Set only after Library.Initialize succeeds. If that call throws, the flag stays
                // false and the finally block still releases the semaphore, so a later call can
                // try again.
                Initialized = true;
                return (success: true, warningMsg: null);
            }
            finally
            {
                FoxitStatic.InitializeSemaphore.Release();
            }
        }

        public static (bool success, string warningMsg) Initialize(Func<(string sn, string key)> getLicense)
        {
            if (Initialized)
            {
                return (success: false, warningMsg: $"Foxit is already initialized, this is probably a mistake.");
            }
            FoxitStatic.InitializeSemaphore.Wait();
            try
            {
                if (Initialized)
                {
                    return (success: true, warningMsg: null);
                }
                var (maybeSn, maybeKey) = getLicense();
                _InitializeInternal(maybeSn ?? defaultSN,
                    maybeKey ?? defaultKey);
                Initialized = true;
                return (success: true, warningMsg: null);
            }
            finally
            {
                FoxitStatic.InitializeSemaphore.Release();
            }
        }

        private static void _InitializeInternal(string sn, string key)
        {
            var errorCode = foxit.common.Library.Initialize(sn, key);
            if (errorCode != foxit.common.ErrorCode.e_ErrSuccess)
            {
                throw new Exception($"Foxit Library.Initialize() ErrorCode: {errorCode}");
            }
        }

        /// <summary>
        /// Return success?; priority to argument fromAppShutdown, then to argument out warningMsg (if !fromAppShutdown).
        /// </summary>
        public static bool Release(out string warningMsg, bool fromAppShutdown = true)
        {
            // When fromAppShutdown is true, releasing a library that was never initialized is
            // treated as success and produces no warning.
            if (!Initialized && !fromAppShutdown)
            {
                warningMsg = "Foxit is NOT initialized, this is probably a mistake.";
                return false;
            }
            FoxitStatic.InitializeSemaphore.Wait();
            try
            {
                if (!Initialized)
                {
                    warningMsg = null;
                    return true;
                }
                foxit.common.Library.Release();
                Initialized = false;
                warningMsg = null;
                return true;
            }
            finally
            {
                FoxitStatic.InitializeSemaphore.Release();
            }
        }

        private static readonly SemaphoreSlim InitializeSemaphore = new SemaphoreSlim(1, 1);
        private const string defaultSN = "<FOXIT_SDK_SN>";
        private const string defaultKey = "<FOXIT_SDK_KEY>";
    }
}
