/*
 * Lets the user pick the header-footer definition for the vaccine form and choose between the
 * printer dialog and a print preview. LoadData fills the finder from the parent form's Guid, and
 * HeaderFooterInfo looks up the chosen entry in the caller's context. The checkbox handlers and
 * property setters keep the two boxes opposite.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System.Data.SqlClient;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    public partial class ControlVaccineAdminHeaderInfoSelector : PrmDOUserControl
    {
        public ControlVaccineAdminHeaderInfoSelector()
        {
            InitializeComponent();
        }

        public override void LoadData()
        {
            base.LoadData();
            LoadDefaultHeaderInfo();

            // Flags the control as modified whenever the parent form's Guid is not Guid.Empty.
            Modified = ParentDOForm.Guid != Guid.Empty;
        }

        private void LoadDefaultHeaderInfo()
        {
            findTextControlHeaderInfo.LoadData(ParentDOForm.Guid);
        }

        public ListVaccineAdminHeaderInfo HeaderFooterInfo(ObjectContext context)
        {
            if (findTextControlHeaderInfo.SelectedGuid != Guid.Empty)
            {
                ListVaccineAdminHeaderInfoFactory f = new ListVaccineAdminHeaderInfoFactory(context);

                return f.FindObject(findTextControlHeaderInfo.SelectedGuid);
            }
            // Null means nothing is selected, so callers must handle a missing definition.
            return null;
        }

        public bool ShowPrinterDialog
        {
            get
            {
                return prmCheckBoxShowPrinterDialog.Checked;
            }
            set
            {
                prmCheckBoxShowPrinterDialog.Checked = value;
                // Calling the handler directly sets the preview box to the opposite value even
                // when the assigned value matches the current state.
                prmCheckBoxShowPrinterDialog_CheckedChanged(this, EventArgs.Empty);
            }
        }

        public bool PrintPreview
        {
            get
            {
                return prmCheckBoxPrintPreview.Checked;
            }
            set
            {
                prmCheckBoxPrintPreview.Checked = value;
                prmCheckBoxPrintPreview_CheckedChanged(this, EventArgs.Empty);
            }
        }

        private void prmCheckBoxShowPrinterDialog_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler sets the other box to its negation, so checking this box clears print
            // preview.
            prmCheckBoxPrintPreview.Checked = !prmCheckBoxShowPrinterDialog.Checked;
        }

        private void prmCheckBoxPrintPreview_CheckedChanged(object sender, EventArgs e)
        {
            prmCheckBoxShowPrinterDialog.Checked = !prmCheckBoxPrintPreview.Checked;
        }
    }
}
