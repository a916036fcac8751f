/*
 * Declares writing one audit entry described by an AuditEntryDto.
 */
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Services.Auditing.Interfaces
{
    public interface IServerAuditService
    {
        void WriteAudit(AuditEntryDto audit);
    }
}
