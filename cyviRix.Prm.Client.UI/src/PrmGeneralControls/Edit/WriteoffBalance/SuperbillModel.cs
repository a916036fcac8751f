/*
 * Sends superbill balance write-offs to the financials endpoint and applies superbill status
 * changes through an update proxy. WriteoffBalances fills the write-off arguments held inside
 * UserSpecifiedArguments with the entity list, current user, machine name and the optional remark,
 * patient status and new status values, then makes one service call. Status changes are a separate
 * path: a status is looked up by uid, then applied per superbill after loading that superbill into
 * the shared proxy.
 */
using System;
using System.Collections.Generic;
using System.Text;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Financials.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance 
{
    #region Superbills
	internal class SuperbillModel : ISuperbillModel 
	{
        /// <summary>
        /// One proxy instance serves every superbill; each LoadSuperbill call points it at the next
        /// one before the change is applied.
        /// </summary>
        private readonly UpdateSuperbills.IUpdateSuperbillsSuperbillProxy _updateSuperbillsSuperbillProxy;

        public SuperbillModel(UpdateSuperbills.IUpdateSuperbillsSuperbillProxy updateSuperbillsSuperbillProxy)
        {
            this._updateSuperbillsSuperbillProxy = updateSuperbillsSuperbillProxy;
        }

        public AR_SuperbillBalanceWriteoffResult WriteoffBalances(IList<Guid> entityUidList, UserSpecifiedArguments userSpecifiedArguments)
		{
            // The args object is changed in place, so the caller's UserSpecifiedArguments also
            // holds these values afterwards.
            var writeoffSuperbillBalanceArguments = userSpecifiedArguments.WriteoffSuperbillBalanceArguments;
            var uids = UidListToString(entityUidList);
		    writeoffSuperbillBalanceArguments.EntityUidList = uids;
            writeoffSuperbillBalanceArguments.EntityType = writeoffSuperbillBalanceArguments.EntityType;
            writeoffSuperbillBalanceArguments.ProcessWriteoffs = true;
            writeoffSuperbillBalanceArguments.CurrentUserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            writeoffSuperbillBalanceArguments.Workstation = System.Environment.MachineName;
            // An empty note becomes null, so an empty string and null reach the service the same
            // way.
            writeoffSuperbillBalanceArguments.SuperBillHistoryNote = string.IsNullOrEmpty(writeoffSuperbillBalanceArguments.SuperBillHistoryNote)
                                                                         ? null
                                                                         : writeoffSuperbillBalanceArguments.SuperBillHistoryNote;
            writeoffSuperbillBalanceArguments.NewSuperbillStatusUid = userSpecifiedArguments.NewSuperbillStatusUid;
            // Without a message, the args keep whatever remark arguments they already held.
            if (userSpecifiedArguments.RemarkArguments != null && userSpecifiedArguments.RemarkArguments.Message != null)
            {
                writeoffSuperbillBalanceArguments.RemarkArguments = userSpecifiedArguments.RemarkArguments;
            }
            // An empty or null status list leaves the args' patient status list untouched.
            if (userSpecifiedArguments.PatientStatusUids != null && userSpecifiedArguments.PatientStatusUids.Count > 0)
            {
                writeoffSuperbillBalanceArguments.PatientStatusUids = userSpecifiedArguments.PatientStatusUids;
            }

            // The endpoint is resolved from the application's dependency service on every call.
            var softwareServicesClient = PrmApplication.ApplicationContext.DependencyService.GetInstance<IFinancialsClientEndpoint>();

            AR_SuperbillBalanceWriteoffResult result = softwareServicesClient.SuperbillBalanceWriteoff(writeoffSuperbillBalanceArguments);
            return result;
		}

		public ListSuperbillStatus GetListSuperbillStatus(Neo.Core.ObjectContext objectContext, Guid superbillStatusGuid) 
		{
			// Guid.Empty means no status was chosen and yields null without any lookup.
			if (superbillStatusGuid != Guid.Empty) 
			{
				var listSuperbillStatusFactory = new ListSuperbillStatusFactory(objectContext);
				return listSuperbillStatusFactory.FindObject(superbillStatusGuid);
			}
           
			return null;
		}

		public bool ApplySuperbillStatusChange(Neo.Core.ObjectContext objectContext, Guid superbillUid, ListSuperbillStatus superbillStatus, bool markAsFollowUp, Framework.Reporting.WorkflowLog workflowLog)
		{
			// A null status returns false before anything is loaded, so callers have nothing to
			// save for it.
			if (superbillStatus == null) 
			{
				return false;
			}
			_updateSuperbillsSuperbillProxy.LoadSuperbill(objectContext, superbillUid);

			//Note: the superbill status is set in this call
            return _updateSuperbillsSuperbillProxy.ApplySuperbillStatusChange(objectContext, superbillStatus, markAsFollowUp, workflowLog);
		}

		/// <summary>
		/// Uses +=, so each call adds another subscription; nothing here removes handlers.
		/// </summary>
		public void SetUpdateSuperbillsStatusWarningEventHandler(EventHandler<UpdateSuperbills.UpdateSuperbillsWarningEventArgs> eventHandler) 
		{
			_updateSuperbillsSuperbillProxy.UpdateSuperbillStatusWarning += eventHandler;
		}

        /// <summary>
        /// Joins uids with commas and no spaces in enumeration order. For uids A, B, C the result
        /// is "A,B,C", and an empty sequence gives an empty string.
        /// </summary>
        private static string UidListToString(IEnumerable<Guid> uids)
        {
            StringBuilder sb = new StringBuilder();
            foreach (Guid uid in uids)
            {
                if (sb.Length > 0)
                {
                    sb.Append(',');
                }
                sb.Append(uid);
            }
            return sb.ToString();
        }
	}
	#endregion
}
