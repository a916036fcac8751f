/*
 * Hosts a self-hosted OWIN Web API server for mobile clients and manages its whole lifetime. Setup
 * must run before Start: it validates the configuration, builds a composition root and container,
 * may register with a gateway and start a background renewal loop, copies relay settings from the
 * registration result, runs startup tasks and builds the listen address and a setup summary. Start
 * then launches the web app, whose startup callback sets HttpConfig and the running flag that
 * GetJsonWebToken waits on. Stop runs on a service stop or on OS shutdown, holding a lock and a
 * flag so repeated calls do nothing until Setup or Start sets the flag again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Exceptions;
using AppService.Core.Models.Startup;
using AppService.Core.Services.Configuration;
using AppService.Core.Services.Security;
using AppService.Core.Utilities;
using AppService.DataAccessLayer.Configuration;
using AppService.Frameworks.Core.Dependencies;
using FluentValidation.Results;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.MobileLogging;
using cyviRix.Prm.BusinessObject;
using Microsoft.AspNet.WebApi.Extensions.Compression.Server;
using Microsoft.Owin.Hosting;
using Microsoft.Win32;
using Neo.Core;
using StructureMap;
using System.Xml.Linq;
using System.Text;
using System.Net.Http;
using Newtonsoft.Json.Serialization;
using Owin;
using FluentValidation;

namespace AppService.WebApi
{
    public class DralanoWebApiService : IMobileWebApiService
    {

        /// <summary>
        /// Resolved in Setup from the composition root; it builds the HTTP pipeline, its Stop task
        /// is awaited during shutdown, and its Container supplies the login service.
        /// </summary>
        private WebApiStartup _webApiService;
        private StartOptions _startOptions;
        /// <summary>
        /// Set true inside the WebApp.Start callback and false at the end of Stop; GetJsonWebToken
        /// polls it before issuing tokens.
        /// </summary>
        private bool _serviceRunning;
        /// <summary>
        /// Holds the gateway registration result; it is only assigned when the gateway call
        /// returns, and it drives the relay settings, the renewal loop and deregistration.
        /// </summary>
        private RegistrationDto _registrationDto;
        private Task _renewalTask;
        private CancellationTokenSource _renewalCancellationToken;
        private IMobileLog _logger;
        private IGatewayService _gatewayService;
        /// <summary>
        /// Copied from the configuration in Setup; while false, RemoveRegistrationAndStopRenewing
        /// returns at once, so no gateway calls are made on stop or on a failed start.
        /// </summary>
        private bool _useGateway;
        private readonly object _stopLockObject = new object();
        /// <summary>
        /// Armed by Setup and Start and cleared at the end of Stop, so only the first Stop after an
        /// arm does any work.
        /// </summary>
        private bool _requiresStop;
        /// <summary>
        /// The disposable returned by WebApp.Start; disposing it in Stop ends listening.
        /// </summary>
        private IDisposable httpServer;
        /// <summary>
        /// Supplied by the constructor and handed to the web API configuration; it is a separate
        /// root from the CompositionRoot that Setup builds.
        /// </summary>
        private readonly cyviRix.Framework.Interfaces.ICompositionRoot _prmAppServerCompositionRoot;
        private readonly ICompositionRootFactory _compositionRootFactory;

        public DralanoWebApiService(cyviRix.Framework.Interfaces.ICompositionRoot prmAppServerCompositionRoot, ICompositionRootFactory compositionRootFactory)
        {
            _compositionRootFactory = compositionRootFactory;
            this._prmAppServerCompositionRoot = prmAppServerCompositionRoot;
        }

        /// <summary>
        /// Built anew by the factory on each Setup, then disposed and set to null by Stop.
        /// </summary>
        public cyviRix.Framework.Interfaces.ICompositionRoot CompositionRoot { get; private set; }
        public IContainer Container { get; private set; }
        public XElement SetupInfo { get; protected set; }
        public HttpConfiguration HttpConfig { get; private set; }

        public void Setup(ServiceConfiguration configuration, ServerRuntimeContext serverRuntimeContext)
        {
            // Armed first, so a Stop after a partly failed Setup still runs; the members not yet
            // created are null and are skipped.
            _requiresStop = true;

            // Reuses the process-wide logger if one is set, otherwise creates one and publishes it
            // so other code logs to the same sink.
            _logger = MobileLogger.IsLogSet ? MobileLogger.Current : new Log4NetLogger();
            MobileLogger.Current = _logger;

            // Throws before any container or gateway work happens when the configuration is
            // invalid.
            ValidateConfiguration(configuration);
            var subscriptionInfo = configuration.RegisteredClient;
            this.ClientId = subscriptionInfo.ClientId;

            var configurationRepository = new ServiceConfigurationRepository(configuration);
            CompositionRoot = _compositionRootFactory.CreateWebApiCompositionRoot(configurationRepository);
            Container = CompositionRoot.GetInstance<IContainer>();
            // Publishes this run's container through a static property, so code that reads that
            // property resolves from it.
            DependencyService.IoCContainer = Container;
            _gatewayService = Container.GetInstance<IGatewayService>();
            _useGateway = subscriptionInfo.ShouldRegisterWithGateway;

            // If registration still fails after its retries, only a warning is logged and no
            // renewal loop starts; Setup itself carries on.
            if (_useGateway)
            {
                if (RegisterWithGateway() == false)
                {
                    _logger.Warn("Mobile REST API could not register with gateway and was not started");
                }
                else
                {
                    StartRenewing(configuration);
                }
            }
            else
            {
                // Without a gateway there is no registration to supply relay credentials, so the
                // relay is turned off.
                configuration.AzureRelayEnabled = false;
                _logger.Info("Mobile REST API is not registering with gateway due to no client ids needing to register.");
            }

            if (_registrationDto != null)
            {
                // The relay stays on only when both the configuration and the gateway enable it,
                // e.g. configured true but IsAzureRelayEnabled false gives false.
                configuration.AzureRelayEnabled = configuration.AzureRelayEnabled && _registrationDto != null && _registrationDto.IsAzureRelayEnabled;
                configuration.RelayAuthIssuerName = _registrationDto.AzureAccessKeyIssuer;
                configuration.RelayAuthIssuerSecret = _registrationDto.AzureAccessKey;
                configuration.RelayHostUrl = _registrationDto.AzureRelayAppServerUrl;
            }

            // Failures inside the startup tasks are logged, not thrown, so Setup continues.
            RunStartupTasks();

            var baseAddress = string.Format("http{1}://*:{0}/", configuration.Port, configuration.Ssl ? "s" : "");
            _logger.Message($"Mobile REST API will listen on address: {baseAddress}");

            _webApiService = CompositionRoot.GetInstance<WebApiStartup>();
            SetupStartOptions(baseAddress);

            // Summary for the host: the attributes repeat the settings, and "data" carries an HTML
            // table of relay, practice state and client id.
            var setupXml = new XElement("RESTServer");
            setupXml.SetAttributeValue("port", configuration.Port);
            setupXml.SetAttributeValue("ssl", configuration.Ssl);
            setupXml.SetAttributeValue("relay", configuration.AzureRelayEnabled);
            setupXml.SetAttributeValue("practiceState", configuration.PracticeState);
            setupXml.SetAttributeValue("url", baseAddress);

            var sb = new StringBuilder();
            sb.Append("<table>");
            sb.AppendFormat("<tr><td>Relay</td><td>{0}</td></tr>", configuration.AzureRelayEnabled);
            sb.AppendFormat("<tr><td>Practice State</td><td>{0}</td></tr>", configuration.PracticeState);
            sb.AppendFormat("<tr><td>ID</td><td>{0}</td></tr>", this.ClientId);

            var databasesElement = new XElement("Databases");
            setupXml.Add(databasesElement);

            // The Databases element lists only the single ClientId.
            databasesElement.SetAttributeValue("ids", this.ClientId);

            sb.Append("</table>");
            setupXml.SetAttributeValue("data", sb.ToString());

            SetupInfo = setupXml;

            // Runs last, so an error reading the license throws after everything else in Setup is
            // already in place.
            SetBoldReportsLicenseToken(serverRuntimeContext);
        }

        private void ValidateConfiguration(ServiceConfiguration configuration)
        {
            // Each validation failure is logged on its own before the single generic exception is
            // thrown.
            var validator = new ServiceConfigurationValidator();
            ValidationResult results = validator.Validate(configuration);

            if (!results.IsValid)
            {
                foreach (var failure in results.Errors)
                {
                    _logger.Error("Invalid configuration for DralanoWebApiServer: " + failure.ErrorMessage);
                }

                throw new Exception("Could not start WebAPI service because configuration is incorrect");
            }
        }

        public void Start()
        {
            this._requiresStop = true;
            try
            {
                _logger.Message("DralanoWebApiServer: Starting Mobile WebAPI REST Server");
                StartWebApplication();
                _logger.Message("DralanoWebApiServer: Started Mobile WebAPI REST Server");
                // Subscribed only after a successful start, so an OS shutdown then calls
                // Stop(true).
                SystemEvents.SessionEnded += OnSessionEnded;
            }
            catch(Exception ex)
            {
                _logger.Error("DralanoWebApiServer:  Error starting WebApi server.", ex);
                // Passes no shutdown flag, so this cancels renewal and deregisters without
                // awaiting the web service's Stop, then rethrows the error to the caller.
                RemoveRegistrationAndStopRenewing();
                throw;
            }
        }

        public void Stop() => Stop(false);

        private void Stop(bool fromOsShutdown)
        {
            // Serializes a service-control Stop and a SessionEnded-triggered Stop, which can
            // arrive on different threads.
            lock(_stopLockObject)
            {
                if(_requiresStop == false)
                {
                    return;
                }

                var stopReason = fromOsShutdown ? "OS shutdown" : "service stop or restart";
                _logger.Message("DralanoWebApiServer: Stopping Mobile REST API service because of " + stopReason);

                // Passing true also awaits the web service's own Stop task together with the
                // renewal task.
                RemoveRegistrationAndStopRenewing(true);

                // Runs before the Container is cleared; after that, RunTeardownTasks would only
                // log and skip.
                RunTeardownTasks();

                _renewalCancellationToken?.Dispose();
                _renewalCancellationToken = null;

                httpServer?.Dispose();
                httpServer = null;

                HttpConfig?.Dispose();
                HttpConfig = null;

                CompositionRoot?.Dispose();
                CompositionRoot = null;

                Container = null;

                _logger.Message("DralanoWebApiServer: Stopped Mobile REST API service because of " + stopReason);

                // Detaches the handler added in Start.
                SystemEvents.SessionEnded -= OnSessionEnded;

                _requiresStop = false;
                _serviceRunning = false;
            }
        }

        /// <summary>
        /// Cancels the renewal token, waits on the renewal task (plus the web service Stop when
        /// shutting down) and then deregisters; cancellation exceptions are dropped and other
        /// errors are logged.
        /// </summary>
        private void RemoveRegistrationAndStopRenewing(bool shuttingDownService = false)
        {
            if (_useGateway == false)
            {
                return;
            }

            if (_renewalCancellationToken != null && _renewalTask != null)
            {
                _logger.Info("DralanoWebApiServer: Aborting AppServer renewal thread");

                try
                {
                    _renewalCancellationToken.Cancel();
                    var tasks = new List<Task>() { _renewalTask };
                    if (shuttingDownService)
                    {
                        tasks.Add(_webApiService.Stop());
                    }

                    Task.WaitAll(tasks.ToArray());
                }
                catch (AggregateException aex)
                {
                    // Handle returns true for every inner exception, so nothing is rethrown and
                    // deregistration still runs.
                    aex.Flatten().Handle(x =>
                    {
                        if (x.GetType() != typeof(TaskCanceledException))
                        {
                            _logger.Error("DralanoWebApiServer: Error waiting for renewal task to complete.", x);
                        }
                        return true;
                    });
                }
            }

            _logger.Info("DralanoWebApiServer: Mobile WebAPI REST Service is deregistering from the gateway");
            // Blocks on the gateway call; a false result is not logged.
            if (_gatewayService.RemoveRegistration(_registrationDto).Result)
            {
                _logger.Info("DralanoWebApiServer: Mobile WebAPI REST Service deregistered from the gateway");
            }
        }

        private void OnSessionEnded(object sender, SessionEndedEventArgs eventArgs)
        {
            // Only a system shutdown triggers a stop; other session end reasons are ignored.
            if (eventArgs.Reason == SessionEndReasons.SystemShutdown)
            {
                Stop(true);
            }
        }

        private void RunStartupTasks()
        {
            try
            {
                // All startup tasks are started first, then awaited together, so one failure does
                // not stop the others; WaitAll gathers every failure into one AggregateException,
                // which is logged entry by entry.
                Task.WaitAll(Container.GetAllInstances<Startup.IStartupTask>().Select(x => x.Startup()).ToArray());
            }
            catch (AggregateException ax)
            {
                foreach (var exception in ax.Flatten().InnerExceptions)
                {
                    _logger.Error("Error running Startup Tasks.", exception);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error running Startup Tasks.", ex);
            }
        }

        private void RunTeardownTasks()
        {
            try
            {
                // The Container is null before Setup and after a Stop has cleared it.
                if (Container == null)
                {
                    _logger.Message("StructureMap Container has already been disposed. Skipping running Teardown on Startup Tasks");
                    return;
                }

                Task.WaitAll(Container.GetAllInstances<Startup.IStartupTask>().Select(x => x.Teardown()).ToArray());
            }
            catch (AggregateException ax)
            {
                foreach (var exception in ax.Flatten().InnerExceptions)
                {
                    _logger.Error("Error running Teardown on Startup Tasks.", exception);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Error running Teardown on Startup Tasks.", ex);
            }
        }

        private bool RegisterWithGateway()
        {
            // Captured by the retried lambda so the outcome survives RetryWithDelay, whose own
            // return value is not used.
            var registered = false;

            FunctionUtilities.RetryWithDelay(() =>
            {
                try
                {
                    _logger.Message("Mobile WebAPI REST Service is attempting to register with the gateway.");
                    var registrationTask = _gatewayService.RegisterWithGateway();
                    // Result wraps a failed gateway call in an AggregateException, which the catch
                    // below logs before returning false so the retry helper can try again.
                    _registrationDto = registrationTask.Result;
                    // Set before the logging that follows, so success stands even if the later
                    // lines throw.
                    registered = true;
                    _logger.Message("Mobile WebAPI REST Service registered with the gateway " +
                                    $"(AppServerUid = '{_registrationDto.AppServerUid}', RegistrationUid = '{_registrationDto.RegistrationUid}').");

                    if (_registrationDto.RegisteredClientIds != null)
                    {
                        _logger.MessageFormat("Client Ids successfully registered: ({0})", string.Join(", ", _registrationDto.RegisteredClientIds));
                    }

                    // Conflicting client ids are logged as an error but still count as a
                    // successful registration.
                    if (_registrationDto.ConflictingClientIds != null && _registrationDto.ConflictingClientIds.Any())
                        _logger.Error("Client Ids NOT registered: ({0})", string.Join(", ", _registrationDto.ConflictingClientIds));
                    
                    return true;
                }
                catch (AggregateException ax)
                {
                    ax.Flatten().Handle(ex =>
                    {
                        _logger.Error("Exception in Mobile WebAPI REST Service attempting to register with the gateway.", ex);
                        return true;
                    });
                    return false;
                }
            }, 500, 500, 10000, 10000, 30000);

            return registered;
        }

        private void StartRenewing(ServiceConfiguration configuration)
        {
            if (_registrationDto == null)
            {
                throw new ApplicationException("_registrationDto cannot be null");
            }

            _renewalCancellationToken = new CancellationTokenSource();

            _renewalTask = Task.Factory.StartNew(async () =>
            {
                // A local reference keeps the loop working after Stop disposes the source and sets
                // the field to null.
                var renewalTokenSource = _renewalCancellationToken;
                while (!renewalTokenSource.IsCancellationRequested)
                {
                    try
                    {
                        //Wait for the configured renewal time
                        await Task.Delay(configuration.RenewalIntervalMinutes * 60 * 1000, renewalTokenSource.Token);

                        _logger.Info("Mobile WebAPI REST Service is renewing with the gateway.");
                        if (await _gatewayService.RenewAppserverConnection(_registrationDto, renewalTokenSource.Token) == false)
                        {
                            // A false renewal becomes an exception so the general catch logs it,
                            // and the loop retries after the next full interval.
                            throw new ApplicationException("Error in Mobile WebAPI REST Service attempting to renew with gateway");
                        }

                        _logger.Info("Mobile WebAPI REST Service renewed with the gateway.");
                    }
                    catch (TaskCanceledException)
                    {
                        _logger.Info("DralanoWebApiServer: Aborted AppServer renewal thread");
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Other errors do not end the loop; the next attempt waits a full
                        // interval.
                        _logger.Error("Mobile WebAPI REST Service error renewing with the gateway. Will retry", ex);
                    }
                }
            }, TaskCreationOptions.LongRunning);
        }

        private void StartWebApplication()
        {
            _logger.Info("DralanoWebApiService: Starting Mobile REST API service");
            try
            {
                // WebApp.Start calls the callback with the app builder; HttpConfig is stored and
                // the running flag is set only after Configuration returns.
                httpServer = WebApp.Start(_startOptions, async b =>
                {
                    HttpConfig = _webApiService.Configuration(b,
                        _prmAppServerCompositionRoot);
                    _serviceRunning = true;
                });
            }
            catch (Exception ex)
            {
                _logger.Error("DralanoWebApiService: error starting web api", ex);
                throw;
            }
        }

        /// <summary>
        /// Validates its arguments, waits for the server to run, and then issues a desktop login
        /// token through the web service's own container.
        /// </summary>
        public string GetJsonWebToken(Guid userPrmUid, string deviceId, string workstation, string databaseServer, string databaseName, bool isReplicationDb)
        {
            Throw.IfNullOrWhiteSpace(deviceId, "deviceId");
            Throw.IfNullOrWhiteSpace(databaseServer, "databaseServer");
            Throw.IfNullOrWhiteSpace(databaseName, "databaseName");

            var waitCount = 0;
            // Polls once a second: while the server is not running, the first ten checks sleep
            // (about 10 s) and the eleventh throws.
            while (!_serviceRunning)
            {
                waitCount++;
                if (waitCount > 10) throw new Exception("api service has not started yet");
                Thread.Sleep(1000);
            }
            var loginService = _webApiService.Container.GetInstance<ILoginService>();
            return loginService.DesktopLogin(userPrmUid, deviceId, workstation, databaseServer, databaseName, isReplicationDb).JsonWebToken;
        }
        
        /// <summary>
        /// Set in Setup from configuration.RegisteredClient.
        /// </summary>
        public string ClientId { get; private set; }

        private void SetupStartOptions(string baseAddress)
        {
            var options = new StartOptions();
            options.Urls.Add(baseAddress);
            _startOptions = options;
        }
        /// <summary>
        /// Opens an object context named after this class and reads a product parameter by a fixed
        /// key; when no row is found, no report license is registered.
        /// </summary>
        private void SetBoldReportsLicenseToken(ServerRuntimeContext runtimeContext)
        {
            using (var context = runtimeContext.DBConnection.GetObjectContext(nameof(DralanoWebApiService)))
            {
                var boldToken = context.GetObjectFromTable<ListProductParameter>(SystemGuid.BoldReportsToken);
                if (boldToken != null)
                {
                    Bold.Licensing.BoldLicenseProvider.RegisterLicense(boldToken.StringValue, false, "https://websiteapiv2.boldbi.com/");
                }
            }
        }
    }
}
