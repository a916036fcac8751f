/*
 * Authorizes WCF operations by building a PrmPrincipal for the calling Windows user and storing it
 * in the authorization context. CheckAccess picks the database server and name, taking the RestAPI
 * configuration first and request headers otherwise. CreatePrincipal then logs the user on, reads
 * the custom session id and checks the user's account in that database. Failed steps throw
 * exceptions.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using cyviRix.Framework.Util;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Security.Principal;
using System.ServiceModel.Security;
using cyviRix.Framework.Xml;
using System.Web.Security;

namespace PrmWebServiceInterface
{
    public class PrmServiceAuthenticationManager : ServiceAuthorizationManager
    {
        protected ServerRuntimeContext runtimeContext;

        public PrmServiceAuthenticationManager(ServerRuntimeContext runtimeContext)
        {
            this.runtimeContext = runtimeContext;
        }

        public override bool CheckAccess(OperationContext operationContext)
        {
            // A configured server or database takes priority; the DBServer and Database request
            // headers are read only when the configuration attribute is empty.
            string server = runtimeContext.RestAPIXml.GetAttributeValue<string>("server");
            if (string.IsNullOrEmpty(server))
                server = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers["DBServer"];

            string database = runtimeContext.RestAPIXml.GetAttributeValue<string>("database");
            if (string.IsNullOrEmpty(database))
                database = System.ServiceModel.Web.WebOperationContext.Current.IncomingRequest.Headers["Database"];

            if (string.IsNullOrEmpty(server))
                throw new ArgumentException("You must specify the DBServer in the Incoming Request Header or PRM.config");

            if (string.IsNullOrEmpty(database))
                throw new ArgumentException("You must specify the DBServer in the Incoming Request Header or PRM.config");

            PrmPrincipal principale = CreatePrincipal(new DBContext(server, database), false);

            if (principale == null)
                return false;

            // The principal is stored under the "Principal" key of the authorization context
            // properties, which is where WCF looks for a custom principal when the principal
            // permission mode is Custom.
            operationContext.ServiceSecurityContext.AuthorizationContext.Properties["Principal"] = principale;

            return true;
        }

        public static PrmPrincipal CreatePrincipal(DBContext context, bool includeSecurity)
        {
            WindowsIdentity identity;

            // A WindowsIdentity with no SID is replaced by one built from the primary identity's
            // name, so that identity.User below has a value to read.
            if (ServiceSecurityContext.Current.WindowsIdentity.User != null)
                identity = ServiceSecurityContext.Current.WindowsIdentity;
            else
                identity = new WindowsIdentity(ServiceSecurityContext.Current.PrimaryIdentity.Name);

            UserCredentials credentials = new UserCredentials(identity.Name, null, null, identity.User.Value);
            // An authenticated Windows identity logs on as ActiveDirectory; otherwise the
            // credentials are marked AuthenticatedMachine.
            credentials.CredentialType = identity.IsAuthenticated ? UserCredentials.CredentialTypes.ActiveDirectory : UserCredentials.CredentialTypes.AuthenticatedMachine;
            ISecurityManager securityManager = new SecurityManager();

            if (!securityManager.Logon(ref credentials))
                throw new SecurityTokenException("The user " + credentials.UserName + " could not be logged on");

            // The session id is taken first from a SOAP message header named CustomSessionId with
            // an empty namespace. Only when that header is absent is the HTTP request header of
            // the same name read. Either way the value must not be empty.
            string sessionId = string.Empty;
            MessageHeaders messageHeaders = System.ServiceModel.OperationContext.Current.IncomingMessageHeaders;
            int headerNum = messageHeaders.FindHeader("CustomSessionId", "");
            if (headerNum == -1)
            {
                var webOpContext = WebOperationContext.Current;
                if(webOpContext != null)
                    sessionId = webOpContext.IncomingRequest.Headers.Get("CustomSessionId");
            }
            else
                sessionId = messageHeaders.GetHeader<string>(headerNum);

            if (string.IsNullOrEmpty(sessionId))
                throw new ApplicationException("The CustomSessionId header is missing");

            ValidateUserTask validateUserTask = new ValidateUserTask();
            Guid userUid;
            // CheckUserAccount sets userUid, and Guid.Empty means the logged-on user has no
            // account in this database.
            string pinExpiryMessage = validateUserTask.CheckUserAccount(context, out userUid);

            if (userUid == Guid.Empty)
                throw new SecurityTokenException("The user " + credentials.UserName + " does not have access to the database");

            string sid = identity.User.Value;
            return new PrmPrincipal(identity.Name, userUid, sid, !string.IsNullOrEmpty(pinExpiryMessage), context.Server, context.Database, sessionId, includeSecurity);
        }
    }
}
