/*
 * Extends the generic list editor with Acquirer AQN and Viewer AQN check boxes bound to their
 * same-named columns, and moves the inherited notes, inactive and user-defined controls to fit
 * them.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlAddInType : ControlGenericList
    {
        private IContainer components;
        private PrmCheckBox checkAcquirerAQN;
        private PrmCheckBox checkViewerAQN;
        public ControlAddInType() 
            : base()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only repositions inherited controls; their bindings come from the base.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkAcquirerAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkViewerAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            this.SuspendLayout();
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 192);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(54, 82);
            this._textBoxNotes.Size = new System.Drawing.Size(274, 100);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(4, 79);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(112, 192);
            // 
            // checkAcquirerAQN
            // 
            this.checkAcquirerAQN.AutoSize = true;
            this.checkAcquirerAQN.ColumnName = "AcquirerAQN";
            this.checkAcquirerAQN.ControlContextKey = "AcquirerAQN";
            this.checkAcquirerAQN.Location = new System.Drawing.Point(44, 58);
            this.checkAcquirerAQN.Name = "checkAcquirerAQN";
            this.checkAcquirerAQN.Size = new System.Drawing.Size(120, 22);
            this.checkAcquirerAQN.TabIndex = 14;
            this.checkAcquirerAQN.Text = "Acquirer AQN";
            this.checkAcquirerAQN.UseVisualStyleBackColor = true;
            // 
            // checkViewerAQN
            // 
            this.checkViewerAQN.AutoSize = true;
            this.checkViewerAQN.ColumnName = "ViewerAQN";
            this.checkViewerAQN.ControlContextKey = "ViewerAQN";
            this.checkViewerAQN.Location = new System.Drawing.Point(156, 58);
            this.checkViewerAQN.Name = "checkViewerAQN";
            this.checkViewerAQN.Size = new System.Drawing.Size(109, 22);
            this.checkViewerAQN.TabIndex = 15;
            this.checkViewerAQN.Text = "Viewer AQN";
            this.checkViewerAQN.UseVisualStyleBackColor = true;
            // 
            // ControlAddInType
            // 
            this.Controls.Add(this.checkViewerAQN);
            this.Controls.Add(this.checkAcquirerAQN);
            this.Name = "ControlAddInType";
            this.Size = new System.Drawing.Size(332, 216);
            this.Controls.SetChildIndex(this.checkAcquirerAQN, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkViewerAQN, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
