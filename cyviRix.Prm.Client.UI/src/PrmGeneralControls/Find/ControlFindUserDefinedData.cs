/*
 * Find panel for user-defined data entries. It adds a single-select find box on "ListFindTable",
 * bound to FindTableUid, below the generic fields. It always shows the search and clear buttons,
 * and it keeps the external id and name texts in plain fields. ExportBusinessObjectName adds the
 * find table filter to the base export name.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindUserDefinedData :
        ControlFindGeneric
    {
        private FindTextControl findFindTable;
        private PrmLabel labelFindTable;
        private System.ComponentModel.IContainer components;

        #region Constructors (1)

        public ControlFindUserDefinedData(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Methods (2)

        // Protected Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        // Private Methods (1) 

        private void InitializeComponent()
        {
            this.findFindTable = new FindTextControl();
            this.labelFindTable = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findFindTable)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Name = "labelExternalId";
            // 
            // textExternalId
            // 
            this.textExternalId.Name = "textExternalId";
            // 
            // labelName
            // 
            this.labelName.Name = "labelName";
            // 
            // textName
            // 
            this.textName.Name = "textFilename";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            // 
            // findFindTable
            // 
            this.findFindTable.AllowModifiedEvent = true;
            this.findFindTable.AlwaysUseDropDown = false;
            this.findFindTable.AutoUseParentDataObject = true;
            this.findFindTable.BackColor = System.Drawing.SystemColors.Control;
            this.findFindTable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.findFindTable.ColumnName = "FindTableUid";
            this.findFindTable.ControlContextKey = "FindTableUid";
            this.findFindTable.FindTableName = "ListFindTable";
            this.findFindTable.IgnoreHandles = null;
            this.findFindTable.Label = this.labelFindTable;
            this.findFindTable.Location = new System.Drawing.Point(120, 88);
            this.findFindTable.Modified = false;
            this.findFindTable.MultiSelect = false;
            this.findFindTable.Name = "findFindTable";
            this.findFindTable.NameColumnName = null;
            this.findFindTable.ReadOnly = false;
            this.findFindTable.RelationStoredProcedure = null;
            this.findFindTable.RelationTable = null;
            this.findFindTable.Required = false;
            this.findFindTable.SaveWhenModified = false;
            this.findFindTable.Size = new System.Drawing.Size(216, 20);
            this.findFindTable.TabIndex = 6;
            this.findFindTable.ToolTipText = "";
            // 
            // labelFindTable
            // 
            this.labelFindTable.Location = new System.Drawing.Point(8, 88);
            this.labelFindTable.Name = "labelFindTable";
            this.labelFindTable.Size = new System.Drawing.Size(100, 20);
            this.labelFindTable.TabIndex = 7;
            this.labelFindTable.Text = "Find Table Entry";
            this.labelFindTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindUserDefinedData
            // 
            this.Controls.Add(this.labelFindTable);
            this.Controls.Add(this.findFindTable);
            this.Name = "ControlFindUserDefinedData";
            this.Size = new System.Drawing.Size(344, 120);
            this.Controls.SetChildIndex(this.findFindTable, 0);
            this.Controls.SetChildIndex(this.labelFindTable, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findFindTable)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Methods
        #region Properties (4)
        public override bool ShowSearchClearButtons
        {
            get { return true; }
        }

        string _externalIdText;
        /// <summary>
        /// Backed by a private field, so the value is whatever was last set here, and null until
        /// then.
        /// </summary>
        public override string ExternalIdText
        {
            get { return _externalIdText; }
            set { _externalIdText = value; }
        }

        string _nameText;
        public override string NameText
        {
            get { return _nameText; }
            set { _nameText = value; }
        }
        public override string ExportBusinessObjectName
        {
            // For example, a base name "Data" with FindTableUid "abc" yields
            // "Data:FindTableUid='abc'".
            get { return String.Format("{0}:FindTableUid='{1}'", base.ExportBusinessObjectName, base.XmlFindAttributes.FindTableUid); }
        }
        #endregion Properties
    }
}
