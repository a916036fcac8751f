using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.Reporting;
using Neo.Core;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{

    /// <summary>
    /// Drives one batch update: Setup, PromptForChanges, UpdateSuperbill per uid, UpdatesCompleted,
    /// ConfirmChanges, SaveChanges, then WriteWorkflowLogIfNeeded. Each later step returns early
    /// once _updateCanceled is set.
    /// </summary>
    public class UpdateSelectedSuperbills : IUpdateSelectedSuperbills, IDisposable
    {

        private readonly IUpdateSuperbillsSuperbillProxy _updateSuperbillsSuperbillProxy;
        private readonly IUpdateSuperbillsCommand _updateSuperbillsCommand;
        private readonly IUpdateSuperbillsPresentation _presentation;
        private readonly IObjectContextCreator _objectContextCreator;
        private readonly IUpdateSuperbillsConfiguration _updateSuperbillsConfiguration;
        private UpdateSuperbillsArguments _updateSuperbillsArguments;
        private readonly IList<KeyValuePair<string, string>> _updateSuperbillWarnings;
        private readonly IList<KeyValuePair<string, string>> _updateSuperbillErrors;
        /// <summary>
        /// Keyed by superbill uid; the value is whether Execute reported success, so only true
        /// entries count toward the save confirmation.
        /// </summary>
        private readonly Dictionary<Guid, bool> _processedSuperbills;
        private IList<Guid> _superbillUids;

        private ObjectContext _defaultObjectContext;
        private WorkflowLog _workflowLog;
        private bool _disposed;
        private bool _saveWorkFlowLog;
        private bool _updateCanceled;
        private bool _fatalErrorDoNotSave;
        private string _recomputeFinacialResults;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }


        /// <summary>
        /// Safe to call more than once; only the context created in Setup is owned and disposed
        /// here, not the context passed to Setup.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_disposed) return;

            if (disposing && _defaultObjectContext != null)
            {
                _defaultObjectContext.Dispose();
            }

            _defaultObjectContext = null;
            _disposed = true;
        }

        public UpdateSelectedSuperbills(IUpdateSuperbillsPresentation presentation, IUpdateSuperbillsCommand updateSuperbillsCommand, IObjectContextCreator objectContextCreator, IUpdateSuperbillsSuperbillProxy updateSuperbillsSuperbillProxy, IUpdateSuperbillsConfiguration updateSuperbillsConfiguration)
        {
            if (presentation == null) throw new ArgumentNullException("presentation");
            if (updateSuperbillsCommand == null) throw new ArgumentNullException("updateSuperbillsCommand");
            if (objectContextCreator == null) throw new ArgumentNullException("objectContextCreator");

            _presentation = presentation;
            _updateSuperbillsCommand = updateSuperbillsCommand;
            _objectContextCreator = objectContextCreator;
            _updateSuperbillsSuperbillProxy = updateSuperbillsSuperbillProxy;
            _updateSuperbillsConfiguration = updateSuperbillsConfiguration;
            _updateSuperbillWarnings = new List<KeyValuePair<string, string>>();
            _updateSuperbillErrors = new List<KeyValuePair<string, string>>();
            _processedSuperbills = new Dictionary<Guid, bool>();
        }

        #region IUpdateSelectedSuperbills Members

        /// <summary>
        /// Setup for updating multiple superbills - create item list so least amount of time held open.  Gets UpdateSuperbillsArguments from user.
        /// Pass in workflowLog if part of existing workflow - passed to UpdateSuperbillsArguments so added to current workflow.
        /// </summary>
        /// <returns>False if warning message and no further processing needed.</returns>
        public bool Setup(ObjectContext objectContext, IList selectedItems, WorkflowLog workflowLog)
        {
            _saveWorkFlowLog = false;
            // Returns before the log and context are created, so later steps must tolerate a null
            // _workflowLog and _defaultObjectContext.
            if (selectedItems == null || selectedItems.Count == 0) return false;
            
            _workflowLog = WorkflowLog.Create("UpdateSelectedSuperbills", workflowLog); // Created new if parent log is null
            _workflowLog.Add(string.Format("User: {0}.", PrmApplication.ApplicationContext.CurrentUser.FullName), true);

            _defaultObjectContext = _objectContextCreator.CreateDefaultObjectContext();
            // Duplicates are removed before the limit check, so selecting the same superbill twice
            // counts once toward the maximum.
            _superbillUids = _updateSuperbillsSuperbillProxy.RemoveDuplicateSuperbillsUids(selectedItems);

            // Ensure any selected items to be processed
            if (_superbillUids == null || _superbillUids.Count == 0)
            {
                _saveWorkFlowLog = false; // Save if changes to superbils, but not if updating nothing...so no workflow log
                return false;
            }

            // See app setting - can change in update superbill default settings window (configure NumberOfSuperbillsToUpdate)
            int totalSuperbillsToProcess = _superbillUids.Count;
            int maxSuperbillsConfiguration = _updateSuperbillsConfiguration.MaxSuperbillsToProcess;
            // Equal to the maximum is allowed; for example, 50 uids with a limit of 50 proceed, 51
            // are refused.
            if(totalSuperbillsToProcess > maxSuperbillsConfiguration)
            {
                // Marks the batch canceled so completion, confirm, save and log writing all do
                // nothing.
                _updateCanceled = true;
                _presentation.ShowTooManySuperbillsSelectedMessage(totalSuperbillsToProcess, maxSuperbillsConfiguration);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Prompt with changes to make to superbills.
        /// </summary>
        /// <returns>False if canceled and no further processing needed.</returns>
        public bool PromptForChanges()
        {
            if (PromptUserForChanges())
            {
                // Save log of superbills being processed - if changes are actually saved, and that's decision of user after result comparison
                _saveWorkFlowLog = true;

                // Handlers must be attached before Prepare so warnings or errors raised while
                // preparing or executing are collected.
                SetupEventHandlers();
                _updateSuperbillsCommand.Prepare(_defaultObjectContext, _superbillUids, _updateSuperbillsArguments, _workflowLog);
                return true;
            }

            _updateCanceled = true;
            return false;
        }

        /// <summary>
        /// Execute - based on 'config' and args setup in Prepare (called in PromptForChanges).  Status is results.
        /// </summary>
        /// <param name="superbillUid">Uid of superbill update</param>
        /// <returns>True if processed OK (don't display summary results)</returns>
        public bool UpdateSuperbill(Guid superbillUid)
        {
            try
            {
                // An empty uid or one already handled returns false without running the command
                // again, so a repeated call cannot add a duplicate dictionary key.
                if (superbillUid == Guid.Empty || _processedSuperbills.ContainsKey(superbillUid))
                    return false;

                bool processed = _updateSuperbillsCommand.Execute(superbillUid);
                // Failed results are recorded too, which keeps them from being retried later in
                // the same batch.
                _processedSuperbills.Add(superbillUid, processed);
                return processed;
            }
            catch (Exception ex)
            {
                // Logs the failure and rethrows, so the caller decides whether the batch
                // continues.
                _workflowLog.Add(string.Format("UpdateSelectedSuperbills (UpdateSuperbill) Exception ({0}).", ex.Message), true);
                throw;
            }
        }

        /// <summary>
        /// No more UpdateSuperbill methods called, done processing.
        /// </summary>
        public void UpdatesCompleted()
        {
            // Also guards against _updateSuperbillsArguments being null after a refused or
            // canceled prompt.
            if (_updateCanceled) return;

            // Recompute financial results
            if (_updateSuperbillsArguments.FinancialAttributes.RecomputeFinancialsRequired)
            {
                _recomputeFinacialResults = _updateSuperbillsSuperbillProxy.GetRecomputeFinacialResults(_defaultObjectContext);
            }

            // Any error from any superbill blocks saving the whole batch; warnings alone do not.
            if (_updateSuperbillErrors.Count > 0)
            {
                _fatalErrorDoNotSave = true; // Display, but don't save
            }
        }

        /// <summary>
        /// Confirm changes.
        /// </summary>
        /// <returns>False if cancel and no save needed.</returns>
        public bool ConfirmChanges()
        {
            try
            {
                if (_updateCanceled) return false; // Save not required

                // Results are shown even when errors block saving, so the user sees why nothing
                // was saved.
                ShowResultsWindowIfRequried(_workflowLog);

                // When errors exist, the user is not asked at all and the method reports that no
                // save is needed.
                if (!_fatalErrorDoNotSave && ConfirmWithUserBeforeSaving())
                {
                    _workflowLog.Add("User confirmed saving of changes to database.", true);
                    return true;
                }

                _workflowLog.Add("User canceled saving of changes to database, or no changes to save.", true);
                // Setting decides whether the log of an unsaved run is still written.
                if (!_updateSuperbillsConfiguration.SaveWorkflowLogOnSaveChangeCancel)
                {
                    _saveWorkFlowLog = false;
                }
                return false; // Save not required
            }
            catch (Exception ex)
            {
                _workflowLog.Add(string.Format("UpdateSelectedSuperbills (ConfirmChanges) Exception ({0}).", ex.Message), true);
                throw;
            }
        }

        /// <summary>
        /// Confirmation from user, save changes.
        /// </summary>
        public void SaveChanges()
        {
            try
            {
                if (_updateCanceled) return; // Save not required

                // Saves every change tracked in the shared default context in one call, not per
                // superbill.
                _updateSuperbillsSuperbillProxy.SaveAllUpdatedSuperbills(_defaultObjectContext);
            }
            catch (Exception ex)
            {
                _workflowLog.Add(string.Format("UpdateSelectedSuperbills (Save Changes) Exception ({0}).", ex.Message), true);
                throw;
            }
        }

        public void WriteWorkflowLogIfNeeded()
        {
            // No log is written for a canceled or refused batch, or before changes were prompted
            // for.
            if (_workflowLog == null || _updateCanceled || !_saveWorkFlowLog) return;

            // Create another context so if transaction rollback, will still be able to write workflow log
            using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var workflowAuditWriteArgs = new WorkflowAuditWriteArgs { WorkflowDescription = "Update Superbills Completed.", WorkflowLog = _workflowLog };
                AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, workflowAuditWriteArgs);

                objectContext.SaveChanges(true);
            }
        }

        #endregion

        #region Private Methods

        private bool PromptUserForChanges()
        {
            _updateSuperbillsArguments = _presentation.PromptWithConfirm(_superbillUids.Count);
            // If null arguments...changes not wanted...or cancel
            return _updateSuperbillsArguments != null;
        }

        /// <summary>
        /// Can configure in config (per setup).
        /// </summary>
        private void ShowResultsWindowIfRequried(WorkflowLog workflowLog)
        {
            // The workflow log is passed only when configuration enables its button; otherwise
            // null is sent.
            _presentation.ShowResults(_updateSuperbillErrors, _updateSuperbillWarnings, _recomputeFinacialResults, _updateSuperbillsConfiguration.ShowWorkflowLogButtonWithResults ? workflowLog : null);
        }

        private bool ConfirmWithUserBeforeSaving()
        {
            int countProcessed = _processedSuperbills.Count(kvp => kvp.Value);
            // With no successful superbill the user is never asked and the result is false.
            return countProcessed > 0 && _presentation.ConfirmBeforeSaving(countProcessed);
        }

        private void SetupEventHandlers()
        {
            _updateSuperbillsCommand.SetUpdateSuperbillsStatusWarningEventHandler(UpdateSuperbillsStatusWarningEventHandler);
            _updateSuperbillsCommand.SetUpdateFinancialAttributesWarningEventHandler(UpdateFinancialAttributeWarningEventHandler);
            _updateSuperbillsCommand.SetUpdateSuperbillsErrorEventHandler(UpdateSuperbillsErrorEventHandler);
        }

        private void UpdateSuperbillsStatusWarningEventHandler(object sender, UpdateSuperbillsWarningEventArgs e)
        {
            _updateSuperbillWarnings.Add(new KeyValuePair<string, string>(e.ExternalId, e.Warning));
        }

        private void UpdateFinancialAttributeWarningEventHandler(object sender, UpdateSuperbillsWarningEventArgs e)
        {
            _updateSuperbillWarnings.Add(new KeyValuePair<string, string>(e.ExternalId, e.Warning));
        }

        private void UpdateSuperbillsErrorEventHandler(object sender, UpdateSuperbillsWarningEventArgs e)
        {
            // Errors arrive through the same warning event args type, keyed by the superbill's
            // external id.
            _updateSuperbillErrors.Add(new KeyValuePair<string, string>(e.ExternalId, e.Warning));
        }

        #endregion


    }

    
}
