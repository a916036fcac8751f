using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Care plan oversight (CPO) care management. Its payer check is shared with CCM: a definition
    /// is saved without a care management payer only when the user confirms.
    /// </summary>
    public class ControlCareManagementCPO : PrmDOUserControl
    {
        public static bool ValidateThatInsuranceHasCcmPayer(ObjectContext objectContext, Guid patientUid, bool hideDialogForTesting = false)
        {
            if (PatientCareManagementService.InsuranceHasCcmPayer(objectContext, patientUid))
                return true;

            var result = DialogResult.Cancel;
            if (!hideDialogForTesting)
            {
                result = MessageBox.Show("There are no active CCM/CPO Plans for this patient. Do you wish to continue?", "CCM/CPO Plans Check",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            }
            return result == DialogResult.OK;
        }
    }
}
