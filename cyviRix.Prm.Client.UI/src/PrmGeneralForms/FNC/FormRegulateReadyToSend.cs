/*
 * Offers a choice of whether a note's prescriptions and lab orders are sent after saving. The
 * constructor leaves both boxes unchecked and disabled, Init enables the ready ones, and the
 * caller reads the two properties after OK closes the form.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms.FNC
{
    public partial class FormRegulateReadyToSend : PrmDOForm
    {
        public FormRegulateReadyToSend()
        {
            InitializeComponent();
            this.SetCaption("Send Options", null);
            prmCheckBoxPrescriptionsReadyToBeSent.Checked = false;
            prmCheckBoxPrescriptionsReadyToBeSent.Enabled = false;
            prmCheckBoxLabOrdersReadyToBeSent.Enabled = false;
            prmCheckBoxLabOrdersReadyToBeSent.Checked = false;
        }

        /// <summary>
        /// A true flag enables its box and pre-checks it; a false flag leaves it disabled and
        /// unchecked.
        /// </summary>
        public void Init(bool rdyToPrescribe, bool rdyToSendLabOrder)
        {
            prmCheckBoxPrescriptionsReadyToBeSent.Enabled = rdyToPrescribe;
            prmCheckBoxPrescriptionsReadyToBeSent.Checked = rdyToPrescribe;
            prmCheckBoxLabOrdersReadyToBeSent.Enabled = rdyToSendLabOrder;
            prmCheckBoxLabOrdersReadyToBeSent.Checked = rdyToSendLabOrder;
        }

        public bool PrescriptionsCanBeSent
        {
            // Reads the box live, so it reflects any unchecking by the user.
            get { return prmCheckBoxPrescriptionsReadyToBeSent.Checked; }
        }

        public bool LabOrdersCanBeSent
        {
            get { return prmCheckBoxLabOrdersReadyToBeSent.Checked; }
        }

        private void prmButtonOK_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult.
            this.Close();
        }
    }
}
