using System;

namespace FrameworkBO.WebServices
{
    public class PrmIdentity
    {
        public PrmIdentity()
        {
        }

        public PrmIdentity(string username, Guid uid, string sid, bool isAuthenicated, string server, string database, string sessionId)
        {
            Server = server;
            Database = database;
        }

        public string Database { get; set; }
        public string Server { get; set; }
    }
}
