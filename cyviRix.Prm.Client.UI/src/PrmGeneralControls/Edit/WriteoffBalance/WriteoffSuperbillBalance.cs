/*
 * Runs a balance write-off over selected superbills or procedures in a fixed order of calls. Setup
 * checks and deduplicates the selection and opens an object context, and
 * PromptUserForWriteoffDetails asks for details and prepares the command. WriteoffBalanaces runs
 * the write-off, WriteOffDetailsForPatient adds per-superbill remarks and statuses, SaveChanges
 * saves the context and shows results, and WriteWorkflowLogIfNeeded writes an audit entry.
 * _canceled stays true until the prompt is accepted, so every later step does nothing or returns
 * Failure before then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using cyviRix.Framework.Reporting;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    /// <summary>
    /// Writes off the balances of the selected superbills (or superbill procedures): the user's
    /// details are asked for once, the service writes the balances off, and the patients' remarks
    /// and statuses are added per superbill in one object context that SaveChanges saves.
    /// </summary>
    internal class WriteoffSuperbillBalance : IWriteoffSuperbillBalance
    {
        private readonly IWriteoffBalanacePresentation _presentation;
        private readonly IWriteoffBalanceCommand _command;
        private readonly ICrossCutting _crossCutting;
        private readonly IUpdateSuperbillsSuperbillProxy _superbillProxy;
        /// <summary>
        /// Filled by the status warning handler, keyed by external id; exceptions go to _errors
        /// with an empty key.
        /// </summary>
        private readonly IList<KeyValuePair<string, string>> _warnings = new List<KeyValuePair<string, string>>();
        private readonly IList<KeyValuePair<string, string>> _errors = new List<KeyValuePair<string, string>>();
        private ObjectContext _objectContext;
        private WorkflowLog _workflowLog;
        private IList<Guid> _entityUids;
        private AR_SuperbillBalanceWriteoffEntityTypeEnum _entityType;
        private WriteoffTypeEnum _writeoffType;
        /// <summary>
        /// Starts true, so calls before a successful prompt are skipped.
        /// </summary>
        private bool _canceled = true;
        private bool _disposed;

        public WriteoffSuperbillBalance(IWriteoffBalanacePresentation presentation, IWriteoffBalanceCommand command, ICrossCutting crossCutting, IUpdateSuperbillsSuperbillProxy superbillProxy)
        {
            _presentation = presentation;
            _command = command;
            _crossCutting = crossCutting;
            _superbillProxy = superbillProxy;
        }

        public bool Setup(IList selectedItems, AR_SuperbillBalanceWriteoffEntityTypeEnum entityType, WriteoffTypeEnum writeoffType, int? maxSuperbillsToWriteoffOverride, string workflowLogName)
        {
            // An empty selection stops before any workflow log is created.
            if (selectedItems == null || selectedItems.Count == 0)
                return false;

            _entityType = entityType;
            _writeoffType = writeoffType;
            _workflowLog = WorkflowLog.Create(workflowLogName, 2);
            _workflowLog.Add(string.Format("User: {0}.", PrmApplication.ApplicationContext.CurrentUser.FullName), true);

            // Duplicates are removed before counting, so the limit applies to distinct entities.
            _entityUids = _superbillProxy.RemoveDuplicateSuperbillsUids(selectedItems);
            if (_entityUids == null || _entityUids.Count == 0)
                return false;

            _crossCutting.WriteoffBalanceConfiguration.Load();
            // An override wins over the configured limit: with an override of 50 and 60 distinct
            // uids, the message is shown and Setup returns false.
            int maxAllowed = maxSuperbillsToWriteoffOverride ?? _crossCutting.WriteoffBalanceConfiguration.MaxEntitiesToProcess;
            if (_entityUids.Count > maxAllowed)
            {
                _presentation.ShowTooManyEntitiesSelectedMessage(_entityUids.Count, maxAllowed, entityType);
                return false;
            }

            // The context is created only after every check passed, and
            // PromptUserForWriteoffDetails tests for it.
            _objectContext = _crossCutting.ObjectContextCreator.CreateDefaultObjectContext();
            return true;
        }

        public bool PromptUserForWriteoffDetails()
        {
            if (_objectContext == null || !_presentation.PromptForDetails(_objectContext, _entityUids, _entityType, _writeoffType))
                return false;

            _command.Setup(_objectContext, _presentation.UserSpecifiedArguments, _workflowLog);
            // Warnings raised by the command are collected for the results dialog shown by
            // SaveChanges.
            _command.SetUpdateSuperbillsStatusWarningEventHandler((s, e) => _warnings.Add(new KeyValuePair<string, string>(e.ExternalId, e.Warning)));
            _canceled = false;
            return true;
        }

        public WriteoffBalanceResultEnum WriteoffBalanaces()
        {
            if (_canceled)
                return WriteoffBalanceResultEnum.Failure;

            WriteoffBalanceResultEnum result;
            try
            {
                result = _command.Execute(_entityUids);
            }
            catch (Exception ex)
            {
                _workflowLog.Add(string.Format("WriteoffSuperbillBalance (WriteoffBalanaces) Exception ({0}).", ex.Message), true);
                // The exception becomes an error with an empty key and a Failure result, so the
                // run still reaches the log line.
                _errors.Add(new KeyValuePair<string, string>(string.Empty, ex.Message));
                result = WriteoffBalanceResultEnum.Failure;
            }
            // Logged for every run, with the count, the entity type name and the result.
            _workflowLog.Add(string.Format("Write-off of {0} {1}(s): {2}.", _entityUids.Count, _entityType, result), true);
            return result;
        }

        public void WriteOffDetailsForPatient(Guid superbillUid)
        {
            if (!_canceled)
                _command.WriteOffDetailsForPatient(superbillUid);
        }

        /// <summary>
        /// Saves the remarks and statuses added per patient, then shows any errors and warnings.
        /// </summary>
        public void SaveChanges()
        {
            if (_canceled)
                return;

            try
            {
                // Nothing is saved when no remarks or statuses were added.
                if (_objectContext.HasChanges)
                    _crossCutting.ObjectContextCreator.SaveObjectContext(_objectContext);
            }
            catch (Exception ex)
            {
                _workflowLog.Add(string.Format("WriteoffSuperbillBalance (SaveChanges) Exception ({0}).", ex.Message), true);
                // The error is logged and rethrown, and the finally block still shows the results
                // collected so far.
                throw;
            }
            finally
            {
                // Results are shown after both a save and a failure; the workflow log is passed
                // only when the configuration asks for its button.
                _presentation.ShowResults(_errors, _warnings, _crossCutting.WriteoffBalanceConfiguration.ShowWorkflowLogButtonWithResults ? _workflowLog : null);
            }
        }

        public void WriteWorkflowLogIfNeeded()
        {
            if (_workflowLog == null || _canceled)
                return;

            // The audit is written in its own context, separate from the write-off context.
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var workflowAuditWriteArgs = new WorkflowAuditWriteArgs { WorkflowDescription = "Write-off Superbill Balance Completed.", WorkflowLog = _workflowLog };
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, workflowAuditWriteArgs);
                objectContext.SaveChanges(true);
            }
        }

        public void Dispose()
        {
            // A second call does nothing; only the first disposes the context.
            if (_disposed)
                return;
            _objectContext?.Dispose();
            _objectContext = null;
            _disposed = true;
        }
    }
}
