/*
 * Records audit entries through the app-server auditor, for plain messages and for failed command
 * results. Each public overload fills in the values it was not given and passes everything to
 * WriteAuditWithChangesAndTable. The defaults are the "webapi" audit type, an empty patient Guid,
 * an empty changes string, a null table name and an empty row Guid. That method stamps each entry
 * with the current user's device and id, or "N/A" and Guid.Empty when there is no user. It then
 * hands the entry and the provider's DB context to WriteAuditAsync.
 */
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using AppService.WebApi.Core.Interfaces;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using System;

namespace AppService.DataAccessLayer.Auditing
{
    public class WebApiAuditService : IWebApiAuditService
    {
        /// <summary>
        /// Audit type used by every overload that is not given one.
        /// </summary>
        private const string AuditTypePrefix = "webapi";
        private readonly IAppServerAuditor _appServerAuditor;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IDBContextProvider _dbContextProvider;

        #region Constructor

        public WebApiAuditService(IAppServerAuditor appServerAuditor, ICurrentUserContext currentUserContext, IDBContextProvider dbContextProvider)
        {
            _appServerAuditor = appServerAuditor;
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;

        }

        #endregion

        public void WriteAuditWithErrors<T>(CommandResult<T> commandResult, Guid patientId)
        {
            this.WriteAuditWithErrors(commandResult, AuditTypePrefix, patientId);
        }


        /// <summary>
        /// Writes nothing when the command succeeded or has no validation errors, including a null
        /// ValidationResult or a null Errors list. Otherwise each error becomes its own audit row
        /// whose message is the error's ErrorMessage, with empty changes and no table context.
        /// </summary>
        public void WriteAuditWithErrors<T>(CommandResult<T> commandResult, string auditType, Guid patientId)
        {
            // write audit out and return for any validation errors
            if (!commandResult.IsSuccess && commandResult.ValidationResult?.Errors != null && commandResult.ValidationResult.Errors.Count > 0)
            {
                foreach (var result in commandResult.ValidationResult.Errors)
                {
                    WriteAudit(result.ErrorMessage, auditType, patientId);
                }
            }
        }

        public void WriteAudit(string message)
        {
            WriteAudit(message, AuditTypePrefix);
        }

        public void WriteAudit(string message, string type)
        {
            // Guid.Empty stands for an audit that is not tied to a patient.
            this.WriteAudit(message, type, System.Guid.Empty);
        }

        public void WriteAudit(string message, Guid patientId)
        {
            this.WriteAudit(message, AuditTypePrefix, patientId);
        }

        public void WriteAudit(string message, string type, Guid patientId)
        {
            // Changes are passed as an empty string rather than null for audits without change
            // details.
            this.InternalWriteAudit(message, type, patientId, string.Empty);
        }

        public void WriteAudit(string message, string type, Guid patientId, string changes)
        {
            this.InternalWriteAudit(message, type, patientId, changes);
        }

        /// <summary>
        /// Write audit that includes the an EntityObject which provides the table name and id for context.
        /// This can be used in the 'Audit History' DGT report to allow end users to drill down to the context
        /// of the audit.
        /// </summary>
        public void WriteAudit<T>(string message, string type, Guid patientId, string changes, T entity) where T : IEntityObject
        {
            // The table name comes from the entity's map and the row id from its primary key, read
            // as a Guid; a null entity throws NullReferenceException before anything is written.
            WriteAuditWithChangesAndTable(message, type, patientId, changes, entity.EntityMap.TableName, entity.GetPrimaryKeyValue<Guid>());
        }

        /// <summary>
        /// write audit that includes the table name and id for context.
        /// This can be used in the 'Audit History' DGT report to allow end users to drill down to the context
        /// of the audit.
        /// </summary>
        public void WriteAudit(string message, string type, Guid patientId, string changes, string tableName,Guid uid)
        {
            WriteAuditWithChangesAndTable(message, type, patientId, changes,tableName,uid);
        }

        private void InternalWriteAudit(string message, string auditType, Guid patientUid, string changes)
        {
            // A null table name together with Guid.Empty as row id marks an audit that carries no
            // row context.
            WriteAuditWithChangesAndTable(message, auditType, patientUid, changes, null,Guid.Empty);
        }

        private void WriteAuditWithChangesAndTable(string message, string auditType, Guid patientUid, string changes, string tableName, Guid uid)
        {
            // Workstation is "DeviceId/DeviceInformation", so device "PC01" with information
            // "Chrome" gives "PC01/Chrome", and no current user gives "N/A/N/A". Without a user,
            // CurrentId is Guid.Empty.
            AuditEntry e = new AuditEntry
            {
                Workstation = $"{(_currentUserContext.CurrentUser != null ? _currentUserContext.CurrentUser.DeviceId : "N/A")}/{(_currentUserContext.CurrentUser != null ? _currentUserContext.CurrentUser.DeviceInformation : "N/A")}",
                Message = message,
                AuditType = auditType,
                PatientId = patientUid,
                Changes = changes,
                CurrentId = _currentUserContext.CurrentUser != null ? _currentUserContext.CurrentUser.UserId : Guid.Empty,
                TableName = tableName,
                RowId = uid
            };

            // Values are read back from the entry rather than from the locals, so Workstation goes
            // through the 50-character cut in its getter.
            _appServerAuditor.WriteAuditAsync(_dbContextProvider.DBContext, e.Workstation, e.Message,
                                              e.AuditType, e.PatientId, e.Changes, e.CurrentId, e.TableName, e.RowId);
        }


        /// <summary>
        /// Private holder for one audit row; only Workstation has logic, all other properties are
        /// plain.
        /// </summary>
        private class AuditEntry
        {
            private string _workstation;

            public string Workstation
            {
                // A 60-character value comes back as its first 50 characters. Here the setter only
                // ever receives an interpolated string, which is never null, so Length is safe to
                // read.
                get
                {
                    // The database field is varchar(50), so it can only store up to 50 characters
                    return _workstation.Length <= 50 ? _workstation : _workstation.Substring(0, 50);
                }
                set
                {
                    _workstation = value;
                }
            }

            public string Message { get; set; }
            public string AuditType { get; set; }
            public Guid PatientId { get; set; }
            public string Changes { get; set; }
            public Guid CurrentId { get; set; }
            public string TableName { get; set; }
            public Guid RowId { get; set; }
        }
    }
}
