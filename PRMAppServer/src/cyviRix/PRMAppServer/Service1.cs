/*
 * Hosts the app server's runtime support: ProcessStatistics gathers performance counters for the
 * process and for each registered WCF ServiceHost and renders them, with memory and
 * garbage-collector figures, as an XML snapshot on each GetStats call. cyviRixServiceInstaller
 * calls the Windows Service Control Manager through advapi32 to create, start, stop and delete a
 * Windows service, and turns the last Win32 error into a short message. The two StructureMap
 * registries and the composition root wire dependency injection: one pulls in the framework and
 * WebApi registries plus four caller-supplied singletons, the other adds a per-call composition
 * root and database context.
 */
using ApplicationServer.Interfaces;
using AppService.WebApi.DependencyResolver;
using AutoMapper;
using Framework.Activation;
using Framework.Util;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using StructureMap;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using System.Xml;
using FrameworkBO;
using PrmWebServiceInterface;

namespace cyviRix.PrmAppServer
{
    /// <summary>
    /// Counters are created once, in the constructor and in AddServiceStats, and only read
    /// afterwards; GetStats reads their current RawValue on every call, so each snapshot is live.
    /// </summary>
    public class ProcessStatistics : IProcessStatistics
    {
        /// <summary>
        /// Category name to the counters created for this process's instance; a category appears
        /// only after at least one of its counters was created successfully.
        /// </summary>
        IDictionary<string, List<CounterInformation>> instanceCounters;
        /// <summary>
        /// For each ServiceHost, category name to counters; these entries may hold a null counter
        /// when no matching instance was found, which GetStats reports as "N/A".
        /// </summary>
        IDictionary<ServiceHost, Dictionary<string, List<CounterInformation>>> serviceCounters;

        /// <summary>
        /// Pairs the display name written to the XML with the counter it reads; the counter is null
        /// for service counters that were not found.
        /// </summary>
        class CounterInformation
        {
            string counterName;
            System.Diagnostics.PerformanceCounter pc;

            public CounterInformation(string counterName, System.Diagnostics.PerformanceCounter pc)
            {
                this.counterName = counterName;
                this.pc = pc;
            }

            public string CounterName
            {
                get
                {
                    return counterName;
                }
            }
            public System.Diagnostics.PerformanceCounter PerformanceCounter
            {
                get
                {
                    return pc;
                }
            }
        }

        /// <summary>
        /// Networking counters are added only when the exe config turns on system.net performance
        /// counters; the SqlServer data-provider counters are always attempted, and any that cannot
        /// be created are dropped by AddInstanceCounter.
        /// </summary>
        public ProcessStatistics()
        {
            instanceCounters = new Dictionary<string, List<CounterInformation>>();
            serviceCounters = new Dictionary<ServiceHost, Dictionary<string, List<CounterInformation>>>();


            bool networkingCounters = false;
            try
            {
                // OpenExeConfiguration with ConfigurationUserLevel.None reads the running
                // executable's own config file, not a per-user one.
                System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(
                    System.Configuration.ConfigurationUserLevel.None);
                System.Net.Configuration.NetSectionGroup sectionGroup = System.Net.Configuration.NetSectionGroup.GetSectionGroup(config);
                networkingCounters = sectionGroup.Settings.PerformanceCounters.Enabled;
            }
            catch (NotImplementedException)
            {
                // Mono has no system.net performance counter settings.
            }

            if (networkingCounters)
            {
                // Passing true selects NetworkStats.GetInstanceName4 for the instance name; the
                // SqlServer counters below pass false and use GetInstanceName.
                AddInstanceCounter(".NET CLR Networking 4.0.0.0", "Bytes Sent", true);
                AddInstanceCounter(".NET CLR Networking 4.0.0.0", "Bytes Received", true);
                AddInstanceCounter(".NET CLR Networking 4.0.0.0", "Connections Established", true);
            }
            AddInstanceCounter(".NET Data Provider for SqlServer", "NumberOfActiveConnectionPoolGroups", false);
            AddInstanceCounter(".NET Data Provider for SqlServer", "NumberOfActiveConnectionPools", false);
            AddInstanceCounter(".NET Data Provider for SqlServer", "NumberOfActiveConnections", false);
            AddInstanceCounter(".NET Data Provider for SqlServer", "NumberOfFreeConnections", false);
            AddInstanceCounter(".NET Data Provider for SqlServer", "NumberOfPooledConnections", false);
        }
        /// <summary>
        /// Dictionary.Add throws if the same host is registered twice. The host is registered
        /// before its counters are looked up, so if a lookup throws, the host stays in
        /// serviceCounters with only the counters added up to that point.
        /// </summary>
        public void AddServiceStats(ServiceHost sh)
        {
            Dictionary<string, List<CounterInformation>> counters = new Dictionary<string, List<CounterInformation>>();
            serviceCounters.Add(sh, counters);

            // AddServiceCounter finds the dictionary registered above through the host key, so
            // these three counters end up under this host.
            AddServiceCounter("ServiceModelService 4.0.0.0", sh, "Instances", counters);
            AddServiceCounter("ServiceModelService 4.0.0.0", sh, "Calls Outstanding", counters);
            AddServiceCounter("ServiceModelService 4.0.0.0", sh, "Calls", counters);
        }

        /// <summary>
        /// Builds a new document on each call, in this order: memory, garbage_collector, instance,
        /// services. A counter whose read throws gets the exception message as its value, so one
        /// failing counter does not abort the snapshot.
        /// </summary>
        public XmlDocument GetStats()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<process />");
            XmlElement elementRoot = doc.DocumentElement;

            GetMemoryStats(elementRoot);
            GetGarbageCollectorStats(elementRoot);

            XmlElement elementInstanceCounters = doc.CreateElement("instance");
            elementRoot.AppendChild(elementInstanceCounters);

            foreach (string categoryName in this.instanceCounters.Keys)
            {
                // The element name is literally "categoryName"; the actual category goes in its
                // name attribute.
                XmlElement elementCounterCategory = doc.CreateElement("categoryName");
                elementInstanceCounters.AppendChild(elementCounterCategory);
                elementCounterCategory.SetAttribute("name", categoryName);

                foreach (CounterInformation ci in this.instanceCounters[categoryName])
                {
                    XmlElement elementCounter = doc.CreateElement("counter");
                    elementCounter.SetAttribute("name", ci.CounterName);

                    try
                    {
                        // RawValue is the counter's uncalibrated sample; no rate or average is
                        // computed here.
                        elementCounter.SetAttribute("value", ci.PerformanceCounter.RawValue.ToString());
                    }
                    catch (Exception ex)
                    {
                        elementCounter.SetAttribute("value", ex.Message);
                    }

                    elementCounterCategory.AppendChild(elementCounter);
                }
            }

            XmlElement elementServiceCounters = doc.CreateElement("services");
            elementRoot.AppendChild(elementServiceCounters);

            foreach (ServiceHost sh in this.serviceCounters.Keys)
            {
                XmlElement elementService = doc.CreateElement("service");
                elementService.SetAttribute("name", sh.Description.Name);
                elementService.SetAttribute("open_timeout", sh.OpenTimeout.TotalSeconds.ToString());
                elementService.SetAttribute("close_timeout", sh.CloseTimeout.TotalSeconds.ToString());
                elementService.SetAttribute("state", sh.State.ToString());
                // SetAttribute overwrites, so if several behaviors of the same kind were present,
                // the last one's values would remain; attributes for a behavior kind that is
                // absent are simply not written.
                foreach (IServiceBehavior b in sh.Description.Behaviors)
                {
                    ServiceBehaviorAttribute sba = b as ServiceBehaviorAttribute;
                    if (sba != null)
                    {
                        elementService.SetAttribute("concurrency_mode", sba.ConcurrencyMode.ToString());
                        elementService.SetAttribute("instance_context_mode", sba.InstanceContextMode.ToString());
                    }
                    ServiceThrottlingBehavior stb = b as ServiceThrottlingBehavior;
                    if (stb != null)
                    {
                        elementService.SetAttribute("max_concurrent_calls", stb.MaxConcurrentCalls.ToString());
                        elementService.SetAttribute("max_concurrent_instances", stb.MaxConcurrentInstances.ToString());
                        elementService.SetAttribute("max_concurrent_sessions", stb.MaxConcurrentSessions.ToString());
                    }
                }
                elementServiceCounters.AppendChild(elementService);

                foreach (string categoryName in this.serviceCounters[sh].Keys)
                {
                    XmlElement elementCounterCategory = doc.CreateElement("categoryName");
                    elementCounterCategory.SetAttribute("name", categoryName);
                    elementService.AppendChild(elementCounterCategory);

                    foreach (CounterInformation ci in this.serviceCounters[sh][categoryName])
                    {
                        XmlElement elementCounter = doc.CreateElement("counter");
                        elementCounterCategory.AppendChild(elementCounter);
                        elementCounter.SetAttribute("name", ci.CounterName);

                        try
                        {
                            // Null comes from GetInstancePerformanceCounter when no instance name
                            // matched the service.
                            if (ci.PerformanceCounter == null)
                                elementCounter.SetAttribute("value", "N/A");
                            else
                                elementCounter.SetAttribute("value", ci.PerformanceCounter.RawValue.ToString());
                        }
                        catch (Exception ex)
                        {
                            elementCounter.SetAttribute("value", ex.Message);
                        }
                    }
                }
            }

            return doc;
        }

        /// <summary>
        /// Bytes are divided by 1048576 (2^20) with integer division, so 157,286,400 private bytes
        /// are written as 150 and fractions are dropped.
        /// </summary>
        protected void GetMemoryStats(XmlElement elementRoot)
        {
            // The Process object is disposed by using once both sizes are read.
            using (System.Diagnostics.Process p = System.Diagnostics.Process.GetCurrentProcess())
            {
                XmlElement elementMemory = elementRoot.OwnerDocument.CreateElement("memory");
                elementRoot.AppendChild(elementMemory);
                elementMemory.SetAttribute("private_mb", Convert.ToInt32(p.PrivateMemorySize64 / 1048576).ToString());
                elementMemory.SetAttribute("virtual_mb", Convert.ToInt32(p.VirtualMemorySize64 / 1048576).ToString());
            }
        }

        /// <summary>
        /// The garbage_collector element is written only when ctr.IsAnAdministrator is true;
        /// otherwise it is omitted. Any exception instead produces the element with the exception
        /// message as its text. Heap figures are formatted to two decimals with "0.00".
        /// </summary>
        protected void GetGarbageCollectorStats(XmlElement elementRoot)
        {
            try
            {
                using (PerfCounter ctr = new PerfCounter())
                {
                    if (ctr.IsAnAdministrator)
                    {
                        XmlElement elementMemory = elementRoot.OwnerDocument.CreateElement("garbage_collector");
                        elementRoot.AppendChild(elementMemory);
                        elementMemory.SetAttribute("handles", ctr.GetHandles().ToString());
                        elementMemory.SetAttribute("gen0", ctr.GetGenZeroHeap().ToString("0.00"));
                        elementMemory.SetAttribute("gen1", ctr.GetGenOneHeap().ToString("0.00"));
                        elementMemory.SetAttribute("gen2", ctr.GetGenTwoHeap().ToString("0.00"));
                        elementMemory.SetAttribute("large", ctr.GetLargeHeap().ToString("0.00"));
                    }
                }
            }
            catch (Exception ex)
            {
                XmlElement elementMemory = elementRoot.OwnerDocument.CreateElement("garbage_collector");
                elementRoot.AppendChild(elementMemory);
                elementMemory.InnerText = ex.Message;
            }
        }

        protected void GetNetworkStats(XmlElement elementRoot)
        {
        }

        /// <summary>
        /// The last constructor argument true opens the counter read-only. Any failure, such as a
        /// category missing on this machine, returns null and records nothing, so absent counters
        /// silently disappear from GetStats. A category's list is created lazily on the first
        /// counter that succeeds.
        /// </summary>
        protected PerformanceCounter AddInstanceCounter(string categoryName, string counterName, bool dotNet4)
        {
            try
            {
                PerformanceCounter counter = new PerformanceCounter(categoryName, counterName,
                    dotNet4 ? NetworkStats.GetInstanceName4() : NetworkStats.GetInstanceName(),
                    true);

                List<CounterInformation> counters;
                if (!this.instanceCounters.TryGetValue(categoryName, out counters))
                {
                    counters = new List<CounterInformation>();
                    instanceCounters.Add(categoryName, counters);
                }
                counters.Add(new CounterInformation(counterName, counter));

                return counter;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unlike AddInstanceCounter, a null counter is still recorded, so the name appears in
        /// GetStats with value "N/A". If the host has no entry yet, one is created here.
        /// </summary>
        private PerformanceCounter AddServiceCounter(string categoryName, ServiceHost sh, string counterName, Dictionary<string, List<CounterInformation>> counters)
        {
            string svcName = sh.Description.Name;
            string instanceId = sh.Description.Endpoints.Count == 0 ? null : sh.Description.Endpoints[0].Name;

            PerformanceCounter counter = GetInstancePerformanceCounter(svcName, categoryName, counterName);

            Dictionary<string, List<CounterInformation>> svcCounters;

            if (!serviceCounters.TryGetValue(sh, out svcCounters))
            {
                svcCounters = new Dictionary<string, List<CounterInformation>>();
                serviceCounters.Add(sh, svcCounters);
            }

            List<CounterInformation> categoryCounters;
            if (!svcCounters.TryGetValue(categoryName, out categoryCounters))
            {
                categoryCounters = new List<CounterInformation>();
                svcCounters.Add(categoryName, categoryCounters);
            }
            categoryCounters.Add(new CounterInformation(counterName, counter));

            return counter;
        }

        /// <summary>
        /// Takes the first instance whose lower-cased name starts with the lower-cased service
        /// name, then the first counter in it whose name matches exactly and case-sensitively.
        /// Prefix matching means a service named "Orders" also matches an instance for
        /// "OrdersArchive". A missing category makes the PerformanceCounterCategory calls throw; an
        /// empty scan returns null.
        /// </summary>
        private PerformanceCounter GetInstancePerformanceCounter(string serviceName, string categoryName, string counter)
        {
            PerformanceCounterCategory category = new PerformanceCounterCategory(categoryName);
            foreach (string instanceName in category.GetInstanceNames())
            {
                if (instanceName.ToLower().StartsWith(serviceName.ToLower()))
                {
                    PerformanceCounter[] counters = category.GetCounters(instanceName);
                    foreach (PerformanceCounter pc in counters)
                    {
                        if (pc.CounterName == counter)
                            return pc;
                    }
                }
            }

            return null;
        }
    }

    /// <summary>
    /// Every handle from advapi32 is tested against zero, which is how these functions report
    /// failure.
    /// </summary>
    static class cyviRixServiceInstaller
    {
        #region "Service option - install,uninstall, start..."

        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern IntPtr OpenSCManager(string lpMachineName, string lpSCDB, int scParameter);
        [DllImport("Advapi32.dll", SetLastError = true)]
        public static extern IntPtr CreateService(IntPtr SC_HANDLE, string lpSvcName, string lpDisplayName,
        int dwDesiredAccess, int dwServiceType, int dwStartType, int dwErrorControl, string lpPathName,
        string lpLoadOrderGroup, int lpdwTagId, string lpDependencies, string lpServiceStartName, string lpPassword);
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern void CloseServiceHandle(IntPtr SCHANDLE);
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern int StartService(IntPtr SVHANDLE, int dwNumServiceArgs, string lpServiceArgVectors);
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern IntPtr OpenService(IntPtr SCHANDLE, string lpSvcName, int dwNumServiceArgs);
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern int DeleteService(IntPtr SVHANDLE);
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern int ControlService(IntPtr SVHANDLE, int dwControl, ref ServiceStatus lpServiceStatus);
        [DllImport("advapi32.dll", SetLastError = true)]
        public static extern int QueryServiceStatus(IntPtr handle, [MarshalAs(UnmanagedType.Struct)] ref ServiceStatus lpServiceStatus);
        /// <summary>
        /// With CharSet.Unicode the runtime binds to the wide-character ChangeServiceConfig2W entry
        /// point, so the description string is marshalled as UTF-16.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "ChangeServiceConfig2", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool ChangeServiceConfig2(IntPtr hService, InfoLevel dwInfoLevel, [MarshalAs(UnmanagedType.Struct)] ref SERVICE_DESCRIPTION lpInfo);

        /// <summary>
        /// Mirrors the Win32 SERVICE_DESCRIPTION structure, which holds a single string pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct SERVICE_DESCRIPTION
        {
            public string lpDescription;
        };

        public enum InfoLevel
        {
            SERVICE_CONFIG_DESCRIPTION = 1,
            SERVICE_CONFIG_FAILURE_ACTIONS = 2
        }

        /// <summary>
        /// Fields follow the seven DWORDs of Win32 SERVICE_STATUS in order; C# structs default to
        /// sequential layout, which keeps them aligned for marshalling.
        /// </summary>
        public struct ServiceStatus
        {
            public int ServiceType;
            public int CurrentState;
            public int ControlsAccepted;
            public int Win32ExitCode;
            public int ServiceSpecificExitCode;
            public int CheckPoint;
            public int WaitHint;
        }
        /// <summary>
        /// Values match the Win32 SERVICE_STATUS CurrentState codes, from 1 (stopped) to 7.
        /// </summary>
        public enum ServiceState
        {
            None = 0,
            Stopped = 1,
            StartPending = 2,
            StopPending = 3,
            Running = 4,
            ContinuePending = 5,
            PausePending = 6,
            Pause = 7
        }

        /// <summary>
        /// AllAccess is StandardRightsRequired (0xF0000) combined with the low specific-right bits
        /// 0x1FF.
        /// </summary>
        private enum ServiceAccess
        {
            QueryConfig = 0x1,
            ChangeConfig = 0x2,
            QueryStatus = 0x4,
            EnumerateDependents = 0x8,
            Start = 0x10,
            Stop = 0x20,
            PauseContinue = 0x2,
            Interrogate = 0x80,
            UserDefinedControl = 0x100,
            StandardRightsRequired = 0xF0000,
            AllAccess = 0xF01FF
        }

        /// <summary>
        /// AllAccess is 0xF0000 combined with 0x3F, the six specific rights listed above.
        /// </summary>
        public enum ServiceControlManager
        {
            Connect = 0x1,
            CreateService = 0x2,
            EnumerateService = 0x4,
            Lock = 0x8,
            QueryLockStatus = 0x10,
            ModifyBootConfig = 0x20,
            StandardRightsRequired = 0xF0000,
            AllAccess = 0xF003F
        }

        public enum ServiceCommand
        {
            /// <summary>
            /// Stop is passed as the control code to ControlService in UnInstallService.
            /// </summary>
            Stop = 1,
            Start = 2
        }

        [DllImport("kernel32.dll")]
        public static extern int GetLastError();


        #endregion


        #region "install and uninstall windows service function"

        /// <summary>
        /// Install Windows Service.
        /// </summary>
        /// <param name="svcName">Window Service name.</param>
        /// <param name="svcDispName">windows service Display Name.</param>
        /// <param name="svcDescription">Windows Service Description.</param>
        /// <param name="startService">True for start service and false for don't start service.</param>
        /// <returns>Bool true for successfully installed and false for fail to install.</returns>
        public static bool InstallService(string svcPath, string svcName, string svcDispName, string svcDescription, bool startService, string svcUser, string svcPassword)
        {
            // Standard Win32 values: a service that runs in its own process, starts on demand
            // (manual), and logs startup errors without failing the boot.
            int ServiceTypeWin32OwnProcess = 0x00000010;
            int ServiceErrorNormal = 0x00000001;
            int StartTypeDemandStart = 0x00000002;

            // A null machine name and null database mean the local machine's active services
            // database; full SCM access usually needs administrator rights, and a zero handle
            // returns false.
            IntPtr sc_handle = OpenSCManager(null, null, (int)ServiceControlManager.AllAccess);

            if (sc_handle.ToInt32() != 0)
            {
                // Null load-order group and dependencies and a zero tag are passed; svcUser and
                // svcPassword go straight through as the account the service runs under.
                IntPtr sv_handle = CreateService(sc_handle, svcName, svcDispName,
(int)ServiceAccess.AllAccess, Convert.ToInt32(ServiceTypeWin32OwnProcess), Convert.ToInt32(StartTypeDemandStart), Convert.ToInt32(ServiceErrorNormal), svcPath, null, 0, null, svcUser, svcPassword);

                if (sv_handle.ToInt32() == 0)
                {
                    CloseServiceHandle(sc_handle);
                    return false;
                }
                else
                {
                    //To add service description
                    SERVICE_DESCRIPTION tSD;
                    // The result of ChangeServiceConfig2 is not checked, so a failed description
                    // update does not fail the install.
                    tSD.lpDescription = svcDescription;
                    ChangeServiceConfig2(sv_handle, InfoLevel.SERVICE_CONFIG_DESCRIPTION, ref tSD);

                    if (sv_handle.ToInt32() == 0)
                    {
                        CloseServiceHandle(sc_handle);
                        return false;
                    }
                    if (startService == true)
                    {
                        // StartService's result is not checked, so true is returned once the
                        // service exists, whether or not it started.
                        StartService(sv_handle, 0, null);
                    }
                    CloseServiceHandle(sc_handle);
                    CloseServiceHandle(sv_handle);
                    return true;

                }
            }
            else
                return false;

        }

        /// <summary>
        /// Uninstall Windows Service.
        /// </summary>
        /// <param name="svcName">Windows Service name.</param>
        /// <returns>Bool true for successfully uninstall and false for problem in uninstallation.</returns>
        public static bool UnInstallService(string svcName)
        {
            // Stops the service, then polls once per second up to 30 times until it reports
            // Stopped; a service that stops after about 4 seconds ends the loop after roughly 4
            // polls. DeleteService is called whether or not it stopped within those 30 seconds.
            IntPtr sc_hndl = OpenSCManager(null, null, (int)ServiceControlManager.AllAccess);

            if (sc_hndl.ToInt32() != 0)
            {
                IntPtr svc_hndl = OpenService(sc_hndl, svcName, (int)ServiceAccess.AllAccess);

                if (svc_hndl.ToInt32() != 0)
                {
                    ServiceStatus stat = new ServiceStatus();
                    // If the stop request fails, stat stays zeroed, its CurrentState differs from
                    // Stopped, and the loop still queries the real status.
                    ControlService(svc_hndl, (int)ServiceCommand.Stop, ref stat);

                    for (int ctr = 0; ctr < 30 && stat.CurrentState != (int)ServiceState.Stopped; ctr++)
                    {
                        Thread.Sleep(1000);

                        QueryServiceStatus(svc_hndl, ref stat);
                    }

                    // DeleteService returns non-zero on success; both handles are closed on either
                    // outcome.
                    if (DeleteService(svc_hndl) != 0)
                    {
                        CloseServiceHandle(svc_hndl);
                        CloseServiceHandle(sc_hndl);
                        return true;
                    }

                    CloseServiceHandle(svc_hndl);
                    CloseServiceHandle(sc_hndl);
                    return false;
                }
                else
                    return false;
            }
            else
                return false;
        }

        #endregion


        ///<summary>
        ///generate error report. - for failur of function
        ///</summary>
        ///<return>return the error type.</return>

        public static string GetServiceError()
        {
            // GetLastError reflects only the most recent failing Win32 call on this thread, so
            // this has to run right after the failed service call. Codes not listed fall to the
            // last branch, e.g. 2 gives "Unknown error: 2".
            int lerr = GetLastError();
            if (lerr == 5)
            {
                //ACCESSDENIED
                return "Access Denied.";
            }
            else if (lerr == 6)
            {
                //INVALIDHANDLE
                return "Invalid handle.";
            }
            else if (lerr == 123)
            {
                //INVALIDNAME
                return "Invalid name.";
            }
            else if (lerr == 87)
            {
                return "Invalid parameter.";
            }


            else if (lerr == 1057)
            {
                return "Invalid service account.";
            }
            else if (lerr == 1078)
            {
                return "Duplicate service name.";
            }
            else
            {
                return "Unknown error: " + lerr.ToString();

            }
        }

    }

    /// <summary>
    /// Composition root for using StructureMap inside the WebApi.
    /// </summary>
    public class WebApiCompositionRoot : StructureMapCompositionRoot
    {
        /// <summary>
        /// Adds no behaviour of its own; the container is handed straight to
        /// StructureMapCompositionRoot.
        /// </summary>
        public WebApiCompositionRoot(IContainer container)
            : base(container)
        {
        }
    }

    /// <summary>
	/// Registry for the WebApi.
	/// </summary>
	public class WebApiRegistry : Registry
    {
        /// <summary>
        /// Pulls in the framework, WebApi, data-access, domain and BO registries, then registers
        /// the four supplied objects as instances, so anything resolved from this container
        /// receives those exact objects rather than new ones.
        /// </summary>
        public WebApiRegistry(IAppServerAuditor appServerAuditor,
                              IMapper mapper,
                              IObjectContextFactory objectContextFactory,
                              IServiceConfigurationRepository serviceConfigurationRepository)
        {
            IncludeRegistry<FrameworkRegistry>();
            IncludeRegistry<AppServiceWebApiRegistry>();
            IncludeRegistry<global::AppService.Core.AppServiceCoreRegistry>();
            IncludeRegistry<global::AppService.WebApi.Core.AppServiceWebApiCoreRegistry>();
            IncludeRegistry<global::AppService.DataAccessLayer.AppServiceDataAccessLayerRegistry>();
            IncludeRegistry<global::AppService.DomainLayer.AppServiceDomainLayerRegistry>();
            IncludeRegistry<global::AppService.PrmUtilities.AppServicePrmUtilitiesRegistry>();
            IncludeRegistry<global::AppService.Documentation.AppServiceDocumentationRegistry>();
            IncludeRegistry<FrameworkBORegistry>();
            IncludeRegistry<FrameworkBOClientRegistry>();
            IncludeRegistry<global::FrameworkBO.Server.FrameworkBOServerRegistry>();

            For<IAppServerAuditor>().Use(appServerAuditor);
            For<IMapper>().Use(mapper);
            For<IObjectContextFactory>().Use(objectContextFactory);
            For<IServiceConfigurationRepository>().Use(serviceConfigurationRepository);
        }
    }

    /// <summary>
    /// What a WCF call's composition root adds to the app server's: the root itself and the
    /// caller's database.
    /// </summary>
    public class AppServerWcfRegistry : StructureMap.Registry
    {
        /// <summary>
        /// Registers the given root and database context as instances, so a WCF call's services
        /// resolve the caller's own IDBContext and can reach the composition root they were built
        /// from.
        /// </summary>
        public AppServerWcfRegistry(ICompositionRoot compositionRoot, IDBContext dbContext)
        {
            For<ICompositionRoot>().Use(compositionRoot);
            For<IDBContext>().Use(dbContext);
        }
    }
}
