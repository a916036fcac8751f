/*
 * Asks for one patient through a single required find control that looks up ViewFindPatient. The
 * selection is exposed as SelectedPatientUid, and SaveData refuses to let the dialog close until a
 * patient is picked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Asks for the patient a new superbill is made for (Track Superbill Procedures, New Superbill).
    /// SelectedPatientUid is read after the dialog closed with OK.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlPatientNewSuperbill : PrmDOUserControl
    {
        private FindTextControl findPatient;

        public ControlPatientNewSuperbill()
        {
            InitializeComponent();
        }

        public Guid SelectedPatientUid
        {
            get { return findPatient.SelectedGuid; }
        }

        /// <summary>
        /// A patient must be chosen before the dialog can close with OK.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Guid.Empty means nothing is selected. The message, the focus and the false result
            // keep the dialog open whatever bBypassRequiredCheck says.
            if (findPatient.SelectedGuid == Guid.Empty)
            {
                MessageBox.Show(this, "Please select a patient for the new superbill.", "Patient Superbill", MessageBoxButtons.OK, MessageBoxIcon.Information);
                findPatient.Focus();
                return false;
            }
            return true;
        }

        private void InitializeComponent()
        {
            this.findPatient = new FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // findPatient
            // 
            this.findPatient.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.findPatient.AutoUseParentDataObject = false;
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findPatient.LabelText = "Patient";
            this.findPatient.Location = new Point(8, 12);
            this.findPatient.Name = "findPatient";
            this.findPatient.Required = true;
            this.findPatient.Size = new Size(340, 20);
            this.findPatient.TabIndex = 0;
            // 
            // ControlPatientNewSuperbill
            // 
            this.Controls.Add(this.findPatient);
            this.Name = "ControlPatientNewSuperbill";
            this.Size = new Size(360, 48);
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
