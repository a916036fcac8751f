/*
 * Builds an edit form for a laboratory order record on top of the generic list editor, moving the
 * inherited name, ID, notes and checkbox fields and adding lab-specific ones. Each added field is
 * bound to a data column through its ColumnName and ControlContextKey. The constructor builds the
 * layout. InitDOControl then receives the data object and, only after the base has handled it,
 * adds a control-type entry to the form-layout lookup's context.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public class ControlLaboratoryOrder : ControlGenericList
    {
        #region Components

        private System.ComponentModel.IContainer components = null;
        private PrmLabel labelLaboratory;
        private FindTextControl findTextControl1;
        private PrmLabel labelOrderCode;
        private PrmTextBox textOrderCode;
        private PrmLabel labelCPTList;
        private PrmTextBox textCPTList;
        private PrmLabel labelInstructions;
        private PrmTextBox textInstructions;
        private PrmLabel labelLabData;
        private PrmTextBox textLabData;
        private PrmCheckBox prmCheckBox1;
        private FindTextControl findAttachmentType;
        private PrmLabel labelAttachmentType;
        private PrmLabel prmLabel1;
        private PrmLabel prmLabelAQN;
        /// <summary>
        /// Form-layout lookup over ListFormLayout. Its search context is extended in InitDOControl
        /// rather than at design time.
        /// </summary>
        private FindTextControl findTextControlAQN;
        #endregion

        #region Construction and Destruction

        /// <summary>
        /// Primary Constructor for this control
        /// </summary>
        public ControlLaboratoryOrder()
        {
            InitializeComponent();
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Always call the original from the base.
            base.InitDOControl(dataObjectParm);

            // Sepcial controls, like a FindTextControl need to be updated dynamically
            // now that context is known.  Override the InitDOControl and do FindTextControl(s)
            findTextControlAQN.ControlContext.Add("UIControlTypeUid", SystemGuid.UIControlType_DataInput, true, false);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never creates the components container, so it stays null
            // and only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Each SetChildIndex(…, 0) moves that control to the front of the z-order, so the last one
        /// set ends up topmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelLaboratory = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControl1 = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelOrderCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textOrderCode = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelCPTList = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textCPTList = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelInstructions = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textInstructions = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelLabData = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textLabData = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmCheckBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.findAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelAttachmentType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelAQN = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findTextControlAQN = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrderCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCPTList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLabData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlAQN)).BeginInit();
            this.SuspendLayout();
            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(123, 75);
            this._textBoxName.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxName.Size = new System.Drawing.Size(432, 25);
            // 
            // _labelName
            // 
            this._labelName.Location = new System.Drawing.Point(3, 80);
            this._labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _textExternalID
            // 
            this._textExternalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._textExternalID.Location = new System.Drawing.Point(123, 11);
            this._textExternalID.Margin = new System.Windows.Forms.Padding(4);
            this._textExternalID.Size = new System.Drawing.Size(104, 25);
            // 
            // _labelID
            // 
            this._labelID.Location = new System.Drawing.Point(3, 16);
            this._labelID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // _checkBoxInactive
            // 
            this._checkBoxInactive.Location = new System.Drawing.Point(3, 544);
            this._checkBoxInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(123, 443);
            this._textBoxNotes.Margin = new System.Windows.Forms.Padding(4);
            this._textBoxNotes.Size = new System.Drawing.Size(432, 79);
            // 
            // _labelNotes
            // 
            this._labelNotes.Location = new System.Drawing.Point(3, 443);
            this._labelNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(123, 544);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // labelLaboratory
            // 
            this.labelLaboratory.AutoSize = true;
            this.labelLaboratory.Location = new System.Drawing.Point(3, 111);
            this.labelLaboratory.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLaboratory.Name = "labelLaboratory";
            this.labelLaboratory.Size = new System.Drawing.Size(57, 13);
            this.labelLaboratory.TabIndex = 14;
            this.labelLaboratory.Text = "Laboratory";
            this.labelLaboratory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControl1
            // 
            this.findTextControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControl1.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControl1.ColumnName = "LaboratoryUid";
            this.findTextControl1.ControlContextKey = "LaboratoryUid";
            this.findTextControl1.FindTableName = "ListLaboratory";
            this.findTextControl1.Label = this.labelLaboratory;
            this.findTextControl1.Location = new System.Drawing.Point(123, 107);
            this.findTextControl1.Margin = new System.Windows.Forms.Padding(4);
            this.findTextControl1.Name = "findTextControl1";
            this.findTextControl1.Required = true;
            this.findTextControl1.Size = new System.Drawing.Size(432, 25);
            this.findTextControl1.TabIndex = 15;
            this.findTextControl1.ToolTipText = "";
            // 
            // labelOrderCode
            // 
            this.labelOrderCode.AutoSize = true;
            this.labelOrderCode.Location = new System.Drawing.Point(3, 47);
            this.labelOrderCode.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOrderCode.Name = "labelOrderCode";
            this.labelOrderCode.Size = new System.Drawing.Size(61, 13);
            this.labelOrderCode.TabIndex = 16;
            this.labelOrderCode.Text = "Order Code";
            this.labelOrderCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textOrderCode
            // 
            this.textOrderCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textOrderCode.ColumnName = "LabOrderCode";
            this.textOrderCode.ControlContextKey = "LabOrderCode";
            this.textOrderCode.Label = this.labelOrderCode;
            this.textOrderCode.Location = new System.Drawing.Point(123, 43);
            this.textOrderCode.Margin = new System.Windows.Forms.Padding(4);
            this.textOrderCode.Name = "textOrderCode";
            this.textOrderCode.Required = true;
            this.textOrderCode.Size = new System.Drawing.Size(432, 25);
            this.textOrderCode.TabIndex = 17;
            // 
            // labelCPTList
            // 
            this.labelCPTList.AutoSize = true;
            this.labelCPTList.Location = new System.Drawing.Point(3, 241);
            this.labelCPTList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCPTList.Name = "labelCPTList";
            this.labelCPTList.Size = new System.Drawing.Size(47, 13);
            this.labelCPTList.TabIndex = 18;
            this.labelCPTList.Text = "CPT List";
            this.labelCPTList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textCPTList
            // 
            this.textCPTList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCPTList.ColumnName = "CPTList";
            this.textCPTList.ControlContextKey = "CPTList";
            this.textCPTList.Label = this.labelCPTList;
            this.textCPTList.Location = new System.Drawing.Point(123, 237);
            this.textCPTList.Margin = new System.Windows.Forms.Padding(4);
            this.textCPTList.Name = "textCPTList";
            this.textCPTList.Size = new System.Drawing.Size(432, 25);
            this.textCPTList.TabIndex = 19;
            // 
            // labelInstructions
            // 
            this.labelInstructions.AutoSize = true;
            this.labelInstructions.Location = new System.Drawing.Point(3, 268);
            this.labelInstructions.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelInstructions.Name = "labelInstructions";
            this.labelInstructions.Size = new System.Drawing.Size(61, 13);
            this.labelInstructions.TabIndex = 20;
            this.labelInstructions.Text = "Instructions";
            this.labelInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textInstructions
            // 
            this.textInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textInstructions.ColumnName = "Instructions";
            this.textInstructions.ControlContextKey = "Instructions";
            this.textInstructions.Label = this.labelInstructions;
            this.textInstructions.Location = new System.Drawing.Point(123, 269);
            this.textInstructions.Margin = new System.Windows.Forms.Padding(4);
            this.textInstructions.Multiline = true;
            this.textInstructions.Name = "textInstructions";
            this.textInstructions.Size = new System.Drawing.Size(432, 79);
            this.textInstructions.TabIndex = 21;
            // 
            // labelLabData
            // 
            this.labelLabData.AutoSize = true;
            this.labelLabData.Location = new System.Drawing.Point(3, 355);
            this.labelLabData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLabData.Name = "labelLabData";
            this.labelLabData.Size = new System.Drawing.Size(51, 13);
            this.labelLabData.TabIndex = 22;
            this.labelLabData.Text = "Lab Data";
            this.labelLabData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textLabData
            // 
            this.textLabData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textLabData.ColumnName = "LaboratoryDataXml";
            this.textLabData.ControlContextKey = "LaboratoryDataXml";
            this.textLabData.Label = this.labelLabData;
            this.textLabData.Location = new System.Drawing.Point(123, 356);
            this.textLabData.Margin = new System.Windows.Forms.Padding(4);
            this.textLabData.Multiline = true;
            this.textLabData.Name = "textLabData";
            this.textLabData.Size = new System.Drawing.Size(432, 79);
            this.textLabData.TabIndex = 23;
            // 
            // prmCheckBox1
            // 
            this.prmCheckBox1.AutoSize = true;
            this.prmCheckBox1.ColumnName = "AutoSendOrder";
            this.prmCheckBox1.ControlContextKey = "AutoSendOrder";
            this.prmCheckBox1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.prmCheckBox1.Location = new System.Drawing.Point(123, 205);
            this.prmCheckBox1.Margin = new System.Windows.Forms.Padding(4);
            this.prmCheckBox1.Name = "prmCheckBox1";
            this.prmCheckBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.prmCheckBox1.Size = new System.Drawing.Size(29, 17);
            this.prmCheckBox1.TabIndex = 24;
            this.prmCheckBox1.Text = " ";
            this.prmCheckBox1.UseVisualStyleBackColor = true;
            // 
            // findAttachmentType
            // 
            this.findAttachmentType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findAttachmentType.BackColor = System.Drawing.SystemColors.Control;
            this.findAttachmentType.ColumnName = "AttachmentTypeUid";
            this.findAttachmentType.ControlContextKey = "AttachmentTypeUid";
            this.findAttachmentType.FindTableName = "ListAttachmentType";
            this.findAttachmentType.Label = this.labelAttachmentType;
            this.findAttachmentType.Location = new System.Drawing.Point(123, 139);
            this.findAttachmentType.Margin = new System.Windows.Forms.Padding(4);
            this.findAttachmentType.Name = "findAttachmentType";
            this.findAttachmentType.Size = new System.Drawing.Size(432, 25);
            this.findAttachmentType.TabIndex = 25;
            this.findAttachmentType.ToolTipText = "";
            // 
            // labelAttachmentType
            // 
            this.labelAttachmentType.AutoSize = true;
            this.labelAttachmentType.Location = new System.Drawing.Point(3, 143);
            this.labelAttachmentType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelAttachmentType.Name = "labelAttachmentType";
            this.labelAttachmentType.Size = new System.Drawing.Size(88, 13);
            this.labelAttachmentType.TabIndex = 26;
            this.labelAttachmentType.Text = "Attachment Type";
            this.labelAttachmentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(3, 208);
            this.prmLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(86, 13);
            this.prmLabel1.TabIndex = 27;
            this.prmLabel1.Text = "Auto Send Order";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelAQN
            // 
            this.prmLabelAQN.AutoSize = true;
            this.prmLabelAQN.Location = new System.Drawing.Point(3, 174);
            this.prmLabelAQN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.prmLabelAQN.Name = "prmLabelAQN";
            this.prmLabelAQN.Size = new System.Drawing.Size(65, 13);
            this.prmLabelAQN.TabIndex = 29;
            this.prmLabelAQN.Text = "Form Layout";
            this.prmLabelAQN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlAQN
            // 
            this.findTextControlAQN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findTextControlAQN.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlAQN.ColumnName = "LaboratoryOrderFormUid";
            this.findTextControlAQN.ControlContextKey = "LaboratoryOrderFormUid";
            this.findTextControlAQN.FindTableName = "ListFormLayout";
            this.findTextControlAQN.Label = this.prmLabelAQN;
            this.findTextControlAQN.Location = new System.Drawing.Point(123, 172);
            this.findTextControlAQN.Margin = new System.Windows.Forms.Padding(4);
            this.findTextControlAQN.Name = "findTextControlAQN";
            this.findTextControlAQN.Size = new System.Drawing.Size(432, 25);
            this.findTextControlAQN.TabIndex = 28;
            this.findTextControlAQN.ToolTipText = "";
            // 
            // ControlLaboratoryOrder
            // 
            this.Controls.Add(this.prmLabelAQN);
            this.Controls.Add(this.findTextControlAQN);
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.labelAttachmentType);
            this.Controls.Add(this.findAttachmentType);
            this.Controls.Add(this.prmCheckBox1);
            this.Controls.Add(this.labelLabData);
            this.Controls.Add(this.textLabData);
            this.Controls.Add(this.labelInstructions);
            this.Controls.Add(this.textInstructions);
            this.Controls.Add(this.labelCPTList);
            this.Controls.Add(this.textCPTList);
            this.Controls.Add(this.findTextControl1);
            this.Controls.Add(this.labelLaboratory);
            this.Controls.Add(this.labelOrderCode);
            this.Controls.Add(this.textOrderCode);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlLaboratoryOrder";
            this.Size = new System.Drawing.Size(560, 571);
            this.Controls.SetChildIndex(this.textOrderCode, 0);
            this.Controls.SetChildIndex(this.labelOrderCode, 0);
            this.Controls.SetChildIndex(this.labelLaboratory, 0);
            this.Controls.SetChildIndex(this.findTextControl1, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.textCPTList, 0);
            this.Controls.SetChildIndex(this.labelCPTList, 0);
            this.Controls.SetChildIndex(this.textInstructions, 0);
            this.Controls.SetChildIndex(this.labelInstructions, 0);
            this.Controls.SetChildIndex(this.textLabData, 0);
            this.Controls.SetChildIndex(this.labelLabData, 0);
            this.Controls.SetChildIndex(this.prmCheckBox1, 0);
            this.Controls.SetChildIndex(this.findAttachmentType, 0);
            this.Controls.SetChildIndex(this.labelAttachmentType, 0);
            this.Controls.SetChildIndex(this.prmLabel1, 0);
            this.Controls.SetChildIndex(this.findTextControlAQN, 0);
            this.Controls.SetChildIndex(this.prmLabelAQN, 0);
            ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOrderCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCPTList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textLabData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findAttachmentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlAQN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
