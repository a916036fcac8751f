using System;
using System.Security.Principal;

namespace FrameworkBO.WebServices
{
    /// <summary>
    /// The PRM user a web-service call runs as: login, user uid, directory SID, the database it
    /// works with and the caller's session.
    /// </summary>
    public class PrmIdentity : IIdentity
    {
        public PrmIdentity()
        {
        }

        public PrmIdentity(string username, Guid uid, string sid, bool isAuthenicated, string server, string database, string sessionId)
        {
            Name = username;
            Uid = uid;
            SID = sid;
            IsAuthenticated = isAuthenicated;
            Server = server;
            Database = database;
            SessionId = sessionId;
        }

        public string Name { get; set; }
        public Guid Uid { get; set; }
        public string SID { get; set; }
        public bool IsAuthenticated { get; set; }
        public string AuthenticationType { get { return "PRM"; } }
        public string SessionId { get; set; }
        public string Database { get; set; }
        public string Server { get; set; }
    }
}
