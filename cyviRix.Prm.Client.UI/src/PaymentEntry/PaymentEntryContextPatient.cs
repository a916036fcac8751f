/*
 * Shows the birth date of the patient picked in the lookup, and raises OnOpenAccount when the
 * Account link is clicked. Lookup changes call UpdateUI, which passes the selected entity on as a
 * ViewFindPatient, or as null if it is of another type.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    public partial class PaymentEntryContextPatient : PrmDOUserControl
    {

        public event EventHandler OnOpenAccount;

        public PaymentEntryContextPatient()
        {
            InitializeComponent();
        }

        private void findPatient_ModifiedChanged(object sender, EventArgs e)
        {
            UpdateUI();
        }


        public void UpdateUI()
        {
            BusinessObject.ViewFindPatient patient = findPatient.SelectedEntityObject as BusinessObject.ViewFindPatient;
            UpdateUI(patient);
        }

        private void lblAccount_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (OnOpenAccount != null)
            {
                // Raised with null event arguments, and only when a handler is attached.
                OnOpenAccount(this, null);
            }
        }

        public void UpdateUI(BusinessObject.ViewFindPatient patient)
        {
            if (patient != null)
            {
                // The date is shown in short-date form only if Uty.IsValidDate accepts that same
                // text; otherwise the label is blanked.
                lblShowDOB.Text =  (Uty.IsValidDate(patient.Birthdate.ToString("d")) ? patient.Birthdate.ToString("d") : "");
            }
            else
            {
                lblShowDOB.Text = "";
            }

        }
    }
}
