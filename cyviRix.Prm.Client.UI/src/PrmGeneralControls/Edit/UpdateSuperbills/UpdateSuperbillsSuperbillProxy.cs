/*
 * Applies bulk edits to superbills: status changes, financial attribute changes and notes. A
 * caller first records one superbill with LoadSuperbill. The Apply and Add methods then reload
 * that superbill by uid from the given ObjectContext, change it and log each step to a child
 * WorkflowLog. Problems are reported through three events instead of exceptions.
 * SaveAllUpdatedSuperbills later writes every change held in the context in one save, placing the
 * save between two batch-helper calls. A caller can use RemoveDuplicateSuperbillsUids,
 * FetchSelectedSuperbillAggregateForEachSuperbill and GetListSuperbillStatus to prepare the uids,
 * aggregates and target status.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Events;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Filters;
using cyviRix.Framework.Locking;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills
{
    public class UpdateSuperbillsSuperbillProxy : IUpdateSuperbillsSuperbillProxy
    {
        #region private vars

        /// <summary>
        /// Set only by LoadSuperbill and read by every Apply/Add method, so LoadSuperbill must run
        /// before them on the same instance; until then it holds Guid.Empty.
        /// </summary>
        private Guid _superbillUid;

        /// <summary>
        /// Passed as the reason text of the note created on each successful status change.
        /// </summary>
        private readonly string _reason;
        /// <summary>
        /// Shared by the save sequence and by the financial attribute update, which receives it
        /// from UpdateFinanicalAttributes.
        /// </summary>
        private readonly RecomputeSyncHelper _recomputeSyncHelper;
        private readonly IObjectContextCreator _objectContextCreator;

        #endregion private vars

        #region events

        public event EventHandler<UpdateSuperbillsWarningEventArgs> UpdateSuperbillStatusWarning;

        /// <summary>
        /// Raises the event only when a handler is attached, so warnings with no subscriber are
        /// dropped silently; the args carry the superbill's ExternalID so handlers can tell which
        /// superbill of a batch failed.
        /// </summary>
        protected virtual void OnUpdateSuperbillStatusWarning(object sender, string externalId, string warningType, string warning)
        {
            if (UpdateSuperbillStatusWarning != null)
            {
                UpdateSuperbillStatusWarning(sender, new UpdateSuperbillsWarningEventArgs(externalId, warningType, warning));
            }
        }

        public event EventHandler<UpdateSuperbillsWarningEventArgs> UpdateFinancialAttributesWarning;

        protected virtual void OnUpdateFinancialAttributesWarning(object sender, string externalId, string warningType, string warning)
        {
            if (UpdateFinancialAttributesWarning != null)
            {
                UpdateFinancialAttributesWarning(sender, new UpdateSuperbillsWarningEventArgs(externalId, warningType, warning));
            }
        }

        /// <summary>
        /// Raised by OnUpdateFinancialAttributesError, the only method that raises it, for
        /// validation failures of a financial attribute update.
        /// </summary>
        public event EventHandler<UpdateSuperbillsWarningEventArgs> UpdateSuperbillsError;

        protected virtual void OnUpdateFinancialAttributesError(object sender, string externalId, string warningType, string warning)
        {
            if (UpdateSuperbillsError != null)
            {
                UpdateSuperbillsError(sender, new UpdateSuperbillsWarningEventArgs(externalId, warningType, warning));
            }
        }

        #endregion events

        #region cstr

        public UpdateSuperbillsSuperbillProxy(string reason, RecomputeSyncHelper recomputeSyncHelper, IObjectContextCreator objectContextCreator)
        {
            _reason = reason;
            _recomputeSyncHelper = recomputeSyncHelper;
            _objectContextCreator = objectContextCreator;
        }

        #endregion cstr

        #region properties

        public string Reason
        {
            get { return _reason; }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Fetches the superbill into the given context with the "LoadSuperbill" query and
        /// remembers its uid; later calls find it again through ReloadSuperbill.
        /// </summary>
        public void LoadSuperbill(ObjectContext objectContext, Guid superbillUid)
        {
            _superbillUid = superbillUid;

            var superbillFactory = new SuperbillFactory(objectContext);
            superbillFactory.FetchEntityList("LoadSuperbill", "@guid", superbillUid);
        }

        /// <summary>
        /// Returns false with no log entry when superbillStatus is null, for example when
        /// GetListSuperbillStatus was given Guid.Empty. It also returns false when the reload finds
        /// nothing; otherwise the result comes from UpdateSuperbillStatus.
        /// </summary>
        public bool ApplySuperbillStatusChange(ObjectContext objectContext, ListSuperbillStatus superbillStatus, bool markAsFollowup, WorkflowLog workflowLog)
        {
            if (superbillStatus == null)
            {
                return false;
            }

            var thisWorkflowLog = WorkflowLog.Create("Apply Superbill Status Change(Superbill Object)", workflowLog);

            thisWorkflowLog.Add(string.Format("Loading Superbill ({0})", _superbillUid));

            var superbill = ReloadSuperbill(objectContext, _superbillUid);

            if (superbill != null)
            {
                thisWorkflowLog.Add(string.Format("Loaded Superbill ({0})", superbill.ExternalID));

                return UpdateSuperbillStatus(superbill, superbillStatus, markAsFollowup, thisWorkflowLog);
            }

            return false;
        }

        /// <summary>
        /// Unlike the other Apply methods, a null argument throws instead of returning false. The
        /// superbill is locked before any change and the using block releases the lock on every
        /// exit path.
        /// </summary>
        public bool ApplyFinancialAttributesChange(ObjectContext objectContext, SuperbillFinancialAttributes financialAttributes, PrmForm parentForm, WorkflowLog workflowLog)
        {
            if (financialAttributes == null)
            {
                throw new ArgumentNullException("financialAttributes");
            }

            var thisWorkflowLog = WorkflowLog.Create("Apply Financial Attributes Change(Superbill Object)", workflowLog);

            thisWorkflowLog.Add(string.Format("Loading Superbill ({0})", _superbillUid));

            var superbill = ReloadSuperbill(objectContext, _superbillUid);

            if (superbill != null)
            {
                thisWorkflowLog.Add(string.Format("Loaded Superbill ({0})", superbill.ExternalID));
                ILockInfo lockInfo;
                // A new session guid is made on each call, so each attribute change asks for its
                // own lock.
                var sessionGuid = Guid.NewGuid();
                using (var superbillLock = ClientLockHelper.GetSuperbillLock(PrmApplication.RuntimeContext, superbill, PrmApplication.RuntimeContext.CurrentUserGuid, sessionGuid, out lockInfo, parentForm))
                {
                    if (superbillLock != null)
                    {
                        return UpdateFinanicalAttributes(superbill, financialAttributes, thisWorkflowLog);
                    }
                    // A null lock means another session holds the superbill; the caller is told
                    // through the status warning event and the method falls through to return
                    // false.
                    OnUpdateSuperbillStatusWarning(this, superbill.ExternalID, "ApplyFinancialAttributesChange", "Unable to apply Financial Attributes Change - Superbill is locked.");
                    thisWorkflowLog.Add("Unable to apply Financial Attributes Change - Superbill is locked.");
                }
            }

            return false;
        }

        /// <summary>
        /// A null or empty note returns false before the superbill is reloaded, so nothing is
        /// logged for it.
        /// </summary>
        public bool AddSuperbillNote(ObjectContext objectContext, string note, bool isFollowUpAction, WorkflowLog workflowLog)
        {
            if (String.IsNullOrEmpty(note))
            {
                return false;
            }

            var thisWorkflowLog = WorkflowLog.Create("Apply Superbill Add Note(Superbill Object)", workflowLog);

            thisWorkflowLog.Add(string.Format("Loading Superbill ({0})", _superbillUid));

            var superbill = ReloadSuperbill(objectContext, _superbillUid);

            if (superbill == null)
            {
                thisWorkflowLog.Add("Superbill Load failed");
                return false;
            }

            thisWorkflowLog.Add(string.Format("Loaded Superbill ({0})", superbill.ExternalID));

            // The note only changes the superbill in the context; SaveAllUpdatedSuperbills writes
            // it to the database later.
            superbill.AddSuperbillNote(note, null, isFollowUpAction);

            thisWorkflowLog.Add("Note added to Superbill, IsFollowupAction "+ isFollowUpAction);

            return true;
        }

        /// <summary>
        /// The order of these steps matters: batches are uncompleted at the database before the
        /// save and restored after it. The two extended properties tag the save's audit entry as
        /// "Update Superbills" and set AuditReads to false.
        /// </summary>
        public void SaveAllUpdatedSuperbills(ObjectContext objectContext)
        {
            _recomputeSyncHelper.UncompleteUncompletedBatchesAtDatabase(objectContext);

            objectContext.ExtendedProperties["AuditDescription"] = "Update Superbills";
            objectContext.ExtendedProperties["AuditReads"] = false;

            _objectContextCreator.SaveObjectContext(objectContext);

            _recomputeSyncHelper.RestoreUncompletedBatches(objectContext);
        }


        /// <summary>
        /// Throws InvalidCastException if any item is not an IViewSuperbill. Distinct keeps the
        /// first occurrence of each uid, so the result follows ExternalID order. Example: B(u1),
        /// A(u2), C(u1) is sorted to A, B, C and yields [u2, u1].
        /// </summary>
        public List<Guid> RemoveDuplicateSuperbillsUids(IList selectedItems)
        {
            var listSuperbillUids = selectedItems.Cast<IViewSuperbill>()
                .OrderBy(sb => sb.ExternalID)
                .Select(sb => sb.SuperbillUid)
                .Distinct()
                .ToList();


            return listSuperbillUids;
        }

        /// <summary>
        /// Returns whatever FindObject gives for the uid; the Apply methods treat null as a failed
        /// load.
        /// </summary>
        public Superbill ReloadSuperbill(ObjectContext objectContext, Guid superbillUid)
        {
            var superbillFactory = new SuperbillFactory(objectContext);
            var superbill = superbillFactory.FindObject(superbillUid);

            return superbill;
        }

        /// <summary>
        /// Guid.Empty means no status was chosen and gives null without a query, which makes
        /// ApplySuperbillStatusChange return false.
        /// </summary>
        public ListSuperbillStatus GetListSuperbillStatus(ObjectContext objectContext, Guid superbillStatusGuid)
        {
            if (superbillStatusGuid != Guid.Empty)
            {
                var superbillStatusFactory = new ListSuperbillStatusFactory(objectContext);
                return superbillStatusFactory.FindObject(superbillStatusGuid);
            }

            return null;
        }

        /// <summary>
        /// The AR_ViewSuperbillAggregate table is removed from the context first, then aggregates
        /// are fetched with one IN condition on SuperbillUid covering all given uids.
        /// </summary>
        public void FetchSelectedSuperbillAggregateForEachSuperbill(ObjectContext objectContext, IList<Guid> superbillUids)
        {
            objectContext.RemoveTable("AR_ViewSuperbillAggregate", false);

            var qualifier = new DynamicQualifier();
            qualifier.AppendInCondition("SuperbillUid", superbillUids.ToArray());

            var aggregateFactory = new AR_ViewSuperbillAggregateFactory(objectContext);
            var specification = new FetchSpecification(aggregateFactory.EntityMap, qualifier.Qualifer);
            var superbillAggregates = aggregateFactory.Find(specification);
        }

        #endregion methods

        #region private methods

        /// <summary>
        /// Returns true only when the status really changed. A status equal to the current one is
        /// logged as "no change required" and gives false, so callers can count changed superbills
        /// from the result.
        /// </summary>
        private bool UpdateSuperbillStatus(Superbill superbill, ListSuperbillStatus superbillStatus, bool markAsFollowup, WorkflowLog workflowLog)
        {
            if (superbillStatus == null)
            {
                return false;
            }

            if (superbill.SuperbillStatusUid != superbillStatus.SuperbillStatusUid)
            {
                // Complete is refused while any balance remains. Example: InsuranceBalance 0 and
                // PatientBalance 12.50 fails the test, because either non-zero balance is enough.
                if (superbillStatus.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete && (superbill.InsuranceBalance != 0.0m || superbill.PatientBalance != 0.0m))
                {
                    OnUpdateSuperbillStatusWarning(this, superbill.ExternalID, "ApplySuperbillStatusChange", "The superbill status cannot be changed to ‘Complete’ because either the insurance or the responsible party has a balance.");
                    workflowLog.Add(string.Format("Superbill status changed from ({0}:{1}) to ({2}:{3}) : ({4})", superbill.SuperbillStatus.Name, superbill.SuperbillStatus.SuperbillStatusUid, superbillStatus.Name, superbillStatus.SuperbillStatusUid, "The superbill status cannot be changed to ‘Complete’ because either the insurance or the responsible party has a balance."));
                    return false;
                }

                string invalidMessage;
                // The superbill's own aggregate-based rules decide the move; on refusal,
                // invalidMessage holds the reason, which goes into both the warning and the log.
                if (superbill.IsValidSuperbillStatusUseAggregates(superbillStatus, out invalidMessage))
                {
                    // The old uid is read before the assignment because it is needed afterwards
                    // for the log line and for the status-change note.
                    var oldStatusUid = superbill.SuperbillStatus.SuperbillStatusUid;
                    superbill.SuperbillStatusUid = superbillStatus.SuperbillStatusUid;
                    workflowLog.Add(string.Format("Superbill status changed from ({0}:{1}) to ({2}:{3})", superbill.SuperbillStatus.Name, oldStatusUid, superbill.SuperbillStatus.Name, superbill.SuperbillStatus.SuperbillStatusUid));
                    // markAsFollowup goes to the generated note, and Reason supplies its reason
                    // text.
                    superbill.CreateSuperbillNoteOnStatusChange(oldStatusUid, superbill.SuperbillStatus.SuperbillStatusUid, Reason, markAsFollowup);
                    return true;
                }
                var message = "The superbill status was not changed. " + invalidMessage;
                OnUpdateSuperbillStatusWarning(this, superbill.ExternalID, "ApplySuperbillStatusChange", message);
                workflowLog.Add(string.Format("Superbill status changed from ({0}:{1}) to ({2}:{3}) : ({4})", superbill.SuperbillStatus.Name, superbill.SuperbillStatus.SuperbillStatusUid, superbillStatus.Name, superbillStatus.SuperbillStatusUid, invalidMessage));
            }
            else
            {
                workflowLog.Add(string.Format("Superbill status already set to ({0}:{1}), no change required.", superbillStatus.Name, superbillStatus.SuperbillStatusUid));
            }

            return false;
        }

        /// <summary>
        /// Builds the change report as HTML from the given context.
        /// </summary>
        public string GetRecomputeFinacialResults(ObjectContext objectContext)
        {
            return LedgerContextHelper.GenerateSuperbillChangeHtml(objectContext, null);
        }

        /// <summary>
        /// A superbill that is neither open nor open by default stops here, before any attribute is
        /// copied.
        /// </summary>
        private bool UpdateFinanicalAttributes(Superbill superbill, SuperbillFinancialAttributes financialAttributes, WorkflowLog workflowLog)
        {
            if (!IsFinancialAttributeUpdateAllowed(superbill, workflowLog))
            {
                return false;
            }

            KeyValuePair<string, string>? validation;
            // Only these five values are copied into a fresh object, so the superbill never
            // receives the caller's instance. The same caller object can therefore be applied to
            // many superbills.
            var attributes = new SuperbillFinancialAttributes()
            {
                FinancialCenterUid = financialAttributes.FinancialCenterUid,
                ServiceSiteUid = financialAttributes.ServiceSiteUid,
                RenderingProviderUid = financialAttributes.RenderingProviderUid,
                ClaimingProviderUid = financialAttributes.ClaimingProviderUid,
                RecomputeFinancialsRequired = financialAttributes.RecomputeFinancialsRequired
            };

            string noteText;
            // On failure both outputs are checked separately, so a single failure can raise the
            // error event, the warning event or both.
            if (!superbill.UpdateSuperbillFinancialAttributes(attributes, _recomputeSyncHelper, out validation, out noteText, workflowLog))
            {
                if (validation != null)
                {
                    var message = "Error: The Superbill's Financial Attributes cannot be changed - " + validation.Value;
                    workflowLog.Add(string.Format(message));
                    OnUpdateFinancialAttributesError(this, superbill.ExternalID, "ApplyFinancialAttributesChange", message);
                }
                if (!String.IsNullOrEmpty(noteText))
                {
                    // When a validation pair exists, its text takes priority over noteText in the
                    // warning message.
                    var message = "Warning: The Superbill's Financial Attributes cannot be changed - " + (validation != null ? validation.Value.ToString() : noteText);
                    workflowLog.Add(string.Format(message));
                    OnUpdateFinancialAttributesWarning(this, superbill.ExternalID, "ApplyFinancialAttributesChange", message);
                }

                return false;
            }

            return true;
        }

        private bool IsFinancialAttributeUpdateAllowed(Superbill superbill, WorkflowLog workflowLog)
        {
            // Either flag alone allows the change; when both are false, a warning is raised and
            // logged.
            if (superbill.IsOpen || superbill.OpenDefault)
            {
                return true;
            }

            workflowLog.Add("Financial Attributes cannot be changed, the Superbill is not Open.");
            OnUpdateSuperbillStatusWarning(this, superbill.ExternalID, "ApplyFinancialAttributesChange", "Financial Attributes cannot be changed, the Superbill is not Open.");
            return false;
        }

        #endregion private methods
    }

    /// <summary>
    /// Extends the base warning args with the ExternalID of the superbill that caused the warning
    /// or error.
    /// </summary>
    public class UpdateSuperbillsWarningEventArgs : WarningEventArgs
    {
        private readonly string _externalId;

        public UpdateSuperbillsWarningEventArgs(string externalId, string warningType, string warning)
            : base(warningType, warning)
        {
             _externalId = externalId;
        }

        public string ExternalId
        {
            get { return _externalId; }
        }
    }
}
