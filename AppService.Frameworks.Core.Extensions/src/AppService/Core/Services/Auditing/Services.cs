/*
 * Declares auditing contracts. Two interfaces are empty, and IWebApiAuditService writes audit
 * entries from a message or from a CommandResult's errors, with optional type, patient, change
 * text and audited record.
 */
using System;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace AppService.Core.Services.Auditing
{
    public interface ICarePlanService
    {
    }

    public interface IFndCarePlanService
    {
    }

    public interface IWebApiAuditService
    {
        void WriteAuditWithErrors<T>(CommandResult<T> commandResult, Guid patientId);
        void WriteAuditWithErrors<T>(CommandResult<T> commandResult, string auditType, Guid patientId);
        void WriteAudit(string message);
        void WriteAudit(string message, string type);
        void WriteAudit(string message, Guid patientId);
        void WriteAudit(string message, string type, Guid patientId);
        void WriteAudit(string message, string type, Guid patientId, string changes);
        /// <summary>
        /// The entity must implement IEntityObject from Neo.Core.
        /// </summary>
        void WriteAudit<T>(string message, string type, Guid patientId, string changes, T entity) where T : IEntityObject;
        /// <summary>
        /// tableName and uid name the audited record directly instead of through an entity.
        /// </summary>
        void WriteAudit(string message, string type, Guid patientId, string changes, string tableName, Guid uid);
    }
}
