/*
 * Action-list editor that the property editor builds for PrmCheckBox controls and later reads back
 * through Actions. It adds no behaviour: the constructor hands the source control, the current
 * action-list string and the form designer to PrmCheckClearActionListEditor.
 */
using Prm.Client.UtilityLibrary;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmCheckBoxActionListEditor : PrmCheckClearActionListEditor
    {

        #region Designer-generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public PrmCheckBoxActionListEditor(Control srcCtrl, string xmlDataStr, Control formDesigner)
            : base(srcCtrl, xmlDataStr, formDesigner)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
