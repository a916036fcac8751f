/*
 * Fills a read-only legal disclosure and ties the parent edit form's OK button to the agree check
 * box. LoadData loads the text, focuses the box and hooks its change handler before the base load
 * runs.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ProviderIdentity {
    public partial class ControlValidateIDManual : PrmDOUserControl {
        public ControlValidateIDManual() {
            InitializeComponent();

        }

        public override void LoadData() {
            LoadLegalDisclosure();
            checkBoxAgree.Focus();
            checkBoxAgree.CheckedChanged += checkBoxAgree_CheckedChanged;
            base.LoadData();
        }
        private Button OKButton
        {
            // Requires the control to sit on a FormEdit; any other parent form makes this cast
            // throw.
            get { return ((FormEdit)this.ParentForm).OKButton; }
        }
        private void LoadLegalDisclosure()
        {
            String strdefaulttext = "You are certifiying that you are responsible for Verifying this provider’s " +
                "identity and confirming that their NPI is Valid.";
            // Collapses each run of whitespace to one space.
            textLegaldisclosure.Text = Regex.Replace(strdefaulttext, @"\s+", " ");
        }

        private void checkBoxAgree_CheckedChanged(object sender, EventArgs e)
        {
            // Each toggle enables OK only while the box is checked.
            OKButton.Enabled = checkBoxAgree.Checked;
        }
    }
}
