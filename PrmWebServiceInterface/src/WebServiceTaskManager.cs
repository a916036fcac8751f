/*
 * Sets up the caller's PrmIdentitySecurity for one web service call and opens a task-manager
 * scope; Dispose logs the user off and closes that scope. When the incoming message carries
 * security, the identity is taken from a PrmPrincipal in the authorization properties. On a web
 * operation without it, the identity is built from the runtime XML or request headers, after
 * logging on the user configured there. The RuntimeContext setter must have been called before
 * such calls, because the static runtimeContext field is read on that path.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Services;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO;
using FrameworkBO.WebServices;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using ApplicationServerSecurityMask = cyviRix.Prm.BusinessObject.SecurityMask;

namespace PrmWebServiceInterface
{
    public class WebServiceTaskManager : IDisposable
    {
        /// <summary>
        /// Static, so one value is shared by every instance; it can be set only through the
        /// write-only RuntimeContext property.
        /// </summary>
        private static ServerRuntimeContext runtimeContext;
        protected WebService webService;
        protected TaskManagerUsing tmu;
        protected PrmIdentitySecurity identity;

        public WebServiceTaskManager(WebService webService, string method, bool addHeader = true)
        {
            this.webService = webService;

            // Read through the message's security property: Mono's OperationContext.ServiceSecurityContext throws
            // when the binding has no security, where .NET gives null.
            ServiceSecurityContext securityContext = OperationContext.Current.IncomingMessageProperties?.Security?.ServiceSecurityContext;
            if (securityContext != null)
            {
                // The first PrmPrincipal found is used. If its identity is not a
                // PrmIdentitySecurity, identity stays null and the check below throws.
                foreach (KeyValuePair<string, object> kvp in securityContext.AuthorizationContext.Properties)
                {
                    var prmPrincipal = kvp.Value as PrmPrincipal;
                    if (prmPrincipal != null)
                    {
                        identity = prmPrincipal.Identity as PrmIdentitySecurity;
                        break;
                    }
                }
                if (identity == null)
                    throw new SecurityTokenException("The identity is not of type PrmIdentity, authentication was not completed successfully");

            }
            else if (WebOperationContext.Current != null)
            {
                // The configured server takes precedence; the DBServer header is used only when
                // the config value is empty. The database value follows the same rule.
                string server = XmlUtil.GetAttributeValue<string>(runtimeContext.RestAPIXml, "server");
                if (string.IsNullOrEmpty(server))
                {
                    server = WebOperationContext.Current.IncomingRequest.Headers["DBServer"];
                }
                string database = XmlUtil.GetAttributeValue<string>(runtimeContext.RestAPIXml, "database");
                if (string.IsNullOrEmpty(database))
                {
                    database = WebOperationContext.Current.IncomingRequest.Headers["Database"];
                }
                // The session id can come only from the request header, and the user uid only from
                // the runtime XML.
                string sessionId = WebOperationContext.Current.IncomingRequest.Headers["CustomSessionId"];
                Guid userUid = XmlUtil.GetAttributeValue<Guid>(runtimeContext.RestAPIXml, "userUid");
                if (string.IsNullOrEmpty(server))
                    throw new ArgumentException("You must specify the DBServer in the Incoming Request Header or PRM.config");
                if (string.IsNullOrEmpty(database))
                    throw new ArgumentException("You must specify the Database in the Incoming Request Header or PRM.config");
                if (string.IsNullOrEmpty(sessionId))
                    throw new ArgumentException("You must specify the CustomSessionId in the Incoming Request Header");
                DBContext info = new DBContext(server, database);
                // The object context lives only for the logon; the identity keeps just the server
                // and database strings for later DBContext values.
                using (ObjectContext context = info.GetObjectContext("WebServiceTaskManager"))
                {
                    var user = context.GetObjectFromTable<UserPRM>(userUid, ObjectContext.LoadRules.Preferred);
                    UserCredentials userSecurityInfo = new UserCredentials(user.Login, null, null, user.SID);
                    userSecurityInfo.CredentialType = UserCredentials.CredentialTypes.UserSecurityObject;
                    ISecurityManager service = new SecurityManager();
                    // The credentials are passed by reference, so Logon can update them before the
                    // user name is used in the failure message.
                    if (!service.Logon(ref userSecurityInfo))
                        throw new SecurityTokenException("The user " + userSecurityInfo.UserName + " could not be logged on");
                    identity = new PrmIdentitySecurity(user.Login, userUid, user.SID, true, server, database, sessionId);
                }
            }
            // The task scope is opened in every case, including when neither a security context
            // nor a web operation context is present.
            tmu = new TaskManagerUsing(new TaskBase(webService.GetType(), method), true);
            
        }

        public void Dispose()
        {
            // Logs off with a DBContext built from the identity, then disposes the task scope.
            SecurityManagerClient.Logoff(this.DBContext);
            if (tmu != null)
                tmu.Dispose();
        }

        public DBContext DBContext
        {
            // Each read builds a new DBContext from the identity's server and database.
            get { return new DBContext(identity.Server, identity.Database); }
        }

        public string SID { get { return identity.SID; } }
        public string UserPRM { get { return identity.Name; } }
        public string SessionID { get { return identity.SessionId; } }
        public Guid UserUid { get { return identity.Uid; } }

        public bool IsInGroup(Guid userGroupUid)
        {
            return identity.IsInGroup(userGroupUid);
        }

        public void ValidateAllowAccess(string objectName)
        {
            // A denied permission throws UnauthorizedAccessException that names the object.
            if (!identity.SecurityAccessControl.GetPermission(objectName).Allow)
                throw new UnauthorizedAccessException("You do not have permission to access " + objectName + ".");
        }

        public ApplicationServerSecurityMask GetFindTablePermission(string findTableName)
        {
            return identity.SecurityAccessControl.GetFindTablePermission(findTableName);
        }

        public static ServerRuntimeContext RuntimeContext
        {
            set
            {
                runtimeContext = value;
            }
        }
    }
}
