/*
 * Searches two kinds of records in one grid and tells them apart by the ForeignKeyIndex column: 1
 * marks a dynamic procedure note and 2 a user defined template. The panel builds its own ID and
 * name boxes and gives them to the base class through the ExternalIdText, NameText,
 * ExternalIDControl and NameControl overrides. Two type check boxes narrow each search in
 * AppendFindQualifier, and OnClear sets both back to checked. OnModify reads the active row's
 * index to choose the factory and editor, and sets GUID only when the edit dialog is accepted.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

using Neo.Core.Qualifiers;
using Neo.Core;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// This control is derived from the Find Control Base, it is used to find 
    /// dynamic procedure notes and user defined templates.
    /// </summary>
    public class ControlFindDpnAndUdt : ControlFindBase
    {
        private PrmLabel _labelID;
        private PrmTextBox _textExternalID;
        private PrmTextBox _textName; 
        private PrmLabel _labelName;
		PrmCheckBox checkIncludeInactive;
        /// <summary>
        /// checkDpn and checkUdt have no ColumnName; they change the search through
        /// AppendFindQualifier.
        /// </summary>
        PrmCheckBox checkDpn;
        PrmCheckBox checkUdt;
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// ControlFindDpnAndUdt
		/// </summary>
		/// <param name="findDBAccess"></param>
        public ControlFindDpnAndUdt (FindDBAccess findDBAccess) : base (findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The tab order runs ID (1), name (3), DPN (6), UDT (7), then inactive (8). The inactive
        /// box sits beside the DPN box at x=199.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkUdt = new PrmCheckBox();
            this.checkDpn = new PrmCheckBox();
            this._labelID = new PrmLabel();
            this._textExternalID = new PrmTextBox();
            this._textName = new PrmTextBox();
            this._labelName = new PrmLabel();
            this.checkIncludeInactive = new PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textName)).BeginInit();
            this.SuspendLayout();

            // checkUdt 
            this.checkUdt.Checked = true;
            this.checkUdt.CheckState = CheckState.Checked;
            this.checkUdt.ControlContextKey = "Inactive";
            this.checkUdt.Location = new System.Drawing.Point (9, 91);
            this.checkUdt.Name = "checkUdt";
            this.checkUdt.Size = new System.Drawing.Size (184, 16);
            this.checkUdt.TabIndex = 7;
            this.checkUdt.Text = "Include User Defined Templates";
            // checkDpn
            this.checkDpn.Checked = true;
            this.checkDpn.CheckState = CheckState.Checked;
            this.checkDpn.ControlContextKey = "Inactive";
            this.checkDpn.Location = new System.Drawing.Point (9, 69);
            this.checkDpn.Name = "checkDpn";
            this.checkDpn.Size = new System.Drawing.Size (184, 16);
            this.checkDpn.TabIndex = 6;
            this.checkDpn.Text = "Include Dynamic Procedure Notes";
            // _labelID
            this._labelID.Location = new System.Drawing.Point (8, 8);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size (58, 20);
            this._labelID.TabIndex = 0;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = ContentAlignment.MiddleLeft;
            // _textExternalID
            this._textExternalID.ColumnName = "ExternalID";
            this._textExternalID.ControlContextKey = "ExternalID";
            this._textExternalID.Label = this._labelID;
            this._textExternalID.Location = new System.Drawing.Point (72, 8);
            this._textExternalID.Mask = null;
            this._textExternalID.Name = "_textExternalID";
            this._textExternalID.OnEnterValue = null;
            this._textExternalID.Size = new System.Drawing.Size (90, 20);
            this._textExternalID.TabIndex = 1;
            this._textExternalID.ToolTipText = "enter the id";
            // _textName
            this._textName.ColumnName = "Name";
            this._textName.ControlContextKey = "Name";
            this._textName.Label = this._labelName;
            this._textName.Location = new System.Drawing.Point (72, 34);
            this._textName.Mask = null;
            this._textName.Name = "_textName";
            this._textName.OnEnterValue = null;
            this._textName.Size = new System.Drawing.Size (274, 20);
            this._textName.TabIndex = 3;
            this._textName.ToolTipText = "enter the name";
            // _labelName
            this._labelName.Location = new System.Drawing.Point (8, 34);
            this._labelName.Name = "_labelName";
            this._labelName.Size = new System.Drawing.Size (152, 20);
            this._labelName.TabIndex = 2;
            this._labelName.Text = "Name";
            this._labelName.TextAlign = ContentAlignment.MiddleLeft;
            // checkIncludeInactive
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.Location = new System.Drawing.Point (199, 69);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size (184, 16);
            this.checkIncludeInactive.TabIndex = 8;
            this.checkIncludeInactive.Text = "Include inactive items in search";

            this.Controls.Add (this.checkUdt);
            this.Controls.Add (this.checkDpn);
            this.Controls.Add(this._labelID);
            this.Controls.Add(this._textExternalID);
            this.Controls.Add(this._textName);
            this.Controls.Add(this._labelName);
            this.Controls.Add(this.checkIncludeInactive);

            this.Name = "ControlFindDpnAndUdt";
            this.Size = new System.Drawing.Size (382, 116);
            ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		/// <summary>
		/// ExternalIdText
		/// </summary>
        public override string ExternalIdText
        {
            get
            {
                // This is the same box that ExternalIDControl returns, so the text property and
                // the control property both point at one field.
                return this._textExternalID.Text;
            }
            set
            {
                this._textExternalID.Text = value;
            }
        }

		/// <summary>
		/// NameText
		/// </summary>
        public override string NameText
        {
            get
            {
                // NameText and NameControl both use _textName, so text set here is what the base
                // sees in the name control.
                return this._textName.Text;
            }
            set
            {
                this._textName.Text = value;
            }
        }

		/// <summary>
		/// NameControl
		/// </summary>
        protected override Control NameControl
        {
            get
            {
                return this._textName;
            }
        }

		/// <summary>
		/// ExternalIDControl
		/// </summary>
        protected override Control ExternalIDControl
        {
            get
            {
                return this._textExternalID;
            }
        }

		/// <summary>
		/// OnModify
		/// </summary>
		/// <param name="selectedGuid"></param>
		/// <returns></returns>
        public override bool OnModify (Guid selectedGuid)
        {
            PrmDOForm form = null;
            try
            {
                // The ForeignKeyIndex cell is parsed as a base-10 integer, and the cell must hold
                // a string. A value of 1 opens the DPN editor; any other value, including 0 from a
                // null cell, opens the UDT editor.
                int index = Convert.ToInt32 ((string) Spread.GetCellValueByName (Spread.ActiveRowIndex, this.XmlFindAttributes.ForeignKeyIndexColumn), 10);
                // pdo wraps whichever entity the chosen factory returns, so FormEdit receives the
                // same wrapper type for either kind.
                PrmDataObject pdo;
                // The dialog is shown inside this using block, so the context stays alive while
                // the object is being edited.
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    if (index == 1 /*1 == DPN*/)
                    {
                        // The factory is bound to the context opened above, so the found note
                        // stays attached to it while the dialog edits it.
                        UserPRMFactory dpnFactory = new UserPRMFactory (context);
                        UserPRM dpn = dpnFactory.FindObject (selectedGuid);
                        pdo = new PrmDataObject (dpn);
                        form = new FormEdit ("Modify Dynamic Procedure Note", pdo, new PrmGeneralControls.Edit.ControlUser());
                    }
                    else /*2 == UDT*/
                    {
                        // This branch handles index 2 and every other index, so the template
                        // factory is asked for the GUID.
                        ListUserGroupFactory udtFactory = new ListUserGroupFactory (context);
                        ListUserGroup udt = udtFactory.FindObject (selectedGuid);
                        pdo = new PrmDataObject (udt);
                        form = new FormEdit ("Modify User Defined Template", pdo, new PrmGeneralControls.Edit.ControlUserGroup());
                    }
                    // Only OK records the selected GUID and reports a change. Cancel falls through
                    // and returns false.
                    if (form.ShowDialog (Parent) == DialogResult.OK)
                    {
                        // GUID is set only after OK, so after a cancel the control keeps its
                        // earlier GUID.
                        GUID = selectedGuid;
                        return true;
                    }
                }
            }
            finally
            {
                // The form is null if the lookup threw before it was created. Otherwise it is
                // disposed on every path.
                if (form != null)
                {
                    form.Dispose();
                }
            }
            return false;
        }

		/// <summary>
		/// OnClear
		/// </summary>
        public override void OnClear()
        {
            // The type boxes are set after the base clear has run.
            base.OnClear();
            // Both type boxes start checked, so clearing restores them to include both kinds.
            this.checkDpn.Checked = true;
            this.checkUdt.Checked = true;
        }

		/// <summary>
		/// AppendFindQualifier
		/// </summary>
		/// <param name="qualifier"></param>
		/// <param name="udfParameters"></param>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // The base conditions go in first, and the type exclusions are added to them. For
            // example, unchecking only the DPN box appends ForeignKeyIndex <> 1, which keeps the
            // templates (index 2) and drops the notes.
            base.AppendFindQualifier(qualifier, udfParameters);
            // Each unchecked box excludes its ForeignKeyIndex (1 for DPN, 2 for UDT). With both
            // unchecked, only rows with another index remain.
            if (!checkDpn.Checked)
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, 1);
            if (!checkUdt.Checked)
                qualifier.AppendCondition("ForeignKeyIndex", DynamicQualifier.ComparisonType.NotEqual, 2);
        }
        
    }
}
