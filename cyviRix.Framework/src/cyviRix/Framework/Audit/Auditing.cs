using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.Audit
{
    /// <summary>
    /// Writes audit entries (who did what, on which machine, for which patient). As a service task it
    /// takes {workstation, description, type, patient uid, changes, user uid} and the database; the
    /// static methods write one entry at once, on a given database or, in the client, on the
    /// server's database for the signed-on user.
    /// </summary>
    public class Auditing : IServiceTask
    {
        public bool Cancel { get; set; }

        public string StatusMessage
        {
            get { return string.Empty; }
        }

        public int StatusPercentComplete
        {
            get { return 0; }
        }

        public object Start(object[] parameters, IContext[] contexts)
        {
            WriteAudit(contexts.OfType<IDBContext>().First(), (string)parameters[0], (string)parameters[1], (string)parameters[2],
                parameters[3] == null ? Guid.Empty : (Guid)parameters[3], (string)parameters[4], parameters[5] == null ? Guid.Empty : (Guid)parameters[5], null, Guid.Empty);
            return null;
        }

        public static void WriteAudit(IDBContext dbContext, string workstation, string description, string type, Guid patientUid, string changes, Guid userUid, string tableName, Guid rowPrimaryUid)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("Auditing", true))
            {
                Prm.BusinessObject.Audit audit = new AuditFactory(objectContext).CreateObject(Guid.NewGuid());
                audit.Workstation = workstation;
                audit.Description = description;
                audit.Type = type;
                audit.PatientUid = patientUid;
                audit.Changes = changes;
                audit.UserUid = userUid;
                audit.TableName = tableName;
                audit.RowPrimaryUid = rowPrimaryUid;
                objectContext.SaveChanges();
            }
        }

        public static void WriteAudit(string description, string type, Guid patientUid)
        {
            WriteAuditWithChanges(description, type, patientUid, null);
        }

        public static void WriteAuditWithChanges(string description, string type, Guid patientUid, string changes)
        {
            ClientRuntimeContext client = ClientRuntimeContext.CurrentRuntimeContext;
            WriteAuditWithChangesAndTable(description, type, patientUid, changes, null, client != null && client.User != null ? client.User.UserGuid : Guid.Empty);
        }

        /// <summary>
        /// In the client: an entry on its server's database.
        /// </summary>
        public static void WriteAuditWithChangesAndTable(string description, string type, Guid patientUid, string changes, string tableName, Guid userUid)
        {
            WriteAudit(ObjectContextFactory.GetDatabase(ClientRuntimeContext.CurrentRuntimeContext), Environment.MachineName, description, type, patientUid, changes, userUid, tableName, Guid.Empty);
        }

        /// <summary>
        /// The audit event configurations that send an alert message, by name, with the users and user
        /// groups the alert is routed to; read from the database once and kept until reset.
        /// </summary>
        private static Dictionary<string, List<AuditEventMessageRoutingGroup>> auditMessageRouting;

        public static Dictionary<string, List<AuditEventMessageRoutingGroup>> GetAuditMessageRouting(ObjectContext objectContext)
        {
            var routing = auditMessageRouting;
            if (routing == null)
            {
                routing = new ListAuditEventConfigurationFactory(objectContext).Find("Inactive = {0} AND SendAlertMessage = {1}", false, true)
                    .GroupBy(c => c.Name ?? string.Empty)
                    .ToDictionary(g => g.Key, g => g.SelectMany(c => c.AuditEventMessageRoutingGroupAuditEventConfiguration).ToList());
                auditMessageRouting = routing;
            }
            return routing;
        }

        /// <summary>Drops the kept alert routing so it is read again (after the configurations changed).</summary>
        public static void ResetAuditMessageRouting()
        {
            auditMessageRouting = null;
        }

        /// <summary>The server's side of ResetAuditMessageRouting, which the client calls by name.</summary>
        public object ResetAuditMessageRouting_Instance()
        {
            ResetAuditMessageRouting();
            return null;
        }
    }
}
