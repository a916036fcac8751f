using System;
using cyviRix.Prm.Client.UI.BaseControls;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace fyiReporting.RdlDesign
{
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.UtilityLibrary;
    using Neo.Core;

    
    [DesignTimeVisible(false)]
    public class ControlFindRdlColumns : ControlFindBase
    {
        private System.ComponentModel.IContainer components = null;
        protected PrmTextBox textName;
        protected PrmLabel labelName;
        protected PrmTextBox textExternalId;
        protected PrmLabel labelExternalId;
       
        public ControlFindRdlColumns()
        {
            this.InitializeComponent();
        }

        public ControlFindRdlColumns(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            this.InitializeComponent();
        }

        public override string ExternalIdText
        {
            get { return this.textExternalId.Text; }
            set { this.textExternalId.Text = value; }
        }

        public override string NameText
        {
            get { return this.textName.Text; }
            set { this.textName.Text = value; }
        }

        protected override Control NameControl
        {
            get { return this.textName; }
        }

        protected override Control ExternalIDControl
        {
            get { return this.textExternalId; }
        }

        public override bool AllowDelete(System.Guid guid)
        {
            return false;
        }

        public override bool AllowNew
        {
            get { return false; }
        }

        public override Type SpreadType
        {
            get { return typeof(PrmSpreadSingleSheetXml); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private PrmLabel labelDataType;
        private PrmTextBox textSqlDataType;

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private void InitializeComponent()
        {
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelDataType = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textSqlDataType = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSqlDataType)).BeginInit();
            this.SuspendLayout();
            // 
            // textName
            // 
            this.textName.ColumnName = "Name";
            this.textName.ControlContextKey = "Name";
            this.textName.Label = this.labelName;
            this.textName.Location = new System.Drawing.Point(150, 33);
            this.textName.Mask = null;
            this.textName.Name = "textName";
            this.textName.OnEnterValue = null;
            this.textName.Size = new System.Drawing.Size(288, 20);
            this.textName.TabIndex = 7;
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(7, 33);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(119, 20);
            this.labelName.TabIndex = 6;
            this.labelName.Text = "Report Column Name";
            this.labelName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "ExternalID";
            this.textExternalId.ControlContextKey = "ExternalID";
            this.textExternalId.Label = this.labelExternalId;
            this.textExternalId.Location = new System.Drawing.Point(150, 5);
            this.textExternalId.Mask = null;
            this.textExternalId.Name = "textExternalId";
            this.textExternalId.OnEnterValue = null;
            this.textExternalId.Size = new System.Drawing.Size(84, 20);
            this.textExternalId.TabIndex = 5;
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(7, 5);
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Size = new System.Drawing.Size(44, 20);
            this.labelExternalId.TabIndex = 4;
            this.labelExternalId.Text = "ID";
            this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDataType
            // 
            this.labelDataType.Location = new System.Drawing.Point(7, 63);
            this.labelDataType.Name = "labelDataType";
            this.labelDataType.Size = new System.Drawing.Size(119, 20);
            this.labelDataType.TabIndex = 8;
            this.labelDataType.Text = "SQL Data Type";
            this.labelDataType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textSqlDataType
            // 
            this.textSqlDataType.ColumnName = "SqlDataType";
            this.textSqlDataType.ControlContextKey = "SqlDataType";
            this.textSqlDataType.Location = new System.Drawing.Point(150, 63);
            this.textSqlDataType.Name = "textSqlDataType";
            this.textSqlDataType.Size = new System.Drawing.Size(288, 20);
            this.textSqlDataType.TabIndex = 9;

            // 
            // ControlFindRdlColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textSqlDataType);
            this.Controls.Add(this.labelDataType);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textExternalId);
            this.Controls.Add(this.labelExternalId);
            
            this.Name = "ControlFindRdlColumns";
            this.Size = new System.Drawing.Size(450, 94);


            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSqlDataType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
