using System;
using System.Threading.Tasks;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// Writes the app server's audit entries.
    /// </summary>
    public interface IAppServerAuditor
    {
        Task WriteAuditAsync(IDBContext dbContext, string workstation, string description, string type, Guid patientUid, string changes, Guid userUid, string tableName, Guid rowPrimaryUid);
    }
}
