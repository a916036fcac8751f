/*
 * Brings the PRM application server up and down as static, process-wide state. Start does one-time
 * process setup, builds the runtime context and composition root, and starts the hosted services
 * when a server security context exists. When a mobile API port is configured, Start also collects
 * per-service statistics and binds an SSL certificate to that port through netsh. Other classes
 * read the runtime context and composition root from static fields after Start, so Start must run
 * before them. Stop removes the event subscription, stops the hosted services and disposes the
 * composition root.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.Threading.Tasks;

using Framework.Activation;
using Framework.Net;

using log4net;
using Neo.Core;

using cyviRix.ApplicationServer.Images;
using cyviRix.Framework.Configuration;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;

using Certificate = FrameworkBO.WebServices.Certificate;

namespace cyviRix.PrmAppServer
{
    public static class PRMServer
    {
        static log4net.ILog logger = Logging.MyLogger;

        /// <summary>
        /// Start sets this and Stop disposes it; the public setter can replace it, and Stop then
        /// disposes whichever instance is current.
        /// </summary>
        static ICompositionRoot prmAppServerCompositionRoot;
        public static ICompositionRoot PrmAppServerCompositionRoot
        {
            get { return prmAppServerCompositionRoot; }
            set { prmAppServerCompositionRoot = value; }
        }

        /// <summary>
        /// Starts true and is set to false when the service stops.
        /// </summary>
        public static bool IsRunning = true;

        static ServerRuntimeContext runtimeContext;
        public static ServerRuntimeContext RuntimeContext { get { return runtimeContext; } }

        /// <summary>
        /// Stays null unless Start reaches the mobile API branch.
        /// </summary>
        static ProcessStatistics processStatistics;
        
        public static void Start(ILog logger)
        {
            PrmImageUtilities.UnlockLeadTool();

            // Registers the handler on the process-wide ServicePointManager callback, so it takes
            // part in validating server certificates for this process's outbound SSL connections.
            ServicePointManager.ServerCertificateValidationCallback += Certificate.ValidateSSLConnection;
            
            // The context is built and passed to DefaultServerSetup before anything below reads
            // its settings, such as ServerSecurityContext, MobileAPIPort and the SSL values.
            runtimeContext = new ServerRuntimeContext();
            DefaultServerSetup.Initialize(RuntimeContext);

            prmAppServerCompositionRoot = new PrmAppServerCompositionRoot();

            SetThreadPoolMaxThreads(ConfigManager.PrmConfigFilePath);
            PRMWebProxy.SetWCFWebProxy();

            TypeResolver.AddAssemblyToAppDomain("JobTask.dll");

            ObjectContext.ColumnMismatch += ObjectContext_ColumnMismatch;

            // Raises the per-host limit on concurrent ServicePointManager connections to 1000.
            System.Net.ServicePointManager.DefaultConnectionLimit = 1000;

            Logging.LogMessage(logger, string.Format("SecurityProtocol = {0} -- EncryptionPolicy = {1}", System.Net.ServicePointManager.SecurityProtocol.ToString(), System.Net.ServicePointManager.EncryptionPolicy.ToString()));
            // The statistics object is built on a pool thread while the services start. Its result
            // is awaited only inside the mobile API branch, so with port 0 the task finishes
            // unobserved and processStatistics stays null.
            var createProcessStatisticsTask = CreateProcessStatistics();

            // Hosted services start only when there is a server security context; the relay
            // service bus host is switched off, and SecurityManager is initialised from the
            // provider type name after the services start.
            if (runtimeContext.ServerSecurityContext != null)
            {
                var relayServerSettings = new RelayServerSettings();
                relayServerSettings.ServiceBusHostEnabled = false;

                ServiceActivation.StartServer(prmAppServerCompositionRoot, relayServerSettings);

                SecurityManager.Init(runtimeContext.ServerSecurityContext.SecurityProviderAQN);
            }

            if (runtimeContext.MobileAPIPort != 0)
            {
                // Blocks until the background construction finishes; each ServiceActivation host
                // is then registered for statistics, and a failure for one host is logged while
                // the rest continue.
                processStatistics = createProcessStatisticsTask.Result;
                foreach (var host in ServiceActivation.Hosts)
                {
                    try
                    {
                        processStatistics.AddServiceStats(host);
                    }
                    catch (Exception ex)
                    {
                        Logging.LogException(logger, "The Service " + host.Description.Name + " could not be added to statistics " + ex.Message, ex);
                    }
                }

                PrmWebServiceInterface.TaskMonitor.ProcessStatistics = processStatistics;

                // A thumbprint already in the context is used as-is, otherwise
                // Certificate.FindSSLThumbprint supplies one. netsh runs only when the thumbprint
                // is all hex digits and MobileAPIKey parses as a GUID, which becomes the binding's
                // appid.
                if (runtimeContext.MobileAPISettings.Ssl)
                {
                    try
                    {
                        if (string.IsNullOrEmpty(runtimeContext.SSLThumbprint))
                        {
                            runtimeContext.SSLThumbprint = Certificate.FindSSLThumbprint();
                        }

                        Guid appId;
                        if (string.IsNullOrEmpty(runtimeContext.SSLThumbprint))
                        {
                            Logging.LogMessage(logger,
                                 string.Format("Netsh failed due to missing SSLThumbprint. Error: " + Certificate.ValidationError + " "));
                        }
                        else if (!IsHexString(runtimeContext.SSLThumbprint) || !Guid.TryParse(runtimeContext.MobileAPIKey, out appId))
                        {
                            Logging.LogMessage(logger, "Netsh skipped due to an invalid SSLThumbprint or MobileAPIKey.");
                        }
                        else
                        {
                            var arguments = string.Format("http show sslcert ipport=0.0.0.0:{0}",
                               runtimeContext.MobileAPIPort);
                            //This will delete the certhash in case it's already set and then continue on.   
                            //It does not abort the netsh portion as setting up ssl cert to same port
                            //will result in an error.
                            if (StartProcess("netsh", arguments))
                            {
                                arguments =
                                    string.Format("http delete sslcert ipport=0.0.0.0:{0}",
                                        runtimeContext.MobileAPIPort);
                                StartProcess("netsh", arguments);
                            }

                            arguments =
                                string.Format("http add sslcert ipport=0.0.0.0:{0} certhash={1} appid=\"{{{2}}}\"",
                                    runtimeContext.MobileAPIPort, runtimeContext.SSLThumbprint,
                                    appId);
                            StartProcess("netsh", arguments);
                            Logging.LogMessage(logger, string.Format("Netsh success - port {0} SSLThumbprint {1} appid {2}", runtimeContext.MobileAPIPort, runtimeContext.SSLThumbprint, runtimeContext.MobileAPIKey));
                            Logging.LogMessage(logger, "Certificate expiration: " + Certificate.ExpirationDate);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in the SSL setup is logged, and Start still returns
                        // normally.
                        Logging.LogException(logger, "Unable to use Netsh to configure the SSL Certificate. " + ex.Message, ex);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when every character is 0-9, a-f or A-F, so "3fA9" passes and "3f A9" fails
        /// on the space. An empty string returns true, but the caller rules that case out first.
        /// </summary>
        private static bool IsHexString(string value)
        {
            foreach (char character in value)
            {
                if (!Uri.IsHexDigit(character)) return false;
            }
            return true;
        }

        /// <summary>
        /// Reports a ColumnMismatchException against the server and database of the store that
        /// raised the event, along with the stack trace the event supplies.
        /// </summary>
        private static void ObjectContext_ColumnMismatch(ISqlDataStore sqlDataStore, string command, string mismatch, StackTrace stackTrace)
        {
            var context = new DBContext(sqlDataStore.DatabaseServer, sqlDataStore.Database);
            var message = string.Format("Column Mismatch for command {0} with mismatch of {1}", command, mismatch);
            ErrorReport.ReportException(context, new ColumnMismatchException(message), stackTrace, message);
        }
        
        /// <summary>
        /// Unsubscribes first so mismatch reports stop, then stops the hosted services; the
        /// composition root is disposed only if one exists.
        /// </summary>
        public static void Stop()
        {
            ObjectContext.ColumnMismatch -= ObjectContext_ColumnMismatch;

            ServiceActivation.StopServer();
            if (prmAppServerCompositionRoot != null) prmAppServerCompositionRoot.Dispose();
        }

        /// <summary>
        /// Adapts the static logger into the two delegates DefaultServerSetup expects: plain
        /// messages are written at Debug only when Debug is enabled, and errors go to
        /// Logging.LogException.
        /// </summary>
        public static void SetThreadPoolMaxThreads(string configFile)
        {
            Action<string> log = (m) =>
            {
                if (logger.IsDebugEnabled)
                    logger.Debug(m);
                };
            Action<string, Exception> logError = (m, ex) => { Logging.LogException(logger, m, ex); };
            DefaultServerSetup.SetThreadPoolMaxThreads(configFile, log, logError);
        }

        /// <summary>
        /// Task.Run moves the ProcessStatistics constructor off the calling thread so Start can
        /// continue while it runs.
        /// </summary>
        async private static Task<ProcessStatistics> CreateProcessStatistics()
        {
            ProcessStatistics stats = await Task.Run(() => new ProcessStatistics());
            return stats;
        }

        /// <summary>
        /// Runs the program directly (no shell) with both output streams redirected, and logs any
        /// non-empty stdout and stderr at Info. It waits up to 10 seconds for exit and returns true
        /// only for exit code 0. A process that fails to start is logged as an error and returns
        /// false.
        /// </summary>
        static private bool StartProcess(string filename, string arguments)
        {
            using (Process proc = new Process())
            {
                proc.StartInfo.Arguments = arguments;
                proc.StartInfo.FileName = filename;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                proc.StartInfo.CreateNoWindow = false;

                if (!proc.Start())
                {
                    logger.Error("The process " + filename + " with arguments " + arguments + " could not be started");
                    return false;
                }

                // Both streams are read to their end before the wait, so by then the process has
                // closed its output.
                string stdoutX = proc.StandardOutput.ReadToEnd();
                proc.StandardOutput.Close();
                string stderrX = proc.StandardError.ReadToEnd();
                proc.StandardError.Close();

                if (!string.IsNullOrEmpty(stdoutX))
                {
                    if (logger.IsInfoEnabled)
                        logger.Info(String.Format("{0} {1}", "stdout", stdoutX));
                }
                if (!string.IsNullOrEmpty(stderrX))
                {
                    if (logger.IsInfoEnabled)
                       logger.Info(String.Format("{0} {1}", "stderr", stderrX)); 
                }

                proc.WaitForExit(10000); 

                if (proc.ExitCode == 0) return true;
            }
            return false;
        }
    }
}
