/*
 * Hosts the web front ends as self-hosted OWIN listeners sharing one port: a main listener for the
 * WebMobile folder, plus optional ones for the Swagger, DralanoG3, facility portal and patient
 * portal folders. Setup stores the configuration. Start then checks which folders hold their
 * required files, records the chosen URLs as attributes of SetupInfo and starts one WebApp per
 * available site; Stop disposes them. Each Validate method decides whether its site starts and
 * also sets the PhysicalFileSystem field that its Configure method later reads, so it must run
 * before the matching WebApp.Start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces;
using log4net;
using Microsoft.Owin;
using Microsoft.Owin.FileSystems;
using Microsoft.Owin.Hosting;
using Microsoft.Owin.StaticFiles;
using Microsoft.Owin.StaticFiles.ContentTypes;
using cyviRix.Framework.Xml;
using PrmWebServiceInterface.MobileHttp.CustomContentTypeProviders;
using Owin;

namespace PrmWebServiceInterface
{
    public class MobileHttpServer : IMobileHttpServer
    {
        private ILog _logger;

        private ServiceConfiguration _serviceConfiguration;

        private string _rootDirectoryPath;
        /// <summary>
        /// Each is set only by the matching Validate method when its files exist, and stays null
        /// for a site that is not started.
        /// </summary>
        private PhysicalFileSystem _dralanoG3FileSystem, _facilityPortalFileSystem, _patientPortalFileSystem, _swaggerFileSystem;

        //This object holds a reference to each IDisposable HTTP Listener so we can close them when the application shutsdown
        private List<IDisposable> _httpListeners = new List<IDisposable>();

        /// <summary>
        /// Rebuilt on each Start with the port, the ssl flag and every URL Start chose; it stays an
        /// empty element when WebMobile is missing.
        /// </summary>
        public XElement SetupInfo { get; private set; }

        public MobileHttpServer(ILog logger)
        {
            _logger = logger;
        }

        #region Setup

        /// <summary>
        /// Only stores the configuration, which Start reads, so Setup must be called before Start.
        /// </summary>
        public void Setup(ServiceConfiguration serviceConfiguration, ServerRuntimeContext serverRuntimeContext)
        {
            _serviceConfiguration = serviceConfiguration;
        }

        #endregion

        #region Start

        public void Start()
        {
            SetupInfo = new XElement("MobileHttpServer");

            bool ssl = _serviceConfiguration.Ssl;
            int port = _serviceConfiguration.Port;

            string prefix = string.Format("http{0}://{1}:{2}", ssl ? "s" : "", ssl ? "+" : "*", port);
            string listener1Uri = prefix + "/Html";

            // The main listener starts with only the /Html URL, and the portal blocks below may
            // add alternate URLs to it. The other option sets start with no URLs and get one only
            // when their site exists.
            StartOptions startOptions = new StartOptions()
            {
                Port = port,
                Urls = {listener1Uri}
            };

            string listener2Uri = prefix + "/prm/";
            StartOptions startOptions2 = new StartOptions()
            {
                Port = port
            };

            string listener3Uri = prefix + "/documentation/";
            StartOptions startOptions3 = new StartOptions()
            {
                Port = port
            };

            string listener5Uri = prefix + "/facilityportal/";
            StartOptions startOptions5 = new StartOptions()
            {
                Port = port
            };

            string listener6Uri = prefix + "/portal/";
            StartOptions startOptions6 = new StartOptions()
            {
                Port = port
            };

            // WebMobile is looked up beside the executing assembly, not relative to the working
            // directory.
            string assemblyPath = FileNameHelper.GetPathFromFile(Assembly.GetExecutingAssembly().Location);
            _rootDirectoryPath = Path.Combine(assemblyPath, "WebMobile");

            // Without the WebMobile folder no listener starts and SetupInfo gets no attributes.
            if (!ValidateWebMobile())
                return;

            // A missing PrmWeb index or stylesheet is logged as fatal, but startup continues and
            // the main listener still serves WebMobile.
            ValidatePrmWeb();

            bool dralanoG3Exists = ValidateDralanoG3();
            bool swaggerExists = ValidateSwagger();
            bool facilityPortalExists = ValidateFacilityPortal();
            bool patientPortalExists = ValidatePatientPortal();

            SetupInfo.SetAttributeValue("port", port);
            SetupInfo.SetAttributeValue("ssl", ssl);
            SetupInfo.SetAttributeValue("url", listener1Uri);

            if (swaggerExists)
            {
                string swaggerUrl = listener3Uri ?? "";
                startOptions3.Urls.Add(swaggerUrl);
                SetupInfo.SetAttributeValue("swaggerUrl", swaggerUrl);
            }

            string clientId = _serviceConfiguration.RegisteredClient.ClientId;

            if (dralanoG3Exists)
            {
                // Site URLs end with the registered client's id, for example prefix + "/prm/" +
                // clientId.
                string dralanoG3Url = listener2Uri + clientId;
                startOptions2.Urls.Add(dralanoG3Url);
                SetupInfo.SetAttributeValue("dralanoG3Url", dralanoG3Url);
            }

            if (patientPortalExists)
            {
                // The portal can also be reached through the main listener under
                // /portal/{clientId}/Html, which ConfigurePrmWeb serves from WebMobile; the
                // facility portal block below follows the same pattern.
                string altUrl = prefix + "/portal/" + clientId + "/Html";
                startOptions.Urls.Add(altUrl);
                SetupInfo.SetAttributeValue("altUrl", altUrl);

                string patientPortalUrl = listener6Uri + clientId;
                startOptions6.Urls.Add(patientPortalUrl);
                SetupInfo.SetAttributeValue("patientPortalUrl", patientPortalUrl);
            }

            if (facilityPortalExists)
            {
                string alt2Url = prefix + "/facilityportal/" + clientId + "/Html";
                startOptions.Urls.Add(alt2Url);
                SetupInfo.SetAttributeValue("alt2Url", alt2Url);

                string facilityPortalUrl = listener5Uri + clientId;
                startOptions5.Urls.Add(facilityPortalUrl);
                SetupInfo.SetAttributeValue("facilityPortalUrl", facilityPortalUrl);
            }

            // The main listener always starts at this point. Each other listener starts only if
            // its Validate returned true, since otherwise its options have no URL and its file
            // system field is unset. Each returned IDisposable is kept so Stop can close it.
            _httpListeners.Add(WebApp.Start(startOptions, ConfigurePrmWeb));

            if (swaggerExists)
                _httpListeners.Add(WebApp.Start(startOptions3, ConfigureSwagger));

            if (dralanoG3Exists)
                _httpListeners.Add(WebApp.Start(startOptions2, ConfigureDralanoG3));

            if (facilityPortalExists)
                _httpListeners.Add(WebApp.Start(startOptions5, ConfigureFacilityPortal));

            if (patientPortalExists)
                _httpListeners.Add(WebApp.Start(startOptions6, ConfigurePatientPortal));
        }

        /// <summary>
        /// The pipeline order is send-file fallback first, then static compression, then the static
        /// files that answer the request. The options passed in are changed in place to use
        /// PrmWebContentTypeProvider and to add the cache header before each response.
        /// </summary>
        private void SetupStaticFiles(IAppBuilder appBuilder, StaticFileOptions options)
        {
            options.ContentTypeProvider = new PrmWebContentTypeProvider();
            options.OnPrepareResponse = AddCacheControlHeader;
            appBuilder
                .UseSendFileFallback()
                .UseStaticCompression(new Microsoft.Owin.Compression.StaticCompressionOptions())
                .UseStaticFiles(options);
        }

        /// <summary>
        /// Unlike the other sites, Swagger uses a file server with default files, so a request for
        /// the folder root returns index.html, and files of unknown type are still served.
        /// </summary>
        private void ConfigureSwagger(IAppBuilder appBuilder)
        {
            FileServerOptions fileServerOptions = new FileServerOptions()
            {
                EnableDefaultFiles = true,
                FileSystem = _swaggerFileSystem
            };

            fileServerOptions.StaticFileOptions.FileSystem = _swaggerFileSystem;
            fileServerOptions.StaticFileOptions.ServeUnknownFileTypes = true;
            fileServerOptions.DefaultFilesOptions.DefaultFileNames = new[]
            {
                "index.html"
            };

            appBuilder.UseFileServer(fileServerOptions);
        }

        /// <summary>
        /// Swagger lives in a Swagger folder beside the assembly, outside WebMobile, and needs only
        /// index.html, not the shared stylesheet that IndexHtmlFilesExist also requires.
        /// </summary>
        private bool ValidateSwagger()
        {
            string assemblyPath = FileNameHelper.GetPathFromFile(Assembly.GetExecutingAssembly().Location);
            string directoryPath = Path.Combine(assemblyPath, "Swagger");
            string indexFilePath = Path.Combine(directoryPath, "index.html");

            if (!File.Exists(indexFilePath))
            {
                Logging.LogFatal(_logger, $"'{indexFilePath}' is missing");
                return false;
            }

            _swaggerFileSystem = new PhysicalFileSystem(directoryPath);

            return true;
        }

        private void ConfigureDralanoG3(IAppBuilder appBuilder)
        {
            StaticFileOptions staticFileOptions = new StaticFileOptions();
            staticFileOptions.FileSystem = _dralanoG3FileSystem;

            SetupStaticFiles(appBuilder, staticFileOptions);
        }

        private bool ValidateDralanoG3()
        {
            // DralanoG3 is skipped, with no log entry, when the configuration disables it; the
            // other sites depend only on their files.
            if (!_serviceConfiguration.EnableG3)
                return false;

            string directoryPath = Path.Combine(_rootDirectoryPath, "DralanoG3");

            if (!IndexHtmlFilesExist(directoryPath))
                return false;

            _dralanoG3FileSystem = new PhysicalFileSystem(directoryPath);

            return true;
        }

        private void ConfigureFacilityPortal(IAppBuilder appBuilder)
        {
            StaticFileOptions staticFileOptions = new StaticFileOptions();
            staticFileOptions.FileSystem = _facilityPortalFileSystem;

            SetupStaticFiles(appBuilder, staticFileOptions);
        }

        private bool ValidateFacilityPortal()
        {
            string directoryPath = Path.Combine(_rootDirectoryPath, "FacilityPortal");

            if (!IndexHtmlFilesExist(directoryPath))
                return false;

            _facilityPortalFileSystem = new PhysicalFileSystem(directoryPath);

            return true;
        }

        private void ConfigurePatientPortal(IAppBuilder appBuilder)
        {
            StaticFileOptions staticFileOptions = new StaticFileOptions();
            staticFileOptions.FileSystem = _patientPortalFileSystem;

            SetupStaticFiles(appBuilder, staticFileOptions);
        }

        private bool ValidatePatientPortal()
        {
            string directoryPath = Path.Combine(_rootDirectoryPath, "WebPortal");

            if (!IndexHtmlFilesExist(directoryPath))
                return false;

            _patientPortalFileSystem = new PhysicalFileSystem(directoryPath);

            return true;
        }

        /// <summary>
        /// Middleware runs in the order it is added: session authentication first, then the .cs and
        /// .cshtml handlers, which need Request.User to be a PrmPrincipal and pass other paths on,
        /// and the static files last, so document URLs are not served as raw files.
        /// </summary>
        private void ConfigurePrmWeb(IAppBuilder appBuilder)
        {
            appBuilder.Use<DralanoCustomSessionAuthentication>();
            appBuilder.Use<CSDocumentTypeHandler>();
            appBuilder.Use<RazorDocumentHandler>();

            AddPrmWebOverride(appBuilder, _serviceConfiguration.PrmWebOverrideUrl);

            // The file system is the whole WebMobile folder, including the PrmWeb and portal
            // subfolders, not a single site folder.
            PhysicalFileSystem fileSystem = new PhysicalFileSystem(_rootDirectoryPath);
            StaticFileOptions staticFileOptions = new StaticFileOptions();
            staticFileOptions.FileSystem = fileSystem;

            SetupStaticFiles(appBuilder, staticFileOptions);
        }

        private static void AddPrmWebOverride(IAppBuilder appBuilder, string prmWebBaseUrlOverride)
        {
        }

        private bool ValidatePrmWeb()
        {
            string directoryPath = Path.Combine(_rootDirectoryPath, "PrmWeb");

            if (!IndexHtmlFilesExist(directoryPath))
                return false;

            return true;
        }

        private bool ValidateWebMobile()
        {
            bool directoryExists = Directory.Exists(_rootDirectoryPath);

            if (!directoryExists)
                Logging.LogFatal(_logger, $"'{_rootDirectoryPath}' is missing");

            return directoryExists;
        }

        /// <summary>
        /// Allows caching for 43200 seconds, which is 12 hours, unless a Cache-Control header is
        /// already present, so a header set earlier in the pipeline is kept.
        /// </summary>
        private static void AddCacheControlHeader(StaticFileResponseContext context)
        {
            IHeaderDictionary headers = context.OwinContext.Response.Headers;

            if (!headers.ContainsKey("Cache-Control"))
                headers.Add("Cache-Control", new[] {"public", "max-age=43200", "must-revalidate"});
        }

        /// <summary>
        /// A site counts as present only if both its index.html and the shared dralano-common.css
        /// under javascripts exist; the first missing file is logged as fatal and the check stops
        /// there.
        /// </summary>
        private bool IndexHtmlFilesExist(string directoryPath)
        {
            string indexHtmlFilePath = Path.Combine(directoryPath, "index.html");

            if (!File.Exists(indexHtmlFilePath))
            {
                Logging.LogFatal(_logger, $"'{indexHtmlFilePath}' is missing");
                return false;
            }

            indexHtmlFilePath = Path.Combine(directoryPath, "javascripts", "dralano-common", "dralano-assets", "common", "css", "dralano-common.css");

            if (!File.Exists(indexHtmlFilePath))
            {
                Logging.LogFatal(_logger, $"'{indexHtmlFilePath}' is missing");
                return false;
            }

            return true;
        }

        #endregion

        #region Stop

        /// <summary>
        /// Disposing each listener closes its HTTP listener; null entries are skipped.
        /// </summary>
        public void Stop()
        {
            if (_httpListeners == null)
                return;

            foreach (IDisposable httpListener in _httpListeners)
                httpListener?.Dispose();
        }

        #endregion
    }
}
