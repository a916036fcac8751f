/*
 * Represents a web service caller. It wraps a PrmIdentity, or the PrmIdentitySecurity subtype when
 * includeSecurity is true, and hands out database contexts for that identity's server and
 * database.
 */
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Security;
using FrameworkBO.WebServices;
using System;
using System.Security.Principal;

namespace PrmWebServiceInterface
{
    public class PrmPrincipal : IPrincipal
    {
        protected PrmIdentity identity;

        public PrmPrincipal(string username, Guid uid, string sid, bool isAuthenicated, string server, string database, string sessionId, bool includeSecurity)
        {
            if(includeSecurity)
                this.identity = new PrmIdentitySecurity(username, uid, sid, isAuthenicated, server, database, sessionId);
            else
                this.identity = new PrmIdentity(username, uid, sid, isAuthenicated, server, database, sessionId);
        }

        public IIdentity Identity
        {
            get { return this.identity; }
        }

        public bool IsInRole(string role)
        {
            // Every role check succeeds; no role data is kept.
            return true;
        }

        public IDBContext DBContext
        {
            // Each read builds a new DBContext from the identity's server and database.
            get { return new DBContext(this.identity.Server, this.identity.Database); }
        }
    }
}
