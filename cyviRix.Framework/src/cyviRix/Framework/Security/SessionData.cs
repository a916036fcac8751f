using System;
using System.Collections.Generic;

namespace cyviRix.Framework.Security.SessionState
{
    /// <summary>
    /// The values the app server keeps for one signed-on session (UserName, UserSID, UserPRMUid,
    /// Hostname, State, Date, Refresh, Server, Database, ...); a name not set reads as null.
    /// </summary>
    [Serializable]
    public class SessionData
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string name]
        {
            get
            {
                lock (values)
                {
                    object value;
                    return values.TryGetValue(name, out value) ? value : null;
                }
            }
            set
            {
                lock (values)
                    values[name] = value;
            }
        }
    }
}
