/*
 * Action-list editor that the property editor builds for MobileFindDiagnosis controls and later
 * reads back through Actions. It adds no behaviour of its own: the constructor hands the source
 * control, the current action-list string and the form designer to PrmCheckClearActionListEditor.
 */
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using Prm.Client.UtilityLibrary;
using System.ComponentModel;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class FindDiagnosisActionListEditor : PrmCheckClearActionListEditor
    {

        #region Designer-generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FindDiagnosisActionListEditor(Control srcCtrl, string xmlDataStr, Control formDesigner)
            : base(srcCtrl, xmlDataStr, formDesigner)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container only when disposing and when it exists, then lets
            // the base clean up.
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
