/*
 * Records audit entries for the web API. Most public overloads fill in defaults (type "webapi",
 * empty patient id, empty changes, no table or row) and pass into WriteAuditWithChangesAndTable.
 * That method queues a background task, which builds an AuditEntry from the current user's device
 * and id and writes it through the framework auditing call under a static lock. Queued tasks are
 * kept so Dispose can block until they finish, logging any failures other than cancellations.
 * WriteAuditWithSave differs: it creates and saves an audit object directly in the caller's
 * ObjectContext.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Services.Auditing;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using FrameworkBO.MobileLogging;
using FrameworkBO.MobileNeo;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using Neo.Core;
using AppService.WebApi.Core.Interfaces;

namespace AppService.DataAccessLayer.Auditing
{
    public class AuditService : IAuditService, IDisposable
    {
        /// <summary>
        /// Default audit type for overloads that take no type argument.
        /// </summary>
        const string AuditTypePrefix = "webapi";

        private readonly IDBContextProvider _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IMobileLog _logger = MobileLogger.Current;
        /// <summary>
        /// Holds every task queued by WriteAuditWithChangesAndTable, so that Dispose can wait for
        /// all of them before the instance goes away.
        /// </summary>
        private readonly IList<Task> _tasks = new List<Task>();

        /// <summary>
        /// Static, so the lock serializes audit writes across all instances of this service, not
        /// just within one.
        /// </summary>
        static readonly object AuditLock = new object();

        public AuditService(IDBContextProvider dbContextProvider, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
        }

        public void WriteAuditWithErrors<T>(CommandResult<T> commandResult, Guid patientId)
        {
            WriteAuditWithErrors(commandResult, AuditTypePrefix, patientId);
        }

        /// <summary>
        /// Writes nothing when the command succeeded or has no errors. Otherwise it queues one
        /// audit per validation error, using the error message as the text; for example, a failed
        /// result with three errors queues three background writes.
        /// </summary>
        public void WriteAuditWithErrors<T>(CommandResult<T> commandResult, string auditType, Guid patientId)
        {
            if (commandResult.IsSuccess || commandResult.ValidationResult == null ||
                commandResult.ValidationResult.Errors == null || commandResult.ValidationResult.Errors.Count <= 0)
                return;

            foreach (var error in commandResult.ValidationResult.Errors)
            {
                WriteAudit(error.ErrorMessage, auditType, patientId);
            }
        }

        public void WriteAudit(string message)
        {
            WriteAudit(message, AuditTypePrefix);
        }

        /// <summary>
        /// No patient is given here, so Guid.Empty is passed as the patient id.
        /// </summary>
        public void WriteAudit(string message, string type)
        {
            WriteAudit(message, type, Guid.Empty);
        }

        public void WriteAudit(string message, Guid patientId)
        {
            WriteAudit(message, AuditTypePrefix, patientId);
        }

        public void WriteAudit(string message, string type, Guid patientId)
        {
            InternalWriteAudit(message, type, patientId, String.Empty);
        }

        public void WriteAudit(string message, string type, Guid patientId, string changes)
        {
            InternalWriteAudit(message, type, patientId, changes);
        }

        /// <summary>
        /// The entity's table name and primary key (requested as a Guid) become TableName and
        /// RowId, linking the audit to the changed record.
        /// </summary>
        public void WriteAuditWithChanges<T>(string message, T entity) where T : IEntityObject
        {
            WriteAuditWithChangesAndTable(message, AuditTypePrefix, Guid.Empty, "",
                                          entity.EntityMap.TableName, entity.GetPrimaryKeyValue<Guid>());
        }

        public void WriteAuditWithChanges<T>(string message, string changes, T entity) where T : IEntityObject
        {
            WriteAuditWithChangesAndTable(message, AuditTypePrefix, Guid.Empty, changes, entity.EntityMap.TableName,
                                          entity.GetPrimaryKeyValue<Guid>());
        }

        public void WriteAuditWithChanges<T>(string message, Guid patientUid, T entity) where T : IEntityObject
        {
            WriteAuditWithChangesAndTable(message, AuditTypePrefix, patientUid, "",
                                          entity.EntityMap.TableName, entity.GetPrimaryKeyValue<Guid>());
        }

        public void WriteAuditWithChanges<T>(string message, Guid patientUid, string changes, T entity)
            where T : IEntityObject
        {
            WriteAuditWithChangesAndTable(message, AuditTypePrefix, patientUid, changes, entity.EntityMap.TableName,
                                          entity.GetPrimaryKeyValue<Guid>());
        }

        public void WriteAuditWithChanges<T>(string message, string auditType, Guid patientUid, string changes,
                                                    T entity) where T : IEntityObject
        {
            WriteAuditWithChangesAndTable(message, auditType, patientUid, changes, entity.EntityMap.TableName, entity.GetPrimaryKeyValue<Guid>());
        }

        /// <summary>
        /// The caller supplies the user and workstation instead of the current user context, and
        /// the audit is not linked to any row.
        /// </summary>
        public void WriteAuditWithSave(ObjectContext objectContext, string changes, Guid userUid, Guid patientUid, string type, string description, string workstation)
        {
            // Written in the caller's context and saved at once, not on a background task.
            var audit = new cyviRix.Prm.BusinessObject.AuditFactory(objectContext).CreateObject(Guid.NewGuid());
            audit.Workstation = workstation;
            audit.Description = description;
            audit.Type = type;
            audit.PatientUid = patientUid;
            audit.Changes = changes;
            audit.UserUid = userUid;
            audit.RowPrimaryUid = Guid.Empty;
            objectContext.SaveChanges();
        }

        private void InternalWriteAudit(string message, string auditType, Guid patientUid, string changes)
        {
            // Audits that are not tied to a record get a null table name and an empty row id.
            WriteAuditWithChangesAndTable(message, auditType, patientUid, changes, null, Guid.Empty);
        }

        private void WriteAuditWithChangesAndTable(string message, string auditType, Guid patientUid, string changes, string tableName, Guid uid)
        {
            // This try only covers starting the task. An exception thrown inside the task is not
            // caught here; it surfaces when Dispose waits on the task.
            try
            {
                // The lambda reads DBContext and CurrentUser when the task runs, not when it is
                // queued, so both must still be usable at that point.
                var task = Task.Run(() =>
                    {
                        // Workstation is "deviceId/deviceInformation", or "N/A/N/A" with no
                        // current user; in that case CurrentId is also Guid.Empty.
                        WriteAudit(
                            new IContext[] { _dbContextProvider.DBContext },
                            new AuditEntry()
                                {
                                    Workstation = string.Format("{0}/{1}",
                                                                _currentUserContext.CurrentUser != null ? _currentUserContext.CurrentUser.DeviceId : "N/A",
                                                                _currentUserContext.CurrentUser != null ? _currentUserContext.CurrentUser.DeviceInformation : "N/A"),
                                    Message = message,
                                    AuditType = auditType,
                                    PatientId = patientUid,
                                    Changes = changes,
                                    CurrentId = _currentUserContext.CurrentUser != null ? _currentUserContext.CurrentUser.UserId : Guid.Empty,
                                    TableName = tableName,
                                    RowId = uid
                                });
                    });
                // The task is added on the calling thread so Dispose can find it later.
                _tasks.Add(task);
            }
            catch (Exception e)
            {
                _logger.Error(string.Format("Exception writing to audit log from AuditService: \r\nException Type: {0}\r\nMessage: {1}\r\nStack Trace: {2}", e.GetType().Name, e.Message,
                                            e.StackTrace));
            }
        }

        private static void WriteAudit(IEnumerable<IContext> contexts, AuditEntry audit)
        {
            // Only the first DBContext among the supplied contexts is used; other context types
            // are ignored.
            var context = contexts.OfType<DBContext>().FirstOrDefault();

            if (context == null)
            {
                // Thrown inside the background task, so it faults that task and is logged when
                // Dispose waits.
                throw new ApplicationException("Audit task called w/o a db context");
            }

            // Only one audit write runs at a time process-wide, even though many tasks may reach
            // this point concurrently.
            lock (AuditLock)
            {
                cyviRix.Framework.Audit.Auditing.WriteAudit(context, audit.Workstation, audit.Message, audit.AuditType, audit.PatientId,
                                     audit.Changes, audit.CurrentId, audit.TableName, audit.RowId);
            }
        }

        private class AuditEntry
        {
            public string Workstation
            {
                get
                {
                    // Truncated on read to at most 50 characters; a 70-character device string
                    // yields its first 50.
                    return _workstation.Length > 50 ? _workstation.Substring(0, 50) : _workstation;
                }
                set { _workstation = value; }
            }
            public string Message { get; set; }
            public string AuditType { get; set; }
            public Guid PatientId { get; set; } //patientUid
            public string Changes { get; set; }
            public Guid CurrentId { get; set; }
            public string TableName { get; set; }
            public Guid RowId { get; set; }

            private string _workstation;
        }

        public void Dispose()
        {
            // With no queued audits, Dispose does nothing.
            if (_tasks.Any())
            {
                // The same id appears in the before and after log lines so the two can be matched.
                var correlationId = Guid.NewGuid();
                var watch = new Stopwatch();

                // Argument {1} is the task count and {0} the correlation id.
                _logger.Info(string.Format("Waiting for {1} Audit Entries to be written. {0} ", correlationId, _tasks.Count));

                watch.Start();
                try
                {
                    // Blocks the disposing thread until every queued audit has finished or
                    // faulted.
                    Task.WaitAll(_tasks.ToArray());
                }
                catch (AggregateException ae)
                {
                    // Handle returns true for every inner exception, so nothing is rethrown from
                    // Dispose; cancellations are swallowed without logging.
                    ae.Flatten().Handle(x =>
                        {
                            if (x.GetType() != typeof(TaskCanceledException))
                            {
                                _logger.Error("DralanoWebApiServer: Error waiting for audits to complete.", x);
                            }

                            return true;
                        });
                }
                watch.Stop();
                // Logs the elapsed wait in milliseconds alongside the same correlation id and task
                // count.
                _logger.Info(string.Format("Waited for {2} Audit Entries to be written. {0} {1}ms", correlationId, watch.ElapsedMilliseconds, _tasks.Count));
            }
        }
    }
}
