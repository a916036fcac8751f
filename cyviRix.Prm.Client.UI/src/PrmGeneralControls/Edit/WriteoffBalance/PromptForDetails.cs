/*
 * Shows a modal dialog where the user picks write-off details. On OK, it turns the dialog's
 * choices into a UserSpecifiedArguments object that callers read through the property. A remark is
 * created in the supplied object context before the dialog opens and handed to the control. The
 * same remark object is later wrapped in the remark arguments, so anything typed into it travels
 * with them. Prompt must run before UserSpecifiedArguments is read, which stays null until a
 * prompt ends with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.FrameworkBO.Financials.Writeoff;
using cyviRix.FrameworkBO.Services.Financials.Models;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.WriteoffBalance
{
    internal class PromptForDetails : IPromptForDetails
    {
        private readonly PrmForm _parentForm;
        private readonly IModels _models;
        /// <summary>
        /// Null before any prompt and after a cancelled one; replaced with a new object on each OK.
        /// </summary>
        private UserSpecifiedArguments _userSpecifiedArguments;

        public PromptForDetails(PrmForm parentForm, IModels models) 
        {
            this._parentForm = parentForm;
            _models = models;
        }

        public bool Prompt(ObjectContext objectContext, IList<Guid> selectedEntityUids, AR_SuperbillBalanceWriteoffEntityTypeEnum entityType, WriteoffTypeEnum writeoffType) 
        {
            // Cleared first so that a cancel leaves no arguments from an earlier prompt behind.
            _userSpecifiedArguments = null;
            
            // The nested using blocks dispose both the form and the control on every exit,
            // including the early return after OK.
            using (ControlSelectWriteoffDetails control = new ControlSelectWriteoffDetails())
            {
                using (FormEdit form = new FormEdit("Select Writeoff Details", Guid.Empty, control, true)) 
                {
                    Remark remark = _models.RemarkModel.CreateRemark(objectContext);
                    control.Init(remark, true, true, RemarkTypes.Billing, writeoffType);
                    control.SelectedEntityUids = (List<Guid>)selectedEntityUids;
                    control.SelectedEntityType = entityType;
                    if (form.ShowDialog(_parentForm) == DialogResult.OK) 
                    {
                        // Built while the control is still alive, since the using blocks dispose
                        // it right after the return.
                        _userSpecifiedArguments = CreateWriteoffBalanceArguments(control, remark);
                        return true;
                    }
                }
            }
            return false;
        }

        public UserSpecifiedArguments UserSpecifiedArguments 
        {
            get { return _userSpecifiedArguments; }
        }

        private static UserSpecifiedArguments CreateWriteoffBalanceArguments(ControlSelectWriteoffDetails controlSelectWriteoffDetails, Remark remark)
        {
            // Copies the credit types, batch, note, follow-up flag and entity type off the
            // control, along with the chosen patient statuses and new superbill status.
            SelectedItemsCollection statuses = controlSelectWriteoffDetails.PatientStatus();
            var remarkArguments = new RemarkArguments(remark);
            var superbillStatusChangeArguments = new UserSpecifiedArguments
            {
                WriteoffSuperbillBalanceArguments = new AR_SuperbillBalanceWriteoffArgs
                {
                    InsuranceWriteoffCreditTypeUid = controlSelectWriteoffDetails.insuranceWriteoffCreditTypeUid,
                    PatientWriteoffCreditTypeUid = controlSelectWriteoffDetails.patientWriteoffCreditTypeUid,
                    BatchUid = controlSelectWriteoffDetails.arBatchUid,
                    SuperBillHistoryNote = controlSelectWriteoffDetails.superbillNote,
                    SuperBillFollowup = controlSelectWriteoffDetails.isFollowUpActionNote,
                    EntityType = controlSelectWriteoffDetails.SelectedEntityType,
                },
                PatientStatusUids = GetGuidList(statuses),
                RemarkArguments = remarkArguments,
                NewSuperbillStatusUid = controlSelectWriteoffDetails.SuperbillStatus()
            };
            return superbillStatusChangeArguments;
        }

        /// <summary>
        /// An empty selection gives an empty list, not null, so SuperbillModel skips patient
        /// statuses because the count is zero.
        /// </summary>
        private static List<Guid> GetGuidList(SelectedItemsCollection selectedItemsCollection)
        {
            var guidList = new List<Guid>();
            foreach (SelectedItem s in selectedItemsCollection) 
            {
                guidList.Add(s.GuidKey);
            }
            return guidList;
        }
    }
}
