using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The dialog that edits one address history entry.
    /// </summary>
    public class FormAddressHistory : FormEdit
    {
        public FormAddressHistory(string title, PrmDataObject dataObject, PrmDOUserControl control)
            : base(title, dataObject, control)
        {
        }
    }
}
