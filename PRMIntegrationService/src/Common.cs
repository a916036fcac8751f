/*
 * Shared helpers for the web services: a login step and diagnostic logging. The login step
 * authenticates the impersonated Windows caller against the PRM server by SID and stores the
 * runtime context, SID and user name in the ASP.NET session. The logging prefixes each message
 * with the calling method and the current Windows identities. A web method wraps itself in a
 * Common, calls Login first, and only then reads ClientRuntimeContext, which is empty until Login
 * has stored it. The logging methods are static and need no session.
 */
using System;
using System.Xml;
using System.Web;
using System.Web.Services;
using System.Security.Principal;
using System.Configuration;
using System.IO;
using System.Diagnostics;
using System.Threading;

using log4net;

using cyviRix.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;

using Neo.Core.Qualifiers;
using Neo.Core;

namespace PRMIntegrationService
{
    /// <summary>
    /// Summary description for common
    /// </summary>
    public class Common
    {

        /// <summary>
        /// Source of the ASP.NET session that Login writes to and ClientRuntimeContext reads from.
        /// </summary>
        private WebService webService;

        public Common(WebService _webService)
        {
            webService = _webService;
        }

        #region Logging

        protected static ILog GetLogger()
        {
            return Logging.GetLogger("PRMIntegration");
        }

        public static string GetLogLocation()
        {
            return Logging.LogFolder;
        }

        /// <summary>
        /// Describes both identities for log lines: the one on the thread principal, which is the
        /// impersonated caller, and the Windows identity the code is running under.
        /// </summary>
        protected static string GetUserInfo()
        {
            string retval = "";
            WindowsIdentity impersonatedUser = Thread.CurrentPrincipal.Identity as WindowsIdentity;
            WindowsIdentity windowsUser = WindowsIdentity.GetCurrent();

            if (impersonatedUser == null || string.IsNullOrEmpty(impersonatedUser.Name))
            {
                retval += "Impersonated user is empty.  ";
            }
            else
            {
                retval += "Impersonated user = [" + impersonatedUser.Name + "].  ";
            }

            if (windowsUser == null || string.IsNullOrEmpty(windowsUser.Name))
            {
                retval += "Web Service user is empty.  ";
            }
            else
            {
                retval += "Web Service user = [" + windowsUser.Name + "].  ";
            }

            return retval;
        }

        public static void WriteLog(string description, XmlNode node)
        {
            string nodeString = XmlToString(node);
            WriteLogInternal(description + Environment.NewLine + nodeString);
        }

        public static void WriteLog(string description, string msg)
        {
            WriteLogInternal(description + Environment.NewLine + msg);
        }

        protected static void WriteLogInternal(string msg)
        {
            string callerInfo = GetCallerInfo();
            Logging.LogMessage(GetLogger(), callerInfo + Environment.NewLine + GetUserInfo() + Environment.NewLine + msg + Environment.NewLine, null);
        }

        /// <summary>
        /// Frame 3 is the method that called WriteLog, because frame 0 is this method, 1 is
        /// WriteLogInternal and 2 is the public WriteLog overload; adding or removing a layer in
        /// between shifts which method gets reported. The file name and line number come out empty
        /// or zero when no debug symbols are available.
        /// </summary>
        protected static string GetCallerInfo()
        {
            StackTrace stack = new StackTrace(true);
            StackFrame frame = stack.GetFrame(3);
            string fullFileName = frame.GetFileName();
            string fileName = "";
            if (!string.IsNullOrEmpty(fullFileName))
            {
                fileName = Path.GetFileName(fullFileName);
            }

            return frame.GetMethod().Name + " in " + fileName + "(" + frame.GetFileLineNumber().ToString() + ")";
        }

        /// <summary>
        /// Reparses the node's outer XML into a new document so it can be written out alone with
        /// four-space indentation; a null node gives the text NULL XML and an empty result gives
        /// EMPTY XML.
        /// </summary>
        public static string XmlToString(XmlNode node)
        {
            if (node == null)
            {
                return "NULL XML";
            }

            XmlDocument copiedResults = new XmlDocument();
            copiedResults.LoadXml(node.OuterXml);

            StringWriter sw = new StringWriter();
            XmlTextWriter tx = new XmlTextWriter(sw);
            tx.Formatting = Formatting.Indented;
            tx.Indentation = 4;
            copiedResults.WriteTo(tx);
            string retval = sw.ToString();
            if (string.IsNullOrEmpty(retval))
            {
                retval = "EMPTY XML";
            }
            return retval;
        }

        #endregion


        /// <summary>
        /// Builds a document whose only element is Results, holding the text Not yet implemented.
        /// </summary>
        public static XmlDocument MakeNotImplementedResult()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("Results");
            root.InnerText = "Not yet implemented";
            doc.AppendChild(root);
            return doc;
        }

        /// <summary>
        /// Logs into PRM server. Sets critical session values.
        /// ALL Interface methods MUST make this ONE call first.
        /// </summary>
        /// <param name="returnData"></param>
        /// <returns></returns>
        public bool Login(ref XmlDocument returnData)
        {
            lock (this)
            {
                bool returnValue = false;
                string userName = "";
                string sessionID = webService.Session.SessionID;
                WindowsIdentity impersonatedUser = Thread.CurrentPrincipal.Identity as WindowsIdentity;
                WindowsIdentity windowsUser = WindowsIdentity.GetCurrent();

                XmlDocument results = new XmlDocument();
                XmlElement nRoot = results.CreateElement("Root");
                results.AppendChild(nRoot);

                // returnData gets the Root document before any check, so every failure path below
                // still hands the caller a document, with the error written into it by
                // FormatError.
                returnData = results;

                // Both identities are required, and the SID below is taken from the impersonated
                // identity.
                if (impersonatedUser == null || windowsUser == null)
                {
                    InterfaceXmlExceptions.FormatError(ref results, "1", "IIS authentication failure");
                    return false;
                }

                ClientRuntimeContext clientRuntimeContext = getRuntimeContext();

                // The context is stored before authentication completes, so it stays in the
                // session even when a later check fails.
                webService.Session["CRC"] = clientRuntimeContext;

                string sid = null;
                if (impersonatedUser.User != null)
                {
                    sid = impersonatedUser.User.Value;
                }
                // The logon is refused when the impersonated identity has no SID.
                if (string.IsNullOrEmpty(sid))
                {
                    InterfaceXmlExceptions.FormatError(ref results, "1", "IIS authentication failure");
                    return false;
                }
                webService.Session["SID"] = sid;

                // The logon uses SID credentials: the name and SID come from the impersonated
                // identity, and the other two values are passed as null.
                UserCredentials prmUserCredentials = new UserCredentials(impersonatedUser.Name,null, null, sid);
                prmUserCredentials.CredentialType = UserCredentials.CredentialTypes.SID;
                bool success = SecurityManagerClient.Logon(clientRuntimeContext.Server, ref prmUserCredentials);
                if (!success)
                {
                    // Error code 2 separates a refused PRM logon from the code 1 identity failures
                    // above.
                    InterfaceXmlExceptions.FormatError(ref results, "2", "PRM login failure");
                    return false;
                }


                // Asks the server for the account name through a task. This call builds a fresh
                // runtime context from the same settings rather than reading the one stored in the
                // session.
                userName = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(getRuntimeContext().Server, typeof(ValidateUserTask), "CheckUserAccountExternal");
                webService.Session["UserName"] = userName;

                returnValue = true;

                // On success the Root element ends up holding SessionID and UserName children.
                XmlElement sidElement = results.CreateElement("SessionID");
                sidElement.InnerText = sessionID;
                results.DocumentElement.AppendChild(sidElement);

                XmlElement userNameElement = results.CreateElement("UserName");
                userNameElement.InnerText = userName;
                results.DocumentElement.AppendChild(userNameElement);

                return returnValue;
            }
        }

        /// <summary>
        /// Runtime context for remote access
        /// </summary>
        public ClientRuntimeContext ClientRuntimeContext
        {
            // Returns null until Login has stored a context for this session.
            get { return webService.Session["CRC"] as ClientRuntimeContext; }
        }

        /// <summary>
        /// Get the runtime context
        /// This is isolated into a separate function for better error trapping
        /// </summary>
        /// <returns></returns>
        private ClientRuntimeContext getRuntimeContext()
        {
            // A missing port setting converts to 0, and a non-numeric one throws FormatException
            // out of this method.
            string applicationServerAddress = ConfigurationManager.AppSettings["ApplicationServer"];
            int applicationServerPort = Convert.ToInt32(ConfigurationManager.AppSettings["ApplicationServerPort"]);
            string databaseServerAddress = ConfigurationManager.AppSettings["DatabaseServer"];
            string databaseName = ConfigurationManager.AppSettings["DatabaseName"];

            // Maps the four appSettings values onto the configuration names passed to
            // CreateClientRuntimeContext, with the port stored as an int.
            NameObjectCollection config = new NameObjectCollection();
            config.Add("application server", applicationServerAddress);
            config.Add("remoteport", applicationServerPort);
            config.Add("database server", databaseServerAddress);
            config.Add("serverDB", databaseName);

            return ClientRuntimeContext.CreateClientRuntimeContext(config);
        }
    }
}
