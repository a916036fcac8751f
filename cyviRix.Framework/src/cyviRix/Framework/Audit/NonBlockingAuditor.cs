using System;
using System.Threading.Tasks;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.Audit
{
    /// <summary>
    /// Writes audit entries on the thread pool, so the caller does not wait for the database; a
    /// failed write is logged.
    /// </summary>
    public class NonBlockingAuditor : IAppServerAuditor
    {
        public Task WriteAuditAsync(IDBContext dbContext, string workstation, string description, string type, Guid patientUid, string changes, Guid userUid, string tableName, Guid rowPrimaryUid)
        {
            return Task.Run(() =>
            {
                try
                {
                    Auditing.WriteAudit(dbContext, workstation, description, type, patientUid, changes, userUid, tableName, rowPrimaryUid);
                }
                catch (Exception ex)
                {
                    Logging.MyLogger.Error("Writing the audit entry \"" + description + "\" failed.", ex);
                }
            });
        }
    }
}
