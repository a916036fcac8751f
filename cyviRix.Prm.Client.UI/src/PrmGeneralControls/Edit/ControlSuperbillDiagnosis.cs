/*
 * Wraps one diagnosis finder that fills the whole control. When the user picks an entry, it copies
 * that entry onto the bound data object's editable diagnosis. Inside a superbill form, it also
 * enables the accept button. DiagnosisCode reads the code back from the data object.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit {
    public partial class ControlSuperbillDiagnosis : PrmDOUserControl {
        public ControlSuperbillDiagnosis() {
            InitializeComponent();
        }

        public string DiagnosisCode {
            get {
                IDiagnosis diag = (SuperbillDiagnosis)this.DataObject.GO;
                // Falls back to Code9 only when Code10 is null; an empty Code10 is still returned.
                return diag.Code10 == null ? diag.Code9 : diag.Code10;
            }
        }

        private void findTextDiagnosis_SelectionChanged(object sender, EventArgs e) {
            IDiagnosis diag = (IDiagnosis)this.DataObject.EO;
            IDiagnosis selectedDiag = (IDiagnosis)this.findTextDiagnosis.SelectedEntityObject;
            IMO_ICD_Helper.MapDiagnosis(diag, selectedDiag);
            // The accept button is enabled only when the control sits on a FormSuperbill, and that
            // form's AcceptButton must be a PrmButton for the cast to succeed.
            if (this.ParentForm is PrmGeneralForms.Edit.FormSuperbill) { 
                ((PrmButton)((PrmGeneralForms.Edit.FormSuperbill)this.ParentForm).AcceptButton).Enabled = true;
            }
        }
    }
}
