/*
 * Declares a rule-group control whose constructor runs InitializeComponent. That method sets only
 * the name and size while the inherited _textBoxAQN is held between BeginInit and EndInit and
 * layout is suspended, so one layout pass runs at the end.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Adds only a designer name and size (729 x 204) to ControlPrmRuleControlGroupBase.
    /// </summary>
    public class ControlPrmAction : ControlPrmRuleControlGroupBase
    {
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips straight to
        /// base.Dispose.
        /// </summary>
        private IContainer components = null;

        public ControlPrmAction()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes only this class's designer container; base.Dispose disposes the inherited child
        /// controls.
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
            ((System.ComponentModel.ISupportInitialize)(this._textBoxAQN)).BeginInit();
            this.SuspendLayout();
            // 
            // ControlPrmAction
            // 
            this.Name = "ControlPrmAction";
            this.Size = new System.Drawing.Size(729, 204);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxAQN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
