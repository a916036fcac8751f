/*
 * Runs a superbill balance write-off for the selected entities, then follows up per superbill and
 * per patient. Setup must be called first to supply the object context, user arguments and
 * workflow log. Execute then calls the service, which either queues the work as a job or returns a
 * map from entity uid to patient uid. That map drives the patient status preload and the optional
 * superbill status change. It also drives later WriteOffDetailsForPatient calls, each of which
 * removes its entry and adds a remark and patient statuses once per patient.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Financials.Writeoff;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.UpdateSuperbills;
using Neo.Core;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Reporting;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    internal class WriteoffBalanceCommand : IWriteoffBalanceCommand 
    {
		private readonly PrmForm _parentForm;
		private readonly IModels _models;
        /// <summary>
        /// Patients that already received a remark and statuses. Execute creates it fresh, so
        /// Execute must run before WriteOffDetailsForPatient.
        /// </summary>
        private IList<Guid> _uniquePatientUidRemarkList;
        /// <summary>
        /// Entries are removed as WriteOffDetailsForPatient handles them, so the map shrinks over
        /// the run.
        /// </summary>
        private Dictionary<Guid, Guid> _uniqueEntityUids;   //<SuperbillUid, PatientUid>
        private UserSpecifiedArguments _userSpecifiedArguments;
		private ObjectContext _objectContext;
		private WorkflowLog _workflowLog;
        /// <summary>
        /// Becomes true once the status loop visits any entry, even if that entry's change returns
        /// false.
        /// </summary>
        public bool WasSuperbillStatusChangeApplied { get; set; }

        public WriteoffBalanceCommand(PrmForm parentForm, IModels models) {
            this._parentForm = parentForm;
            _models = models;
		}

	    public void Setup(ObjectContext objectContext, UserSpecifiedArguments userSpecifiedArguments, WorkflowLog workflowLog) 
		{
			_workflowLog = workflowLog;
			this._userSpecifiedArguments = userSpecifiedArguments;
			this._objectContext = objectContext;
		}

		public WriteoffBalanceResultEnum Execute(IList<Guid> entityUids) 
		{
		    using (new PrmSuspendLayout(_parentForm)) // optimizes this function by disabling drawing while controls are clear and refilled
		    {
                // Counted before the call because the returned map can be empty even when entities
                // were sent.
                int numEntityUidsSelected = entityUids.Count();
                _uniquePatientUidRemarkList = new List<Guid>();
                AR_SuperbillBalanceWriteoffResult result = _models.SuperbillModel.WriteoffBalances(entityUids, _userSpecifiedArguments);
                //  call to writeoff needs total uid count
                //  get dictionary of <superbill uids, patient uids> from result
                if (result.RunAsJob)
                {
                    // A job result skips the patient status preload and the status change.
                    return WriteoffBalanceResultEnum.RunAsJob;
                }

                _uniqueEntityUids = result.Dictionary;
                if (_uniqueEntityUids != null && _uniqueEntityUids.Count > 0)
                {
                    // Loads statuses once per distinct patient rather than once per superbill.
                    _models.PatientStatusModel.LoadAllPatientStatusesForEachPatient(_objectContext, GetListOfUniquePatientUids());
                }

                //  update superbill status if requested
                UpdateSuperbillStatusIfRequested();

                // An empty map after a non-empty selection is reported as continuing in
                // background. A null map falls through to Success.
                if (_uniqueEntityUids != null && _uniqueEntityUids.Count == 0 && numEntityUidsSelected > 0)
                {
                    return WriteoffBalanceResultEnum.ContinuingInBackground;
                }
            }

            return WriteoffBalanceResultEnum.Success;
		}

		public void WriteOffDetailsForPatient(Guid superbillUid) 
		{
			var patientUid = LookupPatientUid(superbillUid);
			if (patientUid == Guid.Empty) 
			{
				return;
			}
            // Stops duplicate remarks and statuses when several superbills share one patient.
            if (!_uniquePatientUidRemarkList.Contains(patientUid))
            {
                _uniquePatientUidRemarkList.Add(patientUid);
                _models.RemarkModel.CreateRemarkPatient(_objectContext, _userSpecifiedArguments.RemarkArguments, patientUid);
                _models.PatientStatusModel.CreateNewPatientStatusesForPatient(_userSpecifiedArguments.PatientStatusUids, patientUid);
		    }
		}

		public void SetUpdateSuperbillsStatusWarningEventHandler(EventHandler<UpdateSuperbillsWarningEventArgs> eventHandler) 
		{
			_models.SuperbillModel.SetUpdateSuperbillsStatusWarningEventHandler(eventHandler);
		}

        private Guid LookupPatientUid(Guid entityUid)
        {
            Guid patientGuidValue;
            // Removing on a hit makes a second call for the same superbill return Guid.Empty, so
            // its caller does nothing.
            if (_uniqueEntityUids != null && _uniqueEntityUids.TryGetValue(entityUid, out patientGuidValue)) 
            {
                _uniqueEntityUids.Remove(entityUid);
                return patientGuidValue;
            }
            return Guid.Empty;
        }

        private IEnumerable<Guid> GetListOfUniquePatientUids()
        {
            var uniquePatientUids = new List<Guid>();
            // Where is lazy and sees the list grow during the loop, so repeated patients are
            // skipped. For the map S1→P1, S2→P1, S3→P2, the result is [P1, P2].
            foreach (var entry in _uniqueEntityUids.Where(entry => !uniquePatientUids.Contains(entry.Value))) 
            {
                uniquePatientUids.Add(entry.Value);
            }
            return uniquePatientUids;
        }

        private void UpdateSuperbillStatusIfRequested()
        {
            if (_userSpecifiedArguments.NewSuperbillStatusUid == Guid.Empty || _uniqueEntityUids == null)
            {
                return;
            }

            // If this lookup yields null, every ApplySuperbillStatusChange call returns false and
            // nothing is saved.
            var status = _models.SuperbillModel.GetListSuperbillStatus(_objectContext, _userSpecifiedArguments.NewSuperbillStatusUid);
            // All status changes share one child context, which is saved once and only if at least
            // one change succeeded.
            using (ObjectContext innerObjectContext = ObjectContextFactory.CreateChildContext(_objectContext, "WriteoffSuperbillBalance.UpdateSuperbillStatusIfRequested"))
            {
                bool saveRequested = false;
                // A null map returns above, so no status change is attempted for it.
                foreach (var keyValuePair in _uniqueEntityUids)
                {
                    WasSuperbillStatusChangeApplied = true;
                    //  this function sets superbill status
                    //  this function will application write history note if just mark as follow up checked
                    if (_models.SuperbillModel.ApplySuperbillStatusChange(innerObjectContext, keyValuePair.Key, status, true, _workflowLog))
                    {
                        saveRequested = true;
                    }
                }
                if (saveRequested)
                {
                    innerObjectContext.SaveChanges();
                }
            }
        }

    }
}
