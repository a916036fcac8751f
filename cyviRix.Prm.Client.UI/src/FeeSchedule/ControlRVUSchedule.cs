/*
 * Builds an RVU schedule editor by placing a conversion factor box below the inherited notes field
 * and a group of three GPCI boxes to its right. The inherited name, ID, notes and inactive
 * controls are repositioned in InitializeComponent, and the closing SetChildIndex calls set their
 * stacking order.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.FeeSchedule
{
    /// <summary>
    /// Adds a conversion factor and three GPCI boxes to the generic list editor; with no overrides
    /// here, loading and saving come from ControlGenericList.
    /// </summary>
    public class ControlRVUSchedule : ControlGenericList
    {
        #region Designer

        /// <summary>
        /// Serves as the Label of _textBoxConversionFactor; both are anchored bottom-left, so they
        /// follow the lower edge when the control is resized.
        /// </summary>
        private PrmLabel _labelConversionFactor;
        private PrmTextBox _textBoxConversionFactor;
        /// <summary>
        /// Created with components, so disposing components also disposes this group box.
        /// </summary>
        private PrmGroupBox _groupBoxGPCI;
        private PrmLabel _labelWork;
        private PrmLabel _labelPE;
        private PrmLabel _labelMP;
        /// <summary>
        /// Binding goes by ColumnName (WorkGPCI, PEGPCI, MPGPCI), not by field name; none is
        /// Required and all use CurrencyTwo formatting.
        /// </summary>
        private PrmTextBox _textboxWork;
        private PrmTextBox _textBoxPE;
        private PrmTextBox _textBoxMP;
        /// <summary>
        /// Created first in InitializeComponent so the group box can register with it.
        /// </summary>
        private IContainer components = null;

        public ControlRVUSchedule()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs after components is released, so the inherited controls are disposed last.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._labelConversionFactor = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textBoxConversionFactor = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._groupBoxGPCI = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._labelWork = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPE = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelMP = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textboxWork = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textBoxPE = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textBoxMP = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxConversionFactor)).BeginInit();
            this._groupBoxGPCI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textboxWork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxPE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxMP)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(108, 32);
            this._textBoxName.Name = "_textBoxName";
            // 
            // _labelName
            // 
            this._labelName.Name = "_labelName";
            // 
            // _textExternalID
            // 
            this._textExternalID.Location = new System.Drawing.Point(108, 4);
            this._textExternalID.Name = "_textExternalID";
            // 
            // _labelID
            // 
            this._labelID.Name = "_labelID";
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(4, 140);
            this._checkBoxInactive.Name = "_checkBoxInactive";
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this._textBoxNotes.Location = new System.Drawing.Point(108, 60);
            this._textBoxNotes.Name = "_textBoxNotes";
            this._textBoxNotes.Size = new System.Drawing.Size(284, 44);
            this._textBoxNotes.TabIndex = 2;
            // 
            // _labelNotes
            // 
            this._labelNotes.Name = "_labelNotes";
            // 
            // _labelConversionFactor
            // 
            this._labelConversionFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._labelConversionFactor.Location = new System.Drawing.Point(4, 112);
            this._labelConversionFactor.Name = "_labelConversionFactor";
            this._labelConversionFactor.Size = new System.Drawing.Size(100, 20);
            this._labelConversionFactor.TabIndex = 13;
            this._labelConversionFactor.Text = "Conversion Factor";
            this._labelConversionFactor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textBoxConversionFactor
            // 
            this._textBoxConversionFactor.AcceptsReturn = false;
            this._textBoxConversionFactor.AllowModifiedEvent = true;
            this._textBoxConversionFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this._textBoxConversionFactor.AutoSize = true;
            this._textBoxConversionFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textBoxConversionFactor.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxConversionFactor.ColumnName = "ConversionFactor";
            this._textBoxConversionFactor.ControlContextKey = "ConversionFactor";
            this._textBoxConversionFactor.HideSelection = true;
            this._textBoxConversionFactor.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textBoxConversionFactor.Label = this._labelConversionFactor;
            this._textBoxConversionFactor.Location = new System.Drawing.Point(108, 112);
            this._textBoxConversionFactor.MaxLength = 32767;
            this._textBoxConversionFactor.Modified = false;
            this._textBoxConversionFactor.Multiline = false;
            this._textBoxConversionFactor.Name = "_textBoxConversionFactor";
            this._textBoxConversionFactor.OnEnterValue = null;
            this._textBoxConversionFactor.PasswordChar = '\0';
            this._textBoxConversionFactor.ReadOnly = false;
            this._textBoxConversionFactor.Required = false;
            this._textBoxConversionFactor.SaveWhenModified = false;
            this._textBoxConversionFactor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textBoxConversionFactor.SelectedText = "";
            this._textBoxConversionFactor.SelectionLength = 0;
            this._textBoxConversionFactor.SelectionStart = 0;
            this._textBoxConversionFactor.Size = new System.Drawing.Size(100, 20);
            this._textBoxConversionFactor.TabIndex = 3;
            this._textBoxConversionFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textBoxConversionFactor.ToolTipText = "";
            this._textBoxConversionFactor.WordWrap = true;
            // 
            // _groupBoxGPCI
            // 
            this._groupBoxGPCI.Controls.Add(this._textBoxMP);
            this._groupBoxGPCI.Controls.Add(this._textBoxPE);
            this._groupBoxGPCI.Controls.Add(this._textboxWork);
            this._groupBoxGPCI.Controls.Add(this._labelMP);
            this._groupBoxGPCI.Controls.Add(this._labelPE);
            this._groupBoxGPCI.Controls.Add(this._labelWork);
            this._groupBoxGPCI.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this._groupBoxGPCI.Location = new System.Drawing.Point(400, 4);
            this._groupBoxGPCI.Name = "_groupBoxGPCI";
            this._groupBoxGPCI.Size = new System.Drawing.Size(200, 108);
            this._groupBoxGPCI.TabIndex = 14;
            this._groupBoxGPCI.TabStop = false;
            this._groupBoxGPCI.Text = "Geographic Practice Cost Index (GPCI)";
            this._groupBoxGPCI.ToolTipText = "";
            // 
            // _labelWork
            // 
            this._labelWork.Location = new System.Drawing.Point(8, 24);
            this._labelWork.Name = "_labelWork";
            this._labelWork.Size = new System.Drawing.Size(100, 20);
            this._labelWork.TabIndex = 0;
            this._labelWork.Text = "Work";
            this._labelWork.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPE
            // 
            this._labelPE.Location = new System.Drawing.Point(8, 52);
            this._labelPE.Name = "_labelPE";
            this._labelPE.Size = new System.Drawing.Size(100, 20);
            this._labelPE.TabIndex = 1;
            this._labelPE.Text = "Practice Expense";
            this._labelPE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelMP
            // 
            this._labelMP.Location = new System.Drawing.Point(8, 80);
            this._labelMP.Name = "_labelMP";
            this._labelMP.Size = new System.Drawing.Size(100, 20);
            this._labelMP.TabIndex = 2;
            this._labelMP.Text = "Malpractice";
            this._labelMP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textboxWork
            // 
            this._textboxWork.AcceptsReturn = false;
            this._textboxWork.AllowModifiedEvent = true;
            this._textboxWork.AutoSize = true;
            this._textboxWork.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textboxWork.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textboxWork.ColumnName = "WorkGPCI";
            this._textboxWork.ControlContextKey = "WorkGPCI";
            this._textboxWork.HideSelection = true;
            this._textboxWork.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textboxWork.Label = this._labelWork;
            this._textboxWork.Location = new System.Drawing.Point(112, 24);
            this._textboxWork.MaxLength = 32767;
            this._textboxWork.Modified = false;
            this._textboxWork.Multiline = false;
            this._textboxWork.Name = "_textboxWork";
            this._textboxWork.OnEnterValue = null;
            this._textboxWork.PasswordChar = '\0';
            this._textboxWork.ReadOnly = false;
            this._textboxWork.Required = false;
            this._textboxWork.SaveWhenModified = false;
            this._textboxWork.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textboxWork.SelectedText = "";
            this._textboxWork.SelectionLength = 0;
            this._textboxWork.SelectionStart = 0;
            this._textboxWork.Size = new System.Drawing.Size(80, 20);
            this._textboxWork.TabIndex = 3;
            this._textboxWork.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textboxWork.ToolTipText = "";
            this._textboxWork.WordWrap = true;
            // 
            // _textBoxPE
            // 
            this._textBoxPE.AcceptsReturn = false;
            this._textBoxPE.AllowModifiedEvent = true;
            this._textBoxPE.AutoSize = true;
            this._textBoxPE.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textBoxPE.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxPE.ColumnName = "PEGPCI";
            this._textBoxPE.ControlContextKey = "PEGPCI";
            this._textBoxPE.HideSelection = true;
            this._textBoxPE.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textBoxPE.Label = this._labelPE;
            this._textBoxPE.Location = new System.Drawing.Point(112, 52);
            this._textBoxPE.MaxLength = 32767;
            this._textBoxPE.Modified = false;
            this._textBoxPE.Multiline = false;
            this._textBoxPE.Name = "_textBoxPE";
            this._textBoxPE.OnEnterValue = null;
            this._textBoxPE.PasswordChar = '\0';
            this._textBoxPE.ReadOnly = false;
            this._textBoxPE.Required = false;
            this._textBoxPE.SaveWhenModified = false;
            this._textBoxPE.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textBoxPE.SelectedText = "";
            this._textBoxPE.SelectionLength = 0;
            this._textBoxPE.SelectionStart = 0;
            this._textBoxPE.Size = new System.Drawing.Size(80, 20);
            this._textBoxPE.TabIndex = 4;
            this._textBoxPE.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textBoxPE.ToolTipText = "";
            this._textBoxPE.WordWrap = true;
            // 
            // _textBoxMP
            // 
            this._textBoxMP.AcceptsReturn = false;
            this._textBoxMP.AllowModifiedEvent = true;
            this._textBoxMP.AutoSize = true;
            this._textBoxMP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this._textBoxMP.CharacterCasing = cyviRix.Prm.Client.UI.BaseControls.CharacterCasing.Normal;
            this._textBoxMP.ColumnName = "MPGPCI";
            this._textBoxMP.ControlContextKey = "MPGPCI";
            this._textBoxMP.HideSelection = true;
            this._textBoxMP.InputDataFormatting = cyviRix.Prm.Client.UI.BaseControls.InputDataFormattingType.Money;
            this._textBoxMP.Label = this._labelMP;
            this._textBoxMP.Location = new System.Drawing.Point(112, 80);
            this._textBoxMP.MaxLength = 32767;
            this._textBoxMP.Modified = false;
            this._textBoxMP.Multiline = false;
            this._textBoxMP.Name = "_textBoxMP";
            this._textBoxMP.OnEnterValue = null;
            this._textBoxMP.PasswordChar = '\0';
            this._textBoxMP.ReadOnly = false;
            this._textBoxMP.Required = false;
            this._textBoxMP.SaveWhenModified = false;
            this._textBoxMP.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this._textBoxMP.SelectedText = "";
            this._textBoxMP.SelectionLength = 0;
            this._textBoxMP.SelectionStart = 0;
            this._textBoxMP.Size = new System.Drawing.Size(80, 20);
            this._textBoxMP.TabIndex = 5;
            this._textBoxMP.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this._textBoxMP.ToolTipText = "";
            this._textBoxMP.WordWrap = true;
            // 
            // ControlRVUSchedule
            // 
            this.Controls.Add(this._groupBoxGPCI);
            this.Controls.Add(this._textBoxConversionFactor);
            this.Controls.Add(this._labelConversionFactor);
            this.Name = "ControlRVUSchedule";
            this.Size = new System.Drawing.Size(604, 164);
            this.Controls.SetChildIndex(this._labelConversionFactor, 0);
            this.Controls.SetChildIndex(this._textBoxConversionFactor, 0);
            this.Controls.SetChildIndex(this._groupBoxGPCI, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxConversionFactor)).EndInit();
            this._groupBoxGPCI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._textboxWork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxPE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxMP)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
