/*
 * Holds static startup helpers. One publishes a server runtime context to the application domain
 * and to SqlLib, then runs static initialisation; the other caps the .NET thread pool from an app
 * setting.
 */
using System;
using cyviRix.Framework.Context;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.DB;
using Neo.Core.Util;
using System.Configuration;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.PrmAppServer
{
    public class DefaultServerSetup
    {
        public static void Initialize(ServerRuntimeContext serverRuntimeContext)
        {
            // Stored under the key RuntimeContext in the current AppDomain, so code in that domain
            // can read it back with GetData.
            AppDomain.CurrentDomain.SetData("RuntimeContext", serverRuntimeContext);

            SqlLib.ServerRuntimeContext = serverRuntimeContext;

            SqlModifier.Init();

            var type = typeof(ListAgeGroup);
            DefaultEntityMapFactory.Register();
        }

        public static void SetThreadPoolMaxThreads(string configFile, System.Action<string> logDebug = null, System.Action<string, System.Exception> logException = null)
        {
            // read the user configuration
            string threadPoolSize = ConfigurationManager.AppSettings["ThreadPoolSize"];

            // A missing ThreadPoolSize setting leaves the thread pool untouched.
            if (threadPoolSize != null)
            {
                try
                {
                    // Text that is not a number, or is empty, makes Convert.ToInt32 throw. That
                    // lands in the catch and is reported only through logException. Zero or
                    // negative values are ignored without any log.
                    int size = Convert.ToInt32(threadPoolSize);

                    if (size > 0)
                    {
                        // One number caps both worker and I/O completion threads. SetMaxThreads
                        // returns false, without throwing, if the value is below the pool minimum.
                        // That result is not checked, so the debug message is still logged.
                        System.Threading.ThreadPool.SetMaxThreads(size, size);

                        if (logDebug != null)
                        {
                            logDebug("Set system thread pool max threads to " + size.ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (logException != null)
                    {
                        logException("Failed to set system thread pool max size.", ex);
                    }
                }
            }
        }
    }
}
