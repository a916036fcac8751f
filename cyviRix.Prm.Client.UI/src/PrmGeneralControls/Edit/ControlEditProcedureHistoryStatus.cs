/*
 * Edits a procedure history status entry, with two lookup fields for a LOINC code and a SNOMED
 * concept ID. When the SNOMED selection changes, the handler copies the selected item's external
 * ID onto the edited object, or clears it.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlEditProcedureHistoryStatus : ControlGenericList
    {
        public ControlEditProcedureHistoryStatus()
        {
            InitializeComponent();           
        }

        private void findSnomedConceptId_SelectionChanged(object sender, EventArgs e)
        {
            // Anything other than a ListProcedureHistoryStatus, including null, leaves nothing to
            // update.
            ListProcedureHistoryStatus lstob = DataObject.GO as ListProcedureHistoryStatus;
            if (lstob != null)
            {
                if (findSnomedConceptId.SelectedItems.Count > 0)
                {
                    // Only the first selected item counts; with two selected, the second is
                    // ignored.
                    lstob.SnomedConceptID = findSnomedConceptId.SelectedItems.Item(0).ExternalId;
                }
                else
                {
                    // An emptied selection clears the stored ID rather than keeping the old one.
                    lstob.SnomedConceptID = null;
                }
            }
        }
    }

}
