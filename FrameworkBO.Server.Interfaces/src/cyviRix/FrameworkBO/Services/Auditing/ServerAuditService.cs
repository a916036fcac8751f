using System;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Auditing.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.Auditing
{
    /// <summary>
    /// Writes the server's own audit entries (a job's start, stop and errors, what it did for a patient) on the
    /// database of the job: no user signed on, the server's machine as the workstation.
    /// </summary>
    public class ServerAuditService : IServerAuditService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public ServerAuditService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public void WriteAudit(AuditEntryDto audit)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(ServerAuditService)))
            {
                Audit entry = new AuditFactory(objectContext).CreateObject(Guid.NewGuid());
                entry.Workstation = Environment.MachineName;
                entry.Description = audit.Message;
                entry.Type = audit.AuditType;
                entry.PatientUid = audit.PatientUid;
                entry.Changes = audit.Changes;
                entry.UserUid = Guid.Empty;
                objectContext.SaveChanges();
            }
        }
    }
}
