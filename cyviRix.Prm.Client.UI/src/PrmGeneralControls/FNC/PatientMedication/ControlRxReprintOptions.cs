/*
 * Lets the user choose between printing a copy and reprinting a visit medication, and writes that
 * choice onto the bound RelVisitMedication when saved. LoadData picks up the medication from the
 * data object into rvm, so it must run before SaveData or the reason pre-fill can do anything.
 * Switching the radio buttons enables the reason group and may pre-fill it.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.PatientMedication
{
    public partial class ControlRxReprintOptions : PrmDOUserControl
    {
        #region members

        protected RelVisitMedication rvm;
        #endregion

        #region ctors

        public ControlRxReprintOptions()
        {
            this.InitializeComponent();
        }
        #endregion
        #region public

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool b = base.SaveData(bBypassRequiredCheck);

            // Fulfillment fields are cleared only when the base save succeeds and Reprint is
            // chosen; Print a Copy leaves the medication untouched.
            if (rvm != null && b && this.radioBtnReprint.Checked)
            {
                // default;
                rvm.FulfillmentMethod = RelVisitMedication.FulfillmentMethods.None;
                rvm.FulfillmentDateTimeNull = null;
                rvm.FulfillmentSequentialNumberNull = null;

                // Saves the typed reason only while the text box is enabled; otherwise any earlier
                // reason on the medication is cleared.
                if (!this.textBoxRetryReason.Enabled)
                {
                    rvm.ReprintReason = null;
                }
                else
                {
                    rvm.ReprintReason = this.textBoxRetryReason.Text;
                }
            }
            return b;
        }
       

        public override void LoadData()
        {
            // The required reason box gets a hidden label named "Reprint Reason", set before the
            // base load runs.
            this.textBoxRetryReason.Label = new PrmLabel();
            this.textBoxRetryReason.Label.Text = "Reprint Reason";
            this.textBoxRetryReason.Label.Visible = false;

            base.LoadData();

            rvm = this.DataObject.EO as RelVisitMedication;
            this.Modified = true;
        }



        #endregion

        #region private

        private void PopulateReprintReason()
        {
            if (rvm == null)
            {
                return;
            }
 
            // Pre-fills only for ePrescribed medications, only while the reason group is enabled,
            // and never over text already typed.
            if (this.groupBoxReprintReason.Enabled && 
                rvm.FulfillmentMethod == RelVisitMedication.FulfillmentMethods.ePrescribe && 
                string.IsNullOrEmpty(textBoxRetryReason.Text))
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("ePrescribed transmission failed. The prescription was originally transmitted electronically to ");
                string pharmacyName = "";
                // With no pharmacy set, the sentence ends with an empty name; with a master
                // pharmacy ID, the name becomes "Name (ID)".
                if (rvm.MedicationSIG.PharmacyUid != Guid.Empty)
                {
                    pharmacyName = rvm.MedicationSIG.Pharmacy.Name;
                    if(rvm.MedicationSIG.Pharmacy.MasterPharmacyUid != Guid.Empty && !string.IsNullOrEmpty(rvm.MedicationSIG.Pharmacy.MasterPharmacy.PharmacyID))
                    {
                        pharmacyName = pharmacyName + " (" + rvm.MedicationSIG.Pharmacy.MasterPharmacy.PharmacyID + ")";
                    }
                }

                sb.Append(pharmacyName + ".");
                if (rvm.FulfillmentDateTimeNull.HasValue)
                {
                    sb.Append("  Transmitted at ");
                    sb.Append(rvm.FulfillmentDateTime.ToShortDateString() + " " + rvm.FulfillmentDateTime.ToShortTimeString());
                    sb.Append(".");
                }

                textBoxRetryReason.Text = sb.ToString();
            }
        }

        #endregion
        #region events

        private void radioBtnPrintCopy_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing Reprint unchecks Print a Copy, which enables the reason group before the
            // pre-fill check runs.
            this.groupBoxReprintReason.Enabled = !this.radioBtnPrintCopy.Checked;

            PopulateReprintReason();
        }
        #endregion
    }
}
