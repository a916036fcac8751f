using System;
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
    }
}
