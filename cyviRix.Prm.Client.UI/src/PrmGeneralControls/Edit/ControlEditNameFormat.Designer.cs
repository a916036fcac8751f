namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UI.BaseControls.Standard;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class ControlEditNameFormat
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlEditNameFormat));
            this.prmLabelNameFormatTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBoxNameFormatTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmCompletionTextBox();
            this.prmMacroCompletionTextBox = new PrmMacroCompletionTextBox();
            this.findTextControlNameFormatType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmButtonTest = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmLabelNameFormatType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNameFormatTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmMacroCompletionTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlNameFormatType)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Size = new System.Drawing.Size(487, 20);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._checkBoxInactive.Location = new System.Drawing.Point(10, 163);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this._textBoxNotes.Size = new System.Drawing.Size(523, 87);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.checkUserDefined.Location = new System.Drawing.Point(116, 163);
            // 
            // buttonTranslate
            // 
            this.buttonTranslate.Location = new System.Drawing.Point(552, 32);
            // 
            // prmLabelNameFormatTemplate
            // 
            this.prmLabelNameFormatTemplate.AutoSize = true;
            this.prmLabelNameFormatTemplate.Location = new System.Drawing.Point(5, 234);
            this.prmLabelNameFormatTemplate.Name = "prmLabelNameFormatTemplate";
            this.prmLabelNameFormatTemplate.Size = new System.Drawing.Size(120, 13);
            this.prmLabelNameFormatTemplate.TabIndex = 15;
            this.prmLabelNameFormatTemplate.Text = " Name Format Template";
            this.prmLabelNameFormatTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBoxNameFormatTemplate
            // 
            this.prmTextBoxNameFormatTemplate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmTextBoxNameFormatTemplate.AutoTrimText = false;
            this.prmTextBoxNameFormatTemplate.ColumnName = "NameFormat";
            this.prmTextBoxNameFormatTemplate.CompletionList = ((System.Collections.Generic.List<BaseControls.Standard.PrmToolTipListBoxItem>)(resources.GetObject("prmTextBoxNameFormatTemplate.CompletionList")));
            this.prmTextBoxNameFormatTemplate.CompletionStringEndingCharacters = "";
            this.prmTextBoxNameFormatTemplate.CompletionStringStartingCharacters = "";
            this.prmTextBoxNameFormatTemplate.ControlContextKey = "NameFormat";
            this.prmTextBoxNameFormatTemplate.Label = this.prmLabelNameFormatTemplate;
            this.prmTextBoxNameFormatTemplate.Location = new System.Drawing.Point(158, 229);
            this.prmTextBoxNameFormatTemplate.Name = "prmTextBoxNameFormatTemplate";
            this.prmTextBoxNameFormatTemplate.Required = true;
            this.prmTextBoxNameFormatTemplate.Size = new System.Drawing.Size(348, 35);
            this.prmTextBoxNameFormatTemplate.TabIndex = 16;
            this.prmTextBoxNameFormatTemplate.MaxRowsVisible = 6;
            this.prmTextBoxNameFormatTemplate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // findTextControlNameFormatType
            // 
            this.findTextControlNameFormatType.Actions = null;
            this.findTextControlNameFormatType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlNameFormatType.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlNameFormatType.ColumnName = "NameFormatTypeUid";
            this.findTextControlNameFormatType.ControlContextKey = "NameFormatTypeUid";
            this.findTextControlNameFormatType.FindTableName = "ListNameFormatType";
            this.findTextControlNameFormatType.Label = this.prmLabelNameFormatType;
            this.findTextControlNameFormatType.LabelText = "";
            this.findTextControlNameFormatType.Location = new System.Drawing.Point(158, 195);
            this.findTextControlNameFormatType.Name = "findTextControlNameFormatType";
            this.findTextControlNameFormatType.Required = true;
            this.findTextControlNameFormatType.Size = new System.Drawing.Size(419, 20);
            this.findTextControlNameFormatType.TabIndex = 17;
            this.findTextControlNameFormatType.ToolTipText = "Find Name Format Type";
            this.findTextControlNameFormatType.SelectionChanged += new System.EventHandler(this.findTextControlNameFormatType_SelectionChanged);
            // 
            // prmButtonTest
            // 
            this.prmButtonTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmButtonTest.Location = new System.Drawing.Point(512, 228);
            this.prmButtonTest.Name = "prmButtonTest";
            this.prmButtonTest.Size = new System.Drawing.Size(66, 22);
            this.prmButtonTest.TabIndex = 18;
            this.prmButtonTest.Text = "Test";
            this.prmButtonTest.ToolTipText = "Test Name Format Template";
            this.prmButtonTest.UseVisualStyleBackColor = true;
            this.prmButtonTest.Click += new System.EventHandler(this.prmButtonTest_Click);
            // 
            // prmLabelNameFormatType
            // 
            this.prmLabelNameFormatType.AutoSize = true;
            this.prmLabelNameFormatType.Location = new System.Drawing.Point(7, 199);
            this.prmLabelNameFormatType.Name = "prmLabelNameFormatType";
            this.prmLabelNameFormatType.Size = new System.Drawing.Size(97, 13);
            this.prmLabelNameFormatType.TabIndex = 20;
            this.prmLabelNameFormatType.Text = "Name Format Type";
            this.prmLabelNameFormatType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmMacroCompletionTextBox
            // 
            this.prmMacroCompletionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.prmMacroCompletionTextBox.AutoTrimText = false;
            this.prmMacroCompletionTextBox.Location = new System.Drawing.Point(158, 400);
            this.prmMacroCompletionTextBox.Name = "prmMacroCompletionTextBox";
            this.prmMacroCompletionTextBox.Required = true;
            this.prmMacroCompletionTextBox.MaximumSize = new System.Drawing.Size(32000, 32000);
            this.prmMacroCompletionTextBox.Size = new System.Drawing.Size(348, 100);
            this.prmMacroCompletionTextBox.TabIndex = 21;
            this.prmMacroCompletionTextBox.Multiline = true;
            this.prmMacroCompletionTextBox.AcceptsReturn = true;
            this.prmMacroCompletionTextBox.Height = 100;
            this.prmMacroCompletionTextBox.MaxLength = 299;
            this.prmMacroCompletionTextBox.MaxRowsVisible = 7;
            // 
            // ControlEditNameFormat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmLabelNameFormatType);
            this.Controls.Add(this.prmButtonTest);
            this.Controls.Add(this.findTextControlNameFormatType);
            this.Controls.Add(this.prmTextBoxNameFormatTemplate);
            this.Controls.Add(this.prmLabelNameFormatTemplate);
            this.Controls.Add(this.prmMacroCompletionTextBox);
            this.Name = "ControlEditNameFormat";
            this.Size = new System.Drawing.Size(588, 631);
            this.Controls.SetChildIndex(this.prmLabelNameFormatTemplate, 0);
            this.Controls.SetChildIndex(this.prmTextBoxNameFormatTemplate, 0);
            this.Controls.SetChildIndex(this.findTextControlNameFormatType, 0);
            this.Controls.SetChildIndex(this.prmMacroCompletionTextBox, 0);
            this.Controls.SetChildIndex(this.prmButtonTest, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this.prmLabelNameFormatType, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxNameFormatTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmMacroCompletionTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlNameFormatType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNameFormatTemplate;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCompletionTextBox prmTextBoxNameFormatTemplate;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlNameFormatType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButtonTest;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelNameFormatType;
        private cyviRix.Prm.Client.UI.BaseControls.PrmMacroCompletionTextBox prmMacroCompletionTextBox;
    }
}
