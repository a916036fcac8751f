using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    /// <summary>
    /// The replication rules of a PRM database: a tables element listing each replicated table
    /// (table name="..." TransferDirection="Upload|Download|..."), held in the XMLValue of the
    /// active ReplicationSettings row named ReplicationRuleConfig. A database without one has no
    /// rules (an empty tables element). The last loaded rules are kept for the process.
    /// </summary>
    public static class ReplicationRuleConfig
    {
        public const string SettingName = "ReplicationRuleConfig";

        private static readonly object sync = new object();
        private static string loadedFrom;

        /// <summary>The rules loaded last; null before the first load.</summary>
        public static XmlDocument XmlDocument { get; private set; }

        /// <summary>The rules of the database, read again when reload is set or another database was read last.</summary>
        public static XmlElement GetReplicationRuleConfig(IDBContext database, bool reload)
        {
            string key = database.Server + "/" + database.Database;
            lock (sync)
            {
                if (reload || XmlDocument == null || loadedFrom != key)
                {
                    XmlDocument = Load(database);
                    loadedFrom = key;
                }
                return XmlDocument.DocumentElement;
            }
        }

        private static XmlDocument Load(IDBContext database)
        {
            XmlDocument document = new XmlDocument();
            using (ObjectContext context = database.GetObjectContext(typeof(ReplicationRuleConfig).Name, true))
            {
                ReplicationSettings setting = (ReplicationSettings)context.GetObject(new FetchSpecification(
                    ObjectContext.EntityMapFactory.GetMap(typeof(ReplicationSettings)),
                    Qualifier.Format("Name = {0} and Inactive = {1}", SettingName, false)));
                string xml = setting == null ? null : setting.XMLValue;
                document.LoadXml(string.IsNullOrEmpty(xml) ? "<tables/>" : xml);
            }
            return document;
        }
    }
}
