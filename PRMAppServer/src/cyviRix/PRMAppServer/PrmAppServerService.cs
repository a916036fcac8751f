/*
 * Process entry point and Windows service host for the PRM application server. Main sets up
 * logging from PRM.config and then does one of four things: installs the service, uninstalls it,
 * runs under the service control manager with -s, or runs as a console program when there are no
 * arguments. OnStart starts PRMServer, records the hosting service name, and launches a background
 * thread that runs PrmAppServer until it is stopped, then shuts tasks down and logs diagnostics.
 * OnStop signals PrmAppServer and waits for that thread; in console mode, pressing Enter triggers
 * it.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Xml;
using Framework.Activation;
using cyviRix.Framework.Configuration;
using cyviRix.Framework.Context;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Service;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.PrmAppServer
{
	public class PrmAppServerService : ServiceBase
	{
        /// <summary>
        /// InitLogging appends the configured port to namePrmAppService, and the name given to -i
        /// or -u replaces it.
        /// </summary>
        private static string namePrmAppServer = "PRMAppServer";
        private static string namePrmAppService = "PRMAppService";
        private static string namePrmAppServiceDesc = "PRM Application Service";

		/// <summary>
		/// Only Main sets this, for -s; OnStart uses it to choose between service and console mode.
		/// </summary>
		public bool runningAsService;
	    private Thread _runningThread;

        private static log4net.ILog logger;

        /// <summary>
        /// Assigned on the running thread, so it can still be null when OnStop runs.
        /// </summary>
        private PrmAppServer prmAppServer;

		/// <summary>
		/// With CanShutdown set, the service control manager calls OnShutdown at system shutdown,
		/// which runs the same path as OnStop.
		/// </summary>
		private PrmAppServerService()
		{
			CanShutdown = true;
		}

		public static void Main(string[] args)
		{
			try
			{
                // registering the class to handle unhandled exceptions
                AppDomain.CurrentDomain.UnhandledException += cyviRix.Framework.Exceptions.ExceptionHandler.OnUnhandledException;

				// Relative paths then resolve against the executable's folder rather than the
				// directory the process was started from.
				Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

                // InitLogging must run before anything logs; it also appends the port to
                // namePrmAppService.
                logger = InitLogging();

				PrmAppServerService prmAppServerService = new PrmAppServerService();

				if (args.Length > 0)
				{
					// -i and -u do nothing without a name. With a name, -i registers this
					// executable with the -s argument so the service control manager starts it in
					// service mode.
					if (args[0] == "-i")
					{
						if (args.Length > 1)
						{
							namePrmAppService = args[1];
							cyviRixServiceInstaller.InstallService("\"" + Assembly.GetExecutingAssembly().Location + "\" -s", namePrmAppService, namePrmAppService, namePrmAppServiceDesc, false, null, null);
							var result = "Installed: " + Assembly.GetExecutingAssembly().Location + " as Service: " + namePrmAppService;
							System.Console.WriteLine(result);
						}
					}
					else if (args[0] == "-u")
					{
						if (args.Length > 1)
						{
							namePrmAppService = args[1];
							cyviRixServiceInstaller.UnInstallService(namePrmAppService);
							var result = "Uninstalled Service: " + namePrmAppService;
							System.Console.WriteLine(result);
						}
					}
					else if (args[0] == "-s")
					{
						// Started by the service control manager with the -s argument.
						prmAppServerService.runningAsService = true;
						// ServiceBase.Run hands the instance to the service control manager, which
						// then calls OnStart and OnStop.
						Run(prmAppServerService);
					}
					else
					{
						System.Console.WriteLine("Usage:\n  -i [name] = install service\n  -u [name] = uninstall service\n  -s = run as service (used when started as a service)\n  net start name = run service from command line\n  blank = run as exe\nPress any key to continue...");
						System.Console.ReadLine();
					}
				}
				else
				{
					// Running as exe from command line.
					prmAppServerService.OnStart(null);
				}
			}
			catch (Exception ex)
			{
                // In service mode a failure ends here with exit code -1; in other modes the
                // exception is also shown in a message box.
                Trace.WriteLine(string.Format("{0} PrmAppServer Main exception: {1}", System.DateTime.Now, ex.ToString()));


                Environment.ExitCode = -1;
				if (args.Length > 0 && args[0] == "-s") return;
				System.Windows.Forms.MessageBox.Show(ex.ToString());
			}


		}


		/// <summary>
		/// If PRMServer.Start throws, the service is stopped and no running thread is created.
		/// serviceName stays "CONSOLE" when no Windows service has this process ID; otherwise the
		/// last matching service's name is stored in the runtime context.
		/// </summary>
		protected override void OnStart(string[] args)
		{
            Trace.WriteLine(string.Format("{0} OnStart {1}", System.DateTime.Now, EnvironmentLib.ApplicationNameWithVersion()));
            Logging.LogMessage(logger, string.Format("** PRMAppServer OnStart... {0} bit", Environment.Is64BitProcess ? "64" : "32"));
            
            // Name of the main thread
            Thread.CurrentThread.Name = "PrmAppServer Main";

			Logging.LogMessage (logger, string.Format ("** {0} initializing.", EnvironmentLib.ApplicationNameWithVersion ()));

            var serviceName = "CONSOLE";

            try
			{
                PRMServer.Start(logger);
                int processId = Process.GetCurrentProcess().Id;
                // For process 4321 this reads "SELECT * FROM Win32_Service where ProcessId =
                // 4321".
                string query = "SELECT * FROM Win32_Service where ProcessId = " + processId.ToString();

                ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
                try
                {
                    foreach (ManagementObject mo in searcher.Get())
                    {
                         serviceName = mo["Name"].ToString();
                    }
                }
                catch (NotImplementedException)
                {
                    // Mono has no WMI, and no Windows service hosts the process there.
                }

                if (!String.IsNullOrEmpty(serviceName))
                {
                    ServerRuntimeContext.CurrentRuntimeContext.ServiceName = serviceName;
                }
			}
			catch (Exception ex)
			{
				Logging.LogException(logger, "Exception during PRMServer.Start()", ex);
				Stop();
				return;

			}


			// The work runs on a background MTA thread so OnStart can return. In console mode the
			// calling thread then blocks on Console.ReadLine until Enter is pressed, and then
			// stops the server.
			_runningThread = new Thread(RunningThread);
			_runningThread.SetApartmentState(ApartmentState.MTA);
			_runningThread.IsBackground = true;
			_runningThread.Name = "PrmAppServer RunningThread";
			_runningThread.Start();

			if (RunningAsService == false)
			{
                // Running as console app.
				Logging.LogMessage (logger, "Running in console mode.");
				Console.Title = namePrmAppServer + " - Press Enter to Exit...";
				Console.ReadLine();
				OnStop();
			}
			else
			{
				Logging.LogMessage(logger, string.Format("Running in service mode as {0}", serviceName));
				
			}
		}

		/// <summary>
		/// Stopping PrmAppServer ends its wait loop, which lets RunningThread move on to its
		/// shutdown section; the join gives that section time to finish before OnStop returns.
		/// </summary>
		protected override void OnStop()
		{
			var info = new StringBuilder("");
			PRMServer.IsRunning = false;

			if (prmAppServer != null)
				prmAppServer.Stop();

            info.Append("** PRMAppServer OnStop...");
            Logging.LogMessage(logger, info.ToString());

			if (_runningThread != null)
			{
				_runningThread.Join(2 * 60 * 1000); // wait 120 * 1000 ms for the runningthread to stop..
			}
            Logging.LogMessage(logger, "** PRMAppServer OnStop  completed");
            Trace.WriteLine(string.Format("{0} OnStop {1}", System.DateTime.Now, EnvironmentLib.ApplicationNameWithVersion()));
		}

        protected override void OnShutdown()
        {
            OnStop();
        }

        /// <summary>
        /// Registers the COM assemblies listed in the semicolon-separated RegisterCOM setting; a
        /// failure is logged and startup continues. It then gets PrmAppServer from the composition
        /// root and blocks in Run. Whether Run returns after Stop or throws, the second block stops
        /// service tasks, startup tasks and PRMServer, then logs process, memory and thread
        /// information and the count of ObjectContexts still allocated.
        /// </summary>
        public void RunningThread()
        {
            var info = new StringBuilder("");
            try
            {
                info.AppendFormat("** {0} - Folder: {1}", EnvironmentLib.ApplicationNameWithVersion(), AppDomain.CurrentDomain.BaseDirectory);
                Logging.LogMessage(logger, info.ToString());

                try
                {
                    string[] comAssemblies = new string[0];
                    string setting = ConfigurationManager.AppSettings["RegisterCOM"];
                    if (!string.IsNullOrEmpty(setting))
                    {
                        comAssemblies = setting.Split(';');
                    }
                    new RegisterCOM(comAssemblies, new string[0]);
                }
                catch (Exception ex)
                {
                    Logging.LogException(logger, "RegisterCOM failed: ", ex);
                }

                prmAppServer = PRMServer.PrmAppServerCompositionRoot.GetInstance<PrmAppServer>();
                prmAppServer.Run(logger);
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, "Exception starting PrmAppServer", ex);
            }

            try
            {
                ServiceTaskManager serviceTaskManager = new ServiceTaskManager();
                serviceTaskManager.StopAllRunningTask();

                if (prmAppServer != null)
                    prmAppServer.StopStartupTasks();

                PRMServer.Stop();
                // Both collections run before the memory usage and ObjectContext count below are
                // read.
                GC.Collect();
                GC.Collect();

                info.Length = 0;
                info.AppendLine("++ PRMAppserver Shutdown Diagnostics");
                SecuredSyncTask systemInfo = new SystemInfo();
                info.AppendFormat("{0}", systemInfo.Start(null, new object[] { SystemInfo.SystemInfoAction.ProcessInfo }));
                info.AppendLine();
                info.AppendFormat("Memory Usage {0}", systemInfo.Start(null, new object[] { SystemInfo.SystemInfoAction.MemoryUsage }));
                info.AppendLine();
                info.AppendFormat("{0}", systemInfo.Start(null, new object[] { SystemInfo.SystemInfoAction.ThreadInfo }));
                info.AppendLine();

                var resources = ObjectContextFactory.ResourceTracker.Resources;
                info.AppendFormat("There are {0} allocated ObjectContexts", resources.Count());
                Logging.LogMessage(logger, info.ToString());
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, "Exception stopping PrmAppServer", ex);
            }
        }

        /// <summary>
        /// Reads the Port attribute of serverendpoint from PRM.config beside the executable. A
        /// missing file leaves the port empty and the names unchanged; a file without the attribute
        /// gives "2520". With port 2600, the service name becomes "PRMAppService2600" and logs go
        /// to a subfolder of that name. A non-numeric port makes Convert.ToInt32 throw into Main's
        /// catch.
        /// </summary>
        protected static log4net.ILog InitLogging()
        {
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, loading the file does not fetch external resources it references.
            xmlDocument.XmlResolver = null;
            string configFile = AppDomain.CurrentDomain.BaseDirectory + "\\PRM.config";
            string port = "";
            FileInfo configFileInfo = new FileInfo(configFile);

            if (configFileInfo.Exists)
            {
                xmlDocument.Load(configFile);
                XmlNode portNode = xmlDocument.SelectSingleNode("/configuration/serverendpoint/@Port");
                port = portNode == null ? "2520" : portNode.InnerText;
            }

            if (port.Length > 0)
            {
                Logging.ApplicationPort = port;
                TraceWriterUtility.ApplicationPort = Convert.ToInt32(port);
                namePrmAppService = string.Format("{0}{1}", namePrmAppService, port);
            }

            Logging.LogFolderBase = Environment.SpecialFolder.CommonApplicationData;
            TraceWriterUtility.LogFolderBase = Environment.SpecialFolder.CommonApplicationData;
            Logging.LogFolder = Path.Combine(Logging.LogFolder, namePrmAppService) + "\\";
            TraceWriterUtility.LogFolder = Logging.LogFolder;

            log4net.ILog appLogger = Logging.MyAppLogger;

            try
            {
                // Creates ViewLogFiles.lnk in the current directory, pointing at the log folder.
                IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
                IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(EnvironmentLib.GetCurrentDirectory() + "\\ViewLogFiles.lnk");
                shortcut.TargetPath = Logging.LogFolder;
                shortcut.Save();
            }
            catch (Exception)
            {
                // the shortcut to the log folder is optional
            }

            return appLogger;
        }
       
		public bool RunningAsService
		{
			get { return runningAsService; }
		}
		
	}
}
