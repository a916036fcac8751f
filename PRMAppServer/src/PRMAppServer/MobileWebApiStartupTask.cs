/*
 * Starts and stops the mobile HTTP services hosted inside the app server. Startup registers this
 * instance as the task monitor's HTTP monitor and waits for the job engine. It then reads the
 * mobile API settings from the current runtime context, builds one ServiceConfiguration and starts
 * four services in parallel. Each service appends its SetupInfo to a shared "Http" XML element.
 * Stop shuts the four down in parallel and skips any service field that was never assigned.
 */
using ApplicationServer.Interfaces;
using FrameworkBO.MobileLogging;
using cyviRix.Framework.Context;
using cyviRix.Framework.CustomAttributes;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.JobEngine.Jobs;
using log4net;
using PrmWebServiceInterface;
using System;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace PRMAppServer
{
    /// <summary>
    /// Presently hosting a web api listener inside PRM, but not sure if that is the ultimate desired architecture
    /// 
    /// La idea de hacerlo desde el PRM es que soporta la idea que la configuracion es creada dentro de Ignite y distribuida usando Ignite dentro de PRM en el Context.
    /// This is because the desired configuration is backbuilt into PRM inside Ignite and distributed in the Context within PRMAppServer
    /// </summary>
    [DependencyInjectionStartupTask]
    public class MobileWebApiStartupTask : IStartupTask, IHttpMonitor
    {

        /// <summary>
        /// Injected dependency used in Startup to load registration info and build the service
        /// configuration.
        /// </summary>
        private readonly IMobileUtil _mobileUtil;
        /// <summary>
        /// Injected service that is set up, started and stopped like the other three, but is never
        /// created here, so it is stopped even if Startup never started it.
        /// </summary>
        private readonly IMobileWebApiService _mobileApiService;
        /// <summary>
        /// This field and the next two are created only by their Start methods and stay null until
        /// then, which StopMobileService tolerates.
        /// </summary>
        private IMobileHttpServer htmlService;
        private IHttpStartupService activityMonitorService;
        private IHttpStartupService webApiService;

        private ILog logger;

        /// <summary>
        /// Null until Startup has built the service configuration, so each Start method checks it
        /// before adding its SetupInfo as a child.
        /// </summary>
        private XElement eHttpMonitor;
        public XElement HttpMonitor => eHttpMonitor;

        public MobileWebApiStartupTask(IMobileWebApiService mobileApiService, IMobileUtil mobileUtil)
        {
            _mobileApiService = mobileApiService;
            _mobileUtil = mobileUtil;
        }

        /// <summary>
        /// Returns true both when the services start and when settings are missing and nothing is
        /// started; it returns false only when an exception reaches the catch block.
        /// </summary>
        public bool Startup(ILog appServerLogger, params object[] parameters)
        {
            // Registered before any early return, so the monitor can reach this instance even when
            // no service starts; HttpMonitor then returns null.
            TaskMonitor.HttpMonitor = this;

            logger = appServerLogger;

            // Blocks for up to ten minutes before any settings are read.
            WaitForAllJobEnginesToValidate();

            try
            {
                ServerRuntimeContext contextConfig = ServerRuntimeContext.CurrentRuntimeContext;
                MobileApiSettings apiSettings = contextConfig.MobileAPISettings;

                // A null settings object or a port of 0 means the mobile server is switched off,
                // which counts as a successful startup.
                if (apiSettings == null || apiSettings.Port == 0)
                {
                    Logging.LogMessage(logger, "Not starting mobile REST server due to missing settings");
                    return true;
                }

                RegistrationInfoDto reg = _mobileUtil.GetRegistrationInfo(logger, contextConfig, parameters);

                // The registration's practice state fills the setting only when the setting is
                // empty and the registered value is not blank; a configured value always wins.
                if (string.IsNullOrEmpty(apiSettings.PracticeState) && !string.IsNullOrWhiteSpace(reg.PracticeState))
                {
                    apiSettings.PracticeState = reg.PracticeState;
                }

                ServiceConfiguration serviceConfiguration = _mobileUtil.CreateServiceConfiguration(apiSettings, reg, logger, null);

                // The root holds port, ssl and defaultDomain attributes; each service's SetupInfo
                // is added beneath it as that service starts.
                eHttpMonitor = new XElement("Http");
                eHttpMonitor.SetAttributeValue("port", serviceConfiguration.Port);
                eHttpMonitor.SetAttributeValue("ssl", serviceConfiguration.Ssl);
                eHttpMonitor.SetAttributeValue("defaultDomain", serviceConfiguration.DefaultDomain);

                Logging.LogMessage(logger, "Starting Mobile REST Service(s)");
                // If any service fails, StartServices logs and rethrows, so the catch below logs
                // again and Startup returns false.
                StartServices(serviceConfiguration, contextConfig);

                return true;
            }
            catch (Exception ex)
            {
                Logging.LogException("Exception when starting Mobile REST Service(s)", ex);
                return false;
            }
        }

        public bool Stop()
        {
            try
            {
                // All four stops run concurrently, and WaitAll waits for each one. If any stop
                // throws, the exceptions arrive as one AggregateException, the others still
                // finish, and Stop returns false.
                Task.WaitAll(Task.Run(() => StopMobileService(_mobileApiService)), Task.Run(() => StopMobileService(htmlService)), Task.Run(() => StopMobileService(activityMonitorService)), Task.Run(() => StopMobileService(webApiService)));
                Logging.LogMessage(logger, "Stopped Mobile REST Service(s)");
                return true;
            }
            catch (Exception ex)
            {
                Logging.LogException("Exception when stoppping Mobile REST Service(s)", ex);
                return false;
            }
        }

        private void WaitForAllJobEnginesToValidate()
        {
            // Polls the job engine every 2 seconds for at most 10 minutes. The loop ends early
            // when the job engine is disabled or reports OK or OK-clock-ahead.
            DateTime expiryTime = DateTime.Now.AddMinutes(10);

            while (DateTime.Now < expiryTime &&
                   ServerRuntimeContext.CurrentRuntimeContext.EnableJobEngine)
            {
                // EnableJobEngine is re-read on each pass, so disabling the engine mid-wait ends
                // the loop. Polling every 2 seconds gives about 300 checks before the 10-minute
                // expiry, after which startup continues whatever the state.
                JobScheduler.JobEngineState state = JobScheduler.JobEngineCheck(ServerRuntimeContext.CurrentRuntimeContext.DBConnection);

                if (state == JobScheduler.JobEngineState.JobEngineStateOK ||
                    state == JobScheduler.JobEngineState.JobEngineStateOkClockAhead)
                    break;
                else
                    System.Threading.Thread.Sleep(2000);
            }
        }

        private void StartServices(ServiceConfiguration serviceConfiguration, ServerRuntimeContext serverRuntimeContext)
        {
            try
            {
                // The four starts run concurrently, so the order of SetupInfo children under the
                // Http element follows completion order, not this listing.
                Task.WaitAll(Task.Run(() => StartMobileRestServer(serviceConfiguration, serverRuntimeContext)),
                             Task.Run(() => StartHtmlServer(serviceConfiguration, serverRuntimeContext)),
                             Task.Run(() => StartActivityMonitor(serviceConfiguration, serverRuntimeContext)),
                             Task.Run(() => StartWebServiceApi(serviceConfiguration, serverRuntimeContext)));
            }
            catch (AggregateException ae)
            {
                // Each exception is logged. Because the predicate returns false, Handle throws a
                // new AggregateException holding all of them, which propagates to Startup.
                ae.Flatten().Handle(ex =>
                {
                    Logging.LogException(logger, "Exception when starting individual Mobile REST Service(s)", ex);
                    return false;
                });
            }
        }

        private void StartMobileRestServer(ServiceConfiguration serviceConfiguration, ServerRuntimeContext serverRuntimeContext)
        {
            Logging.LogMessage(logger, "Starting Mobile WebAPI REST Service");
            // Setup must precede Start; it receives the shared configuration and the runtime
            // context.
            _mobileApiService.Setup(serviceConfiguration, serverRuntimeContext);
            _mobileApiService.Start();

            if (eHttpMonitor != null && _mobileApiService.SetupInfo != null)
            {
                eHttpMonitor.Add(_mobileApiService.SetupInfo);
            }

            // Security initialization runs only after the service has started, so a failed start
            // leaves it uninitialized.
            SecurityManager.Init(_mobileApiService);
            Logging.LogMessage(logger, "Started Mobile WebApi server on " + _mobileApiService.SetupInfo.GetAttributeValue<string>("url"));
        }
        /// <summary>
        /// The null check lets Stop run after an early return from Startup, or when a Start method
        /// failed before its field was assigned.
        /// </summary>
        private void StopMobileService(IStartupService startupService)
        {
            if (startupService != null)
            {
                startupService.Stop();
                Logging.LogMessage(logger, "Stopped " + startupService.GetType().Name + " service");
            }
        }

        private void StartHtmlServer(ServiceConfiguration serviceConfiguration, ServerRuntimeContext serverRuntimeContext)
        {
            Logging.LogMessage(logger, "Starting Mobile Mobile HTTP server");
            // The field is assigned before Setup, so Stop can still reach this instance if Setup
            // or Start throws.
            htmlService = new MobileHttpServer(logger);
            htmlService.Setup(serviceConfiguration, serverRuntimeContext);
            htmlService.Start();

            if (eHttpMonitor != null && htmlService.SetupInfo != null)
            {
                eHttpMonitor.Add(htmlService.SetupInfo);
            }

            string htmlUrl = htmlService.SetupInfo.GetAttributeValue<string>("url");

            if (!string.IsNullOrWhiteSpace(htmlUrl))
            {
                Logging.LogMessage(logger, "Mobile HTTP server is open on " + htmlUrl);

                // The alternate portal URLs are logged only when the main URL is present and a
                // registered client exists; each one is logged only if its attribute is not blank.
                if (serviceConfiguration.RegisteredClient != null)
                {
                    string legacyPatientPortalUrl = htmlService.SetupInfo.GetAttributeValue<string>("altUrl");
                    string legacyFacilityPortalUrl = htmlService.SetupInfo.GetAttributeValue<string>("alt2Url");
                    string dralanoG3Url = htmlService.SetupInfo.GetAttributeValue<string>("dralanoG3Url");
                    string facilityPortalUrl = htmlService.SetupInfo.GetAttributeValue<string>("facilityPortalUrl");
                    string patientPortalUrl = htmlService.SetupInfo.GetAttributeValue<string>("patientPortalUrl");
                    string swaggerUrl = htmlService.SetupInfo.GetAttributeValue<string>("swaggerUrl");

                    if (!string.IsNullOrWhiteSpace(legacyPatientPortalUrl))
                    {
                        Logging.LogMessage(logger, "Legacy Patient Portal HTTP server is open on " + legacyPatientPortalUrl);
                    }

                    if (!string.IsNullOrWhiteSpace(legacyFacilityPortalUrl))
                    {
                        Logging.LogMessage(logger, "Legacy Facility Portal HTTP server is open on " + legacyFacilityPortalUrl);
                    }

                    if (!string.IsNullOrWhiteSpace(dralanoG3Url))
                    {
                        Logging.LogMessage(logger, "Local DralanoG3 HTTP server is open on " + dralanoG3Url);
                    }

                    if (!string.IsNullOrWhiteSpace(patientPortalUrl))
                    {
                        Logging.LogMessage(logger, "Local Patient Portal HTTP server is open on " + patientPortalUrl);
                    }

                    if (!string.IsNullOrWhiteSpace(facilityPortalUrl))
                    {
                        Logging.LogMessage(logger, "Local Facility Portal HTTP server is open on " + facilityPortalUrl);
                    }

                    if (!string.IsNullOrWhiteSpace(swaggerUrl))
                    {
                        Logging.LogMessage(logger, "Swagger HTTP server is open on " + swaggerUrl);
                    }
                }
            }
        }

        private void StartActivityMonitor(ServiceConfiguration serviceConfiguration, ServerRuntimeContext serverRuntimeContext)
        {
            Logging.LogMessage(logger, "Starting ActivityMonitor HTTP server");
            // As with the HTML server, the field is assigned before Setup so that Stop can reach a
            // partly started service.
            activityMonitorService = new ActivityMonitor();
            activityMonitorService.Setup(serviceConfiguration, serverRuntimeContext);
            activityMonitorService.Start();

            if (eHttpMonitor != null && activityMonitorService.SetupInfo != null)
            {
                eHttpMonitor.Add(activityMonitorService.SetupInfo);
            }

            Logging.LogMessage(logger, "ActivityMonitor HTTP server is open on " + activityMonitorService.SetupInfo.GetAttributeValue<string>("url"));
        }

        private void StartWebServiceApi(ServiceConfiguration serviceConfiguration, ServerRuntimeContext serverRuntimeContext)
        {
            Logging.LogMessage(logger, "Starting WebService HTTP server");
            // A new instance is created on each start, replacing any earlier reference held in the
            // field.
            webApiService = new WebServiceAPI();
            webApiService.Setup(serviceConfiguration, serverRuntimeContext);
            webApiService.Start();

            if (eHttpMonitor != null && webApiService.SetupInfo != null)
            {
                eHttpMonitor.Add(webApiService.SetupInfo);
            }

            string contextStatus = webApiService.SetupInfo.GetAttributeValue<string>("contextType");
            // The log shows the SetupInfo URL followed by the context type. For example, URL U
            // with an empty contextType gives "U with context security (none)", and contextType
            // "X" gives "U with context security (X)".
            string url = $"{webApiService.SetupInfo.GetAttributeValue<string>("url")} with context security ({(string.IsNullOrEmpty(contextStatus) ? "none" : contextStatus)})";

            Logging.LogMessage(logger, "WebService HTTP server is open on " + url);
        }
    }
}
