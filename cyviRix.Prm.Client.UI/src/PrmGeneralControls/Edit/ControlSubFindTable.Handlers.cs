using System;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlSubFindTable
    {
        /// <summary>
        /// Picking another find table switches the item lookup to that table.
        /// </summary>
        private void findTextControlFindTableUid_SelectionChanged(object sender, EventArgs e)
        {
            ListFindTable findTable = new ListFindTableFactory(this.Context).FindObject(findTextControlFindTableUid.SelectedGuid);
            if (findTable != null)
                SetFindControl(findTable.Id);
        }
    }
}
