/*
 * An action-list editor that adds no behaviour of its own: the constructor passes the source
 * control, the XML data string and the form designer straight to its base class.
 */
using System.ComponentModel;
using System.Windows.Forms;


namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmRadioButtonActionListEditor : PrmCheckClearActionListEditor
    {
        private IContainer components = null;
        public PrmRadioButtonActionListEditor(Control srcCtrl, string xmlDataStr, Control formDesigner) : base(srcCtrl, xmlDataStr, formDesigner)
        {
        }
        /// <summary>
        /// Releases the components container only when disposing explicitly, then lets the base
        /// editor clean up.
        /// </summary>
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
    }
}
