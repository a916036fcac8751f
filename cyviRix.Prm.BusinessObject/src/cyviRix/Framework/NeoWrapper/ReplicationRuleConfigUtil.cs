using System.Collections.Generic;
using System.Xml;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    /// <summary>
    /// Server methods the client starts through SyncTaskManagerClient.StartSyncTaskWithMethod on
    /// the replication rules of the server's database (see ReplicationRuleConfig).
    /// </summary>
    public class ReplicationRuleConfigUtil
    {
        /// <summary>Loads the rules on the server; true once they are loaded.</summary>
        public bool LoadReplicationConfig(IDBContext dbContext, bool reload)
        {
            return ReplicationRuleConfig.GetReplicationRuleConfig(dbContext, reload) != null;
        }

        /// <summary>
        /// The rules as XML for a cache client's registration, after checking that every table
        /// they name is a mapped entity; throws naming the tables that are not.
        /// </summary>
        public string GetConfigXmlWithEntityMapValidation(IDBContext dbContext, bool reload)
        {
            XmlElement config = ReplicationRuleConfig.GetReplicationRuleConfig(dbContext, reload);
            List<string> unmapped = new List<string>();
            foreach (XmlElement table in config.SelectNodes("//tables/table"))
            {
                string name = table.GetAttribute("name");
                if (ObjectContext.EntityMapFactory.GetMap(name, false) == null)
                    unmapped.Add(name);
            }
            if (unmapped.Count > 0)
                throw new DeveloperException("The replication rule config names tables without an entity map: " + string.Join(", ", unmapped));
            return config.OwnerDocument.OuterXml;
        }
    }
}
