/*
 * Serves a browser-facing activity monitor over an OWIN self-hosted HttpListener that requires
 * Basic authentication. Setup stores the configuration and the static runtime context; Start
 * builds the listener URL and calls WebApp.Start, which constructs its own ActivityMonitor and
 * calls Configuration to put DralanoTaskAuthentication ahead of Process in the pipeline. Process
 * splits the request path into a route and a modifier and answers with a fixed page, an XML report
 * with an XSL stylesheet instruction, a Razor-rendered template, the result of a reflective call
 * on WebServiceAPI, or a static file from the WebActivityMonitor folder beside the assembly. The
 * middleware issues GUID token cookies and lets a recorded token skip credential checks while it
 * has been used within the last 1440 minutes.
 */
using Microsoft.Owin;
using cyviRix.FrameworkBO.Interfaces;
using Microsoft.Owin.Hosting;
using Owin;
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.IO;
using cyviRix.Framework.Interfaces;
using System.Xml.Linq;
using System.Reflection;
using cyviRix.Framework.Util;
using System.Xml;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using Neo.Core.Util;
using cyviRix.Framework.Xml;
using cyviRix.Framework.NeoWrapper;
using System.Threading.Tasks;
using System.Net.Security;
using System.Linq;
using Microsoft.Owin.Security.Infrastructure;
using System.Net;
using System.Security.Principal;
using cyviRix.Framework.Security;
using cyviRix.Framework.Security.SessionState;
using System.Security.Claims;
using System.Text;
using RazorEngine;
using System.Web;
using FrameworkBO.Util.DirectMail;

namespace PrmWebServiceInterface
{
    public class ActivityMonitor : IHttpStartupService
    {
        /// <summary>
        /// Handle returned by WebApp.Start; disposing it in Stop shuts the listener down.
        /// </summary>
        private IDisposable httpListener = null;
        /// <summary>
        /// Assigned by Setup and read by Start for the port and SSL flag.
        /// </summary>
        ServiceConfiguration _serviceConfiguration = null;
        /// <summary>
        /// Static because WebApp.Start creates a separate ActivityMonitor for Configuration and
        /// request handling; only static state assigned in Setup reaches that instance and the
        /// middleware built there.
        /// </summary>
        static ServerRuntimeContext src;

        #region IHttpStartupService Members

        /// <summary>
        /// Description of the running listener, null until Start has run.
        /// </summary>
        private XElement setupInfo = null;
        /// <summary>
        /// Setting the listener's scheme to Basic makes HttpListener surface the sent credentials
        /// as an HttpListenerBasicIdentity, which the middleware requires before it will do
        /// anything else.
        /// </summary>
        public void Configuration(IAppBuilder appBuilder)
        {
            ((HttpListener)appBuilder.Properties[typeof(HttpListener).FullName]).AuthenticationSchemes = System.Net.AuthenticationSchemes.Basic;

            // Registered before Run, so a request reaches Process only after
            // DralanoTaskAuthentication calls Next; it receives the static runtime context, which
            // Setup must already have assigned.
            appBuilder.Use<DralanoTaskAuthentication>(src);
            appBuilder.Run(owinContext =>
            {

                return Process(owinContext);
            });
        }
        /// <summary>
        /// Splits on the first slash after position 0: for "/localurl/Tasks.xml" q is 9, route
        /// becomes "localurl" and modifiers "tasks.xml", both lowercased. "/helloworld" has no
        /// second slash, so modifiers is empty, and a bare "/" gives an empty route. The first
        /// character is dropped unchecked, so the path is expected to start with '/'. Returns false
        /// only for a null or empty path, with both outputs empty.
        /// </summary>
        protected bool ParseRoute(string requestPath, out string route, out string modifiers)
        {
            if (String.IsNullOrEmpty(requestPath))
            {
                route = String.Empty;
                modifiers = string.Empty;
                return false;
            }

            var q = requestPath.IndexOf('/', 1);
            if (q == -1)
            {
                route = (requestPath.Substring(1)).ToLower();
                modifiers = String.Empty;
                return true;
            }
            route = (requestPath.Substring(1, q - 1)).ToLower();
            modifiers = (requestPath.Substring(q + 1)).ToLower();
            return true;
        }
        /// <summary>
        /// Fixed HTML reply for the helloworld route.
        /// </summary>
        protected Task HelloWorld(IOwinResponse response)
        {
            response.ContentType = "text/html";
            return response.WriteAsync("<html><body>Hello World!</body></html>");
        }
        /// <summary>
        /// Default page: a zero-second meta refresh sends the browser on to the
        /// ActivityMonitor.cshtml page under the LocalURL route, carrying refresh=45 in its query.
        /// </summary>
        protected Task RunningTasks(IOwinResponse response)
        {
            response.ContentType = "text/html";
            return response.WriteAsync("<html><head><meta http-equiv='REFRESH' content='0;url=ActivityMonitor\\LocalURL\\ActivityMonitor.cshtml?refresh=45'></head><body>You should be redirected ASAP</body></html>");
        }
        /// <summary>
        /// Renders a template from the WebActivityMonitor folder beside the executing assembly. A
        /// missing file gives a 404 page; otherwise the whole file is read into a buffer sized to
        /// its length, decoded as UTF-8 and run through RazorEngine with the given model, so every
        /// file served here passes through the Razor parser.
        /// </summary>
        protected Task ProcessHTML(IOwinResponse response, string templateFile, object model)
        {
            var fullPath = Path.Combine(FileNameHelper.GetPathFromFile(Assembly.GetExecutingAssembly().Location), "WebActivityMonitor", templateFile);
            if (File.Exists(fullPath) == false)
            {
                response.StatusCode = 404;
                response.ContentType = "text/html";
                return response.WriteAsync(String.Format("<html><body>The end point could not be located {0}</body></html>", fullPath));
            }
            using (var fs = File.OpenRead(fullPath))
            {
                var data = new byte[fs.Length];
                fs.Read(data, 0, (int)fs.Length);

                var strTemplate = Encoding.UTF8.GetString(data);

                // A .cshtml template, matched case-insensitively, is sent with the MIME type for
                // html because its rendered output is HTML; other extensions are looked up by file
                // name.
                if (String.Compare(Path.GetExtension(fullPath), ".cshtml", true) == 0)
                {
                    response.ContentType = MimeTypeMapping.GetMimeMappingFileNameExtensionException("html");
                }
                else
                {
                    response.ContentType = MimeTypeMapping.GetMimeTypeFromFileName(fullPath);
                }
                var result = RazorEngine.Razor.Parse(strTemplate, model);
                return response.WriteAsync(result);
            }
        }

        /// <summary>
        /// Maps a lowercased modifier to an XML report from TaskMonitor and, for most reports, the
        /// name of an XSL stylesheet. The reply is text/xml; when a stylesheet is named, an XML
        /// declaration and an xml-stylesheet instruction are written ahead of the document so the
        /// browser applies the XSL itself. Reports without a stylesheet, replicationruleconfig.xml
        /// and runningjobs, are sent as raw XML.
        /// </summary>
        protected Task LocalUrl(IOwinResponse response, string modifier, NameValueCollection queryString)
        {
            try
            {
                string template = null;
                XmlDocument parentDocument = null;
                switch (modifier)
                {
                    case "tasks.xml":
                        parentDocument = TaskMonitor.GetRunningTasks();
                        template = "Tasks.xsl";
                        break;
                    case "memory.xml":
                        parentDocument = TaskMonitor.GetMemory();
                        template = "memory.xsl";
                        break;
                    case "service.xml":
                        parentDocument = TaskMonitor.GetMemory();
                        template = "service.xsl";
                        break;
                    case "task.xml":
                        parentDocument = TaskMonitor.GetTask(new Guid(modifier));
                        template = "Tasks.xsl";
                        break;
                    case "sessions.xml":
                        parentDocument = TaskMonitor.GetSessionData();
                        template = "Sessions.xsl";
                        break;
                    case "objectcontexts.xml":
                        parentDocument = TaskMonitor.GetObjectContexts();
                        template = "objectcontexts.xsl";
                        break;
                    case "replicationruleconfig.xml":
                        parentDocument = ReplicationRuleConfig.XmlDocument;
                        break;
                    case "era.xml":
                        // The era report is the only one here shaped by the request's query
                        // values.
                        parentDocument = TaskMonitor.GetTaskActivityMonitor(queryString);
                        template = "Era.xsl";
                        break;
                    case "runningjobs":
                        parentDocument = TaskMonitor.GetRunningJobs();
                        break;
                    // The Razor page is rendered with a new TaskModel and skips the XML writing
                    // below.
                    case "activitymonitor.cshtml":
                        return ProcessHTML(response, "ActivityMonitor.cshtml", new TaskModel());

                    case "httpmonitor.xml":
                        parentDocument = TaskMonitor.GetHttpMonitor();
                        template = "HttpMonitor.xsl";
                        break;
                    // Returning null rather than a task tells Process the modifier is not a
                    // report; Process then looks for a file of that name in the WebActivityMonitor
                    // folder.
                    default:
                        return null;
                }
                response.ContentType = "text/xml";

                if (String.IsNullOrEmpty(template) == false)
                {

                    response.Write(@"<?xml version='1.0'?>");
                    response.Write(String.Format("<?xml-stylesheet type='text/xsl' href='{0}'?>", template));
                }
                // A null document writes an empty body, after the processing instructions if a
                // stylesheet was chosen.
                return response.WriteAsync(parentDocument == null ? String.Empty : parentDocument.OuterXml);
            }
            catch (Exception exce)
            {
                // Any failure in a report builder becomes a 500 HTML page; the modifier and the
                // full error text are HTML-encoded before being embedded.
                response.StatusCode = 500;
                response.ContentType = "text/html";
                return response.WriteAsync(String.Format("<html><body>Error procesing file {0}.  {1}</body></html>",
                    HttpUtility.HtmlEncode(modifier),
                    HttpUtility.HtmlEncode(ErrorMessage.FullErrorMessage(exce))
                    ));
            }
        }

        /// <summary>
        /// Calls a public method of WebServiceAPI chosen by name from the path modifier, filling
        /// its parameters by name from the query string. Each value, or the parameter's default
        /// when the value is empty and a default exists, is converted to the parameter type with
        /// ObjectHelper.ConvertType. The server and database come from the query or, failing that,
        /// from attributes of RestAPIXml, and a principal must be created for that DBContext before
        /// the method is invoked.
        /// </summary>
        protected Task ExecuteWebService(IOwinRequest request, IOwinResponse response, string methodName, NameValueCollection parameters)
        {
            try
            {
                var webServiceAPI = new WebServiceAPI();
                if (String.IsNullOrEmpty(methodName))
                {
                    throw new DeveloperException("There was no query paramter of methodname specified");
                }

                // Only public methods are found, matched by exact name; overloads sharing the name
                // raise AmbiguousMatchException, which ends in the 500 page below.
                var methodInfo = webServiceAPI.GetType().GetMethod(methodName);
                if (methodInfo == null)
                {
                    throw new DeveloperException(String.Format("The method {0} was not found defined in the WebService", methodName));
                }
                var queryParams = methodInfo.GetParameters();
                var args = new object[queryParams.Length];
                for (var i = 0; i < queryParams.Length; i++)
                {
                    // A parameter absent from the query yields null here, which counts as empty
                    // for the default check.
                    var val = parameters[queryParams[i].Name];
                    object convertedValue = null;
                    if (string.IsNullOrEmpty(val) && queryParams[i].DefaultValue != null)
                    {
                        convertedValue = queryParams[i].DefaultValue;
                    }
                    else
                    {
                        convertedValue = val;
                    }
                    convertedValue = ObjectHelper.ConvertType((object)convertedValue, queryParams[i].ParameterType);
                    args[i] = convertedValue;
                }
                // Query values override the configured defaults; server and database are read from
                // the query alongside the method's own parameters.
                var server = parameters["server"];
                if (String.IsNullOrEmpty(server))
                {
                    server = src.RestAPIXml.GetAttribute("server");
                }
                if (String.IsNullOrEmpty(server))
                {
                    throw new DeveloperException("The server is not specified");
                }
                var database = parameters["database"];
                if (String.IsNullOrEmpty(database))
                {
                    database = src.RestAPIXml.GetAttribute("database");
                }
                if (String.IsNullOrEmpty(database))
                {
                    throw new DeveloperException("The database is not specified");
                }
                var username = request.User.Identity.Name;

                // CustomSessionId is the header name DralanoTaskAuthentication checks for stored
                // session state; here a new GUID is placed in the request headers before the
                // principal is created.
                request.Headers.Add("CustomSessionId", new string[] { Guid.NewGuid().ToString() });
                var claimsIdentity = PrmServiceAuthenticationManager.CreatePrincipal(new DBContext(server, database), true);
                // A null principal stops the call before any method runs.
                if (claimsIdentity == null)
                {
                    throw new DeveloperException("The Principal could not be created or authenticated");
                }

                // Exceptions thrown inside the invoked method arrive wrapped in
                // TargetInvocationException and are reported through the catch below.
                var result = methodInfo.Invoke(webServiceAPI, args);
                // A null result completes with an empty body and no content type set.
                if(result == null)
                {
                    return Task.FromResult(0);
                }
                else if(result is String)
                {
                    // Non-empty strings go out as HTML when they contain a "!DOCTYPE html" marker
                    // and as XML otherwise. An empty string leaves this branch and reaches the
                    // throw below, so it is reported as a 500 error naming System.String.
                    var strResult = (String)result;
                    if(!String.IsNullOrEmpty(strResult))
                    {
                        if (strResult.Contains("!DOCTYPE html"))
                        {
                            response.ContentType = "text/html";
                        } else
                        {
                            response.ContentType = "text/xml";
                        }
                        return response.WriteAsync(strResult);
                    }
                } else if (result is byte[])
                {
                    var bData = (byte[])result;
                    // Byte arrays longer than four bytes that begin with the "%PDF" signature are
                    // labelled application/pdf; other byte arrays are written with no content type
                    // set here.
                    if(bData.Length > 4)
                    {
                        if(bData[0] == '%' && bData[1] == 'P' && bData[2] == 'D' && bData[3] == 'F')
                        {
                            response.ContentType = "application/pdf";
                        }
                    }
                    return response.WriteAsync((byte[])result);
                }
                // Any other result type, and an empty string, ends here and is turned into a 500
                // page by the catch.
                throw new ApplicationException("The result type of " + result.GetType()?.ToString() + " can not be returned");
            }
            catch (Exception exce)
            {
                response.StatusCode = 500;
                response.ContentType = "text/html";
                return response.WriteAsync(String.Format("<html><body>Error executing the method {0}.  {1}</body></html>",
                    HttpUtility.HtmlEncode(methodName),
                    HttpUtility.HtmlEncode(ErrorMessage.FullErrorMessage(exce))
                    ));
            }
        }


        /// <summary>
        /// Entry point for each request once authentication lets it through. Known routes are
        /// dispatched by name; an unknown route, or a localurl modifier that LocalUrl does not
        /// recognise, falls through to serving the modifier as a static file, ignoring the route
        /// segment. For example "/files/app.css" serves app.css from the WebActivityMonitor folder.
        /// </summary>
        public Task Process(IOwinContext owinContext)
        {
            try
            {
                string route;
                string modifiers;
                var requestPath = owinContext.Request.Path;
                ParseRoute(requestPath.Value, out route, out modifiers);
                // An empty route, from a path of "/" or an empty path, defaults to the
                // runningtasks redirect page.
                if (String.IsNullOrEmpty(route))
                {
                    route = "runningtasks";
                }
                var queryString = owinContext.Request.QueryString;
                var queryNameValues = System.Web.HttpUtility.ParseQueryString(queryString.Value);
                switch (route)
                {
                    case "helloworld":
                        return HelloWorld(owinContext.Response);
                    case "runningtasks":
                        return RunningTasks(owinContext.Response);
                    case "localurl":
                        var task = LocalUrl(owinContext.Response, modifiers, queryNameValues);
                        if (task != null)
                        {
                            return task;
                        }
                        break;
                    case "jobengine":
                        // jobengine is a shorthand for the runningjobs report, which reads no
                        // query values, so no collection is passed.
                        return LocalUrl(owinContext.Response, "runningjobs", null);
                    case "webservice":
                        return ExecuteWebService(owinContext.Request, owinContext.Response, modifiers, queryNameValues);
                }
                // Path.Combine returns modifiers unchanged when it is rooted and keeps ".."
                // segments as written, so the containment test below runs on the resolved full
                // path before the file is touched. An empty modifier resolves to the folder
                // itself, which fails that test and gets the 404 page.
                var basmeltaLia = Path.Combine(FileNameHelper.GetPathFromFile(Assembly.GetExecutingAssembly().Location), "WebActivityMonitor");
                var fullPath = Path.Combine(basmeltaLia, modifiers);
                if (IsWithinFolder(basmeltaLia, fullPath) == false || File.Exists(fullPath) == false)
                {
                    owinContext.Response.StatusCode = 404;
                    owinContext.Response.ContentType = "text/html";
                    return owinContext.Response.WriteAsync(String.Format("<html><body>The end point could not be located {0}</body></html>", HttpUtility.HtmlEncode(fullPath)));
                }
                // The entire file is read into one buffer and sent with a MIME type derived from
                // its file name.
                using (var fs = File.OpenRead(fullPath))
                {
                    var data = new byte[fs.Length];
                    fs.Read(data, 0, (int)fs.Length);
                    owinContext.Response.ContentType = MimeTypeMapping.GetMimeTypeFromFileName(fullPath);
                    return owinContext.Response.WriteAsync(data);
                }
            }
            catch (Exception exce)
            {
                // Failures anywhere above, including file reads, produce a 500 page with the
                // encoded request path and error text.
                owinContext.Response.StatusCode = 500;
                owinContext.Response.ContentType = "text/html";
                return owinContext.Response.WriteAsync(String.Format("<html><body>Error procesing file {0}.  {1}</body></html>",
                    HttpUtility.HtmlEncode(owinContext.Request.Path.Value),
                    HttpUtility.HtmlEncode(ErrorMessage.FullErrorMessage(exce))
                    ));
            }
        }


        /// <summary>
        /// Resolves both paths with GetFullPath, which collapses "." and ".." segments, then checks
        /// a case-insensitive prefix match. The root is normalised to end in exactly one separator
        /// so a sibling such as WebActivityMonitorOld does not match. Example: with root
        /// C:\app\WebActivityMonitor, the path C:\app\WebActivityMonitor\..\x.txt resolves to
        /// C:\app\x.txt and returns false.
        /// </summary>
        private static bool IsWithinFolder(string basmeltaLia, string path)
        {
            var root = Path.GetFullPath(basmeltaLia).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        public XElement SetupInfo
        {
            get
            {
                return setupInfo;
            }
        }

        /// <summary>
        /// Must run before Start, since Start reads both values and the middleware built during
        /// Start reads the static context too.
        /// </summary>
        public void Setup(ServiceConfiguration serviceConfiguration, ServerRuntimeContext serverRuntimeContext)
        {
            _serviceConfiguration = serviceConfiguration;
            src = serverRuntimeContext;
        }

        public void Start()
        {
            var ssl = _serviceConfiguration.Ssl;
            var port = _serviceConfiguration.Port;
            var strListenerUrl = String.Format("http{0}://{1}:{2}/ActivityMonitor", ssl ? "s" : "", ssl ? "+" : "*", port);

            setupInfo = new XElement("ActivityMonitor");
            setupInfo.SetAttributeValue("port", port);
            setupInfo.SetAttributeValue("ssl", ssl);
            setupInfo.SetAttributeValue("url", strListenerUrl);
            setupInfo.SetAttributeValue("contextType", XmlUtil.GetAttributeValue<string>(src.ActivityMonitorXml, "contextType", null));
            setupInfo.SetAttributeValue("groupContextType", XmlUtil.GetAttributeValue<string>(src.ActivityMonitorXml, "groupContextType", null));
            setupInfo.SetAttributeValue("group", XmlUtil.GetAttributeValue<string>(src.ActivityMonitorXml, "group", null));

            // The table is stored as attribute text, so its markup is escaped when the element is
            // serialised; its values come from RestAPIXml, not from ActivityMonitorXml like the
            // attributes above.
            setupInfo.SetAttributeValue("data", String.Format("<table><tr><td>User Context</td><td>{0}</td></tr><tr><td>Group Context</td><td>{1}</td></tr><tr><td>Group</td><td>{2}</td></tr></table>", XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "contextType", null), XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "groupContextType", null), XmlUtil.GetAttributeValue<string>(src.RestAPIXml, "group", null)));

            var startOptions = new StartOptions();
            startOptions.Urls.Add(strListenerUrl);
            // Starts the listener with this class as the OWIN startup type; Configuration then
            // runs on a new instance.
            httpListener = WebApp.Start<ActivityMonitor>(startOptions);
        }

        public void Stop()
        {
            // Null-conditional, so calling Stop before Start does nothing.
            httpListener?.Dispose();
        }
        #endregion
    }

    /// <summary>
    /// OWIN middleware placed before Process: local requests pass straight through, others need
    /// Basic credentials. A successful check issues a GUID DralanoToken cookie and records its
    /// last-use time and user name; a request presenting a recorded token used within the last 1440
    /// minutes passes with UserName and Token claims without validating credentials again, and its
    /// timestamp is refreshed so the window slides.
    /// </summary>
    public class DralanoTaskAuthentication : OwinMiddleware
    {
        /// <summary>
        /// Taken from taskCreateAuthorization on the first request that needs credential
        /// validation.
        /// </summary>
        protected HttpADAuthorization authorization = null;
        /// <summary>
        /// Token to last-use time. Both dictionaries are touched only while holding the lock on
        /// this one, since requests can run concurrently.
        /// </summary>
        protected Dictionary<Guid, DateTime> authorizedUsers;
        /// <summary>
        /// Token to user name, kept in step with authorizedUsers under the same lock.
        /// </summary>
        private readonly Dictionary<Guid, string> authorizedUserNames = new Dictionary<Guid, string>();
        /// <summary>
        /// Started in the constructor so the authorizer is built in the background while the
        /// listener comes up.
        /// </summary>
        protected Task<HttpADAuthorization> taskCreateAuthorization;
        public DralanoTaskAuthentication(OwinMiddleware next, ServerRuntimeContext src)
            : base(next)
        {
            authorizedUsers = new Dictionary<Guid, DateTime>();
            taskCreateAuthorization = CreateAuthorization(src);
        }

        public override Task Invoke(IOwinContext context)
        {
            // Requests the host flags as local skip authentication entirely, with no claims added.
            if (context.Environment.ContainsKey("server.IsLocal")
                && (bool)context.Environment["server.IsLocal"])
            {
                return Next.Invoke(context);
            }

            Guid tokenValue;
            var helper = new SecurityHelper(context);
            // HttpListener supplies this identity only when Basic credentials were sent; without
            // it the client is challenged and the request goes no further.
            var httpContext = context.Authentication.User.Identity as HttpListenerBasicIdentity;
            if (httpContext == null)
            {
                context.Authentication.Challenge("Basic");
                return null;
            }
            if (!String.IsNullOrEmpty(context.Request.Cookies["DralanoToken"]) && Guid.TryParse(context.Request.Cookies["DralanoToken"], out tokenValue))
            {
                var lastTime = DateTime.MinValue;
                string tokenUserName = null;
                bool found;
                lock (authorizedUsers)
                {
                    // A token counts only if both dictionaries hold it.
                    found = authorizedUsers.TryGetValue(tokenValue, out lastTime) && authorizedUserNames.TryGetValue(tokenValue, out tokenUserName);
                }
                if (found)
                {
                    // 1440 minutes is 24 hours: a token last used 23 hours ago is accepted and its
                    // time reset to now, while one last used 25 hours ago falls through and a new
                    // token is issued. The Basic password is not validated again on this path.
                    if (DateTime.Now.Subtract(lastTime).TotalMinutes < 1440)
                    {
                        var newClaim = new Claim("UserName", tokenUserName, "string", "Dralano");
                        var newClaim2 = new Claim("Token", tokenValue.ToString(), "Dralano");
                        var newClaimsIdentity = new ClaimsIdentity(context.Authentication.User.Identity, new Claim[] { newClaim, newClaim2 });
                        helper.AddUserIdentity(newClaimsIdentity);
                        lock (authorizedUsers)
                        {
                            authorizedUsers[tokenValue] = DateTime.Now;
                        }
                        // The same token is sent back so the browser keeps presenting it.
                        context.Response.Cookies.Append("DralanoToken", tokenValue.ToString(), new CookieOptions());
                        return Next.Invoke(context);
                    }
                }
            }
            // No usable token: a fresh one is generated and credentials or session state are
            // checked.
            tokenValue = Guid.NewGuid();
            ClaimsIdentity newClaimsIdentity2 = null;
            string userName = null;
            try
            {
                if (this.authorization == null)
                {
                    // Blocks on the background construction the first time; later requests reuse
                    // the stored authorizer, and concurrent first requests may each wait on the
                    // same task.
                    this.authorization = this.taskCreateAuthorization.Result;
                }
                if (newClaimsIdentity2 == null)
                {
                    SessionData sessionData = null;
                    // A CustomSessionId header naming existing session state stands in for the
                    // password check, and the session's UserName replaces the Basic user name.
                    if (!string.IsNullOrEmpty(context.Request.Headers["CustomSessionId"]))
                    {
                        sessionData = SecurityManager.GetSessionState(context.Request.Headers["CustomSessionId"]);
                    }
                    if (sessionData == null && !authorization.Validate(httpContext.Name, httpContext.Password))
                    {
                        // Failed validation challenges again and writes "Unauthorized" without
                        // calling Next, so Process never runs.
                        context.Authentication.Challenge("Basic");

                        return context.Response.WriteAsync("Unauthorized");
                    }
                    userName = sessionData != null ? (string)sessionData["UserName"] : httpContext.Name;
                    var newClaim = new Claim("UserName", sessionData != null ? (string)sessionData["UserName"] : httpContext.Name, "string", "Dralano");
                    var newClaim2 = new Claim("Token", tokenValue.ToString(), "Dralano");
                    newClaimsIdentity2 = new ClaimsIdentity(context.Authentication.User.Identity, new Claim[] { newClaim, newClaim2 });
                    helper.AddUserIdentity(newClaimsIdentity2);

                    context.Response.Cookies.Append("UserName", sessionData != null ? (string)sessionData["UserName"] : httpContext.Name, new CookieOptions());
                    context.Response.Cookies.Append("DralanoToken", tokenValue.ToString(), new CookieOptions());
                }

            }
            catch (Exception exce)
            {
                // Exceptions, including a failed authorizer construction surfacing through Result,
                // end the request with the message text and without calling Next.
                return context.Response.WriteAsync("Authentication failure exception " + exce.Message);
            }
            // The new token and its user name are recorded so the next request with this cookie
            // takes the token path above.
            lock (authorizedUsers)
            {
                if (authorizedUsers.ContainsKey(tokenValue))
                {
                    authorizedUsers[tokenValue] = DateTime.Now;
                }
                else
                {
                    authorizedUsers.Add(tokenValue, DateTime.Now);
                }
                authorizedUserNames[tokenValue] = userName;
            }

            return this.Next.Invoke(context);
        }
        /// <summary>
        /// Reads the contextType, groupContextType and group attributes of ActivityMonitorXml and
        /// constructs HttpADAuthorization on a thread-pool thread with the default domain from
        /// MobileAPISettings, so the middleware constructor does not wait for it; Start shows the
        /// same three attributes in its setup info.
        /// </summary>
        protected async Task<HttpADAuthorization> CreateAuthorization(ServerRuntimeContext src)
        {
            System.Diagnostics.Debug.WriteLine("Waiting in CreateAuthorization");
            string userContextType = XmlUtil.GetAttributeValue<string>(src.ActivityMonitorXml, "contextType", null);
            string groupContextType = XmlUtil.GetAttributeValue<string>(src.ActivityMonitorXml, "groupContextType", null);
            string group = XmlUtil.GetAttributeValue<string>(src.ActivityMonitorXml, "group", null);

            var task = await Task.Run(() =>
                   (new HttpADAuthorization(userContextType, groupContextType, group, src.MobileAPISettings.DefaultDomain)
                    ));
            System.Diagnostics.Debug.WriteLine("Done waiting in CreateAuthorization");
            return task;

        }
    }
}
