/*
 * Subclass of PrmCheckClearActionStateDataListEditor that passes its four constructor arguments
 * straight to the base and adds only disposal of its own component container.
 */
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.ActionsEngine;

namespace cyviRix.Prm.Client.UI.BaseControls.FormLayoutControls.ActionStateData
{
    public class PrmCheckBoxActionStateDataListEditor : PrmCheckClearActionStateDataListEditor
    {
        private System.ComponentModel.IContainer components;

        public PrmCheckBoxActionStateDataListEditor(
            Control srcCtrl, 
            string xmlDataStr, 
            Control formDesigner,
            IActionService actionService) : base(srcCtrl, xmlDataStr, formDesigner, actionService)
        {

        }

        /// <summary>
        /// Releases components only when it exists, then lets the base class dispose its own
        /// resources.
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
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
