/*
 * Edits drug funding source entries purely through the inherited generic list editor.
 * InitializeComponent only creates an empty component container, which Dispose releases when
 * disposing before calling the base class.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlAdminDrugFundingSource : ControlGenericList
    {
        private IContainer components;

        public ControlAdminDrugFundingSource()
        {
            InitializeComponent();
        }

        #region Dispose Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
