/*
 * Find panel for map records that adds from/to table pickers, from/to item pickers and a
 * substitution text box to the generic find fields. Choosing a table in either table picker runs
 * SetItemTable, which points the matching item picker at that table's name and enables it.
 * GenerateControlContext gathers each non-empty selection into a ControlContext. ModifyDialog
 * hands that context to the edit form it opens, so a new or edited map starts from the current
 * search choices. The edit form's content comes from the dialog type reported by the FindDBAccess
 * given to the constructor.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindMap.
	/// </summary>
    public partial class ControlFindMap : ControlFindGeneric
    {
        #region Data Elements

        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlTableTo;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlTableFrom;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlItemFrom;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findTextControlItemTo;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxSubs;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelSubs;

        #endregion

        public ControlFindMap(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

		// --------------------------------------------------------------------------------
		/// <summary>
		/// Determines if the user wants to create a new item or edit an existing item. 
		/// </summary>
		/// <param name="guid">Guid to be passed by reference. The guid of the selected map will be sent back via reference.</param>
		/// <returns>True if a change was made, false otherwise.</returns>
		// --------------------------------------------------------------------------------
		public override bool ModifyDialog(ref Guid guid)
		{
			// Check for permissions
			SecurityMask securityMask = PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission(this.XmlFindAttributes.FindTableUid);
			// An empty guid means a new map, so the New permission is checked; any other guid is
			// an edit and needs Modify. Without the right permission the method returns false
			// before any form is built.
			if (guid == Guid.Empty)
			{
				if (!securityMask.New)
					return false;
			}
			else
			{
				if (!securityMask.Modify)
					return false;
			}

            // Resolved from the configured business object name; LoadDataObject uses this type
            // with the load procedure to load the record for guid.
            System.Type type = global::Framework.Activation.TypeResolver.GetTypeWithPartialName(this.XmlFindAttributes.BusinessObjectName, true);

			// The modifyDialog to bring up is on the FindDBAccess
			// Get the type of the modify dialog
			System.Type modifyDialogType = FindDBAccess.GetModifyDialogType();

			// The modify dialog type is created through its parameterless constructor and must
			// derive from PrmDOUserControl or the cast throws; FormEdit is disposed when the using
			// block ends, whichever return is taken.
			using (FormEdit control = new FormEdit(this.XmlFindAttributes.FindDialogCaption, guid, (PrmDOUserControl) System.Activator.CreateInstance(modifyDialogType)))
			{
				control.IsReadOnly = this.ReadOnly;
				// The UI name is preferred; when it is empty the find table name is shown instead.
				control.ItemName = Uty.IsStringEmpty(this.XmlFindAttributes.UIName) ? this.XmlFindAttributes.FindTableName : this.XmlFindAttributes.UIName;
				control.ControlContext = GenerateControlContext();

				if (control.ControlContext == null)
				{
					control.ControlContext = GenerateControlContext();
				}
				
				// The record is loaded after the context is set and before the dialog is shown.
				control.LoadDataObject(this.XmlFindAttributes.LoadStoredProcedure, type, guid);
                if (control.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    // The guid is written back only when a guid column is configured; otherwise
                    // the caller's guid stays as passed, yet OK still returns true.
                    if (this.XmlFindAttributes.GuidColumn != null && this.XmlFindAttributes.GuidColumn.Length > 0)
                        guid = control.Guid;
					return true;
                }
			}

			return false;
		}

		/// <summary>
		/// Generates a ControlContext for the current ControlFindMap
		/// </summary>
		/// <returns>The generated ControlContext, or null if it can't be generated</returns>
		public override ControlContext GenerateControlContext()
		{
			// Starts from the base context, or a fresh one when the base gives none, so the result
			// is never null.
			ControlContext controlContext = base.GenerateControlContext();

			if (controlContext == null)
			{
				controlContext = new ControlContext();
			}
			
			// Each value is added only when set: empty text or Guid.Empty leaves its key out
			// rather than storing a blank. The map-source entries use Add with two false flags,
			// while the table entries are wrapped in ControlContextValue.
			if (prmTextBoxSubs.Text.Length > 0)
				controlContext.Add("MapItemMapSource.SubstitutionText", prmTextBoxSubs.Text, false, false);

			if (findTextControlItemFrom.SelectedGuid != System.Guid.Empty)
				controlContext.Add("MapItemMapSource.FindTableFromItemUid",findTextControlItemFrom.SelectedGuid, false, false);

			if (findTextControlItemTo.SelectedGuid != System.Guid.Empty)
				controlContext.Add("MapItemMapSource.FindTableToItemUid", findTextControlItemTo.SelectedGuid, false, false);

			if (findTextControlTableFrom.SelectedGuid != System.Guid.Empty)
			{
				ControlContextValue ccv = new ControlContextValue(findTextControlTableFrom.SelectedGuid);
				controlContext.Add("FindTableFromUid", ccv);
			}

			if (findTextControlTableTo.SelectedGuid != System.Guid.Empty)
			{
				ControlContextValue ccv = new ControlContextValue(findTextControlTableTo.SelectedGuid);
				controlContext.Add("FindTableToUid", ccv);
			}

			
			return controlContext;
		}

        private void findTextControlTableFrom_SelectionChanged(object sender, EventArgs e)
        {
            SetItemTable(findTextControlTableFrom, findTextControlItemFrom);
        }

        private void findTextControlTableTo_SelectionChanged(object sender, EventArgs e)
        {
            SetItemTable(findTextControlTableTo, findTextControlItemTo);
        }

        /// <summary>
        /// The item box finds in the table chosen in the table box; with no table chosen it is
        /// cleared and disabled.
        /// </summary>
        private void SetItemTable(FindTextControl tableControl, FindTextControl itemControl)
        {
            // An unset table, or a guid with no matching ListFindTable, leaves the name empty,
            // which clears and disables the item picker below.
            string tableName = string.Empty;
            if (tableControl.SelectedGuid != Guid.Empty)
            {
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListFindTable findTable = context.GetObjectFromTable<ListFindTable>(tableControl.SelectedGuid);
                    if (findTable != null)
                        tableName = findTable.Name;
                }
            }

            // Clearing only when the name changes keeps a chosen item when the same table is
            // picked again but drops an item from the old table when another is chosen: moving
            // from table A to table B clears the item, A to A does not.
            if (itemControl.FindTableName != tableName)
                itemControl.Clear();
            itemControl.FindTableName = tableName;
            itemControl.Enabled = tableName.Length > 0;
        }

        #region Clean up any resources being used.
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.findTextControlTableTo = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlTableFrom = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlItemFrom = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlItemTo = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTextBoxSubs = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelSubs = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTableTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTableFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlItemFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlItemTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSubs)).BeginInit();
            this.SuspendLayout();
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 214);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(207, 214);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(207, 234);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(7, 234);
            // 
            // findTextControlTableTo
            // 
            this.findTextControlTableTo.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlTableTo.ColumnName = "FindTableToUid";
            this.findTextControlTableTo.ControlContextKey = "FindTableToUid";
            this.findTextControlTableTo.FindTableName = "ListFindTable";
            this.findTextControlTableTo.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findTextControlTableTo.LabelText = "Map To Table";
            this.findTextControlTableTo.Location = new System.Drawing.Point(254, 63);
            this.findTextControlTableTo.Name = "findTextControlTableTo";
            this.findTextControlTableTo.Size = new System.Drawing.Size(242, 42);
            this.findTextControlTableTo.TabIndex = 16;
            this.findTextControlTableTo.ToolTipText = "Table name to map to";
            this.findTextControlTableTo.SelectionChanged += new System.EventHandler(this.findTextControlTableTo_SelectionChanged);
            // 
            // findTextControlTableFrom
            // 
            this.findTextControlTableFrom.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlTableFrom.ColumnName = "FindTableFromUid";
            this.findTextControlTableFrom.ControlContextKey = "FindTableFromUid";
            this.findTextControlTableFrom.FindTableName = "ListFindTable";
            this.findTextControlTableFrom.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findTextControlTableFrom.LabelText = "Map From Table";
            this.findTextControlTableFrom.Location = new System.Drawing.Point(6, 63);
            this.findTextControlTableFrom.Name = "findTextControlTableFrom";
            this.findTextControlTableFrom.Size = new System.Drawing.Size(242, 45);
            this.findTextControlTableFrom.TabIndex = 15;
            this.findTextControlTableFrom.ToolTipText = "Table name to map from";
            this.findTextControlTableFrom.SelectionChanged += new System.EventHandler(this.findTextControlTableFrom_SelectionChanged);
            // 
            // findTextControlItemFrom
            // 
            this.findTextControlItemFrom.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlItemFrom.ColumnName = "MapItemMapSource.FindTableItemFromUid";
            this.findTextControlItemFrom.ControlContextKey = "MapItemMapSource.FindTableItemFromUid";
            this.findTextControlItemFrom.Enabled = false;
            this.findTextControlItemFrom.FindTableName = "";
            this.findTextControlItemFrom.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findTextControlItemFrom.LabelText = "Item Contained In \'From\' Table";
            this.findTextControlItemFrom.Location = new System.Drawing.Point(8, 114);
            this.findTextControlItemFrom.Name = "findTextControlItemFrom";
            this.findTextControlItemFrom.Size = new System.Drawing.Size(242, 45);
            this.findTextControlItemFrom.TabIndex = 17;
            this.findTextControlItemFrom.ToolTipText = "Item in table";
            // 
            // findTextControlItemTo
            // 
            this.findTextControlItemTo.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlItemTo.ColumnName = "MapItemMapSource.FindTableToItemUid";
            this.findTextControlItemTo.ControlContextKey = "MapItemMapSource.FindTableToItemUid";
            this.findTextControlItemTo.Enabled = false;
            this.findTextControlItemTo.FindTableName = "";
            this.findTextControlItemTo.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
            this.findTextControlItemTo.LabelText = "Item Contained In \'To\' Table";
            this.findTextControlItemTo.Location = new System.Drawing.Point(254, 114);
            this.findTextControlItemTo.Name = "findTextControlItemTo";
            this.findTextControlItemTo.Size = new System.Drawing.Size(242, 45);
            this.findTextControlItemTo.TabIndex = 18;
            this.findTextControlItemTo.ToolTipText = "Item in table";
            // 
            // prmTextBoxSubs
            // 
            this.prmTextBoxSubs.ColumnName = "MapItemMapSource.SubstitutionText";
            this.prmTextBoxSubs.ControlContextKey = "MapItemMapSource.SubstitutionText";
            this.prmTextBoxSubs.Label = this.prmLabelSubs;
            this.prmTextBoxSubs.Location = new System.Drawing.Point(10, 181);
            this.prmTextBoxSubs.Name = "prmTextBoxSubs";
            this.prmTextBoxSubs.Size = new System.Drawing.Size(244, 27);
            this.prmTextBoxSubs.TabIndex = 19;
            // 
            // prmLabelSubs
            // 
            this.prmLabelSubs.AutoSize = true;
            this.prmLabelSubs.Location = new System.Drawing.Point(10, 161);
            this.prmLabelSubs.Name = "prmLabelSubs";
            this.prmLabelSubs.Size = new System.Drawing.Size(86, 13);
            this.prmLabelSubs.TabIndex = 20;
            this.prmLabelSubs.Text = "Substitution Text";
            this.prmLabelSubs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindMap
            // 
            this.Controls.Add(this.prmLabelSubs);
            this.Controls.Add(this.prmTextBoxSubs);
            this.Controls.Add(this.findTextControlItemTo);
            this.Controls.Add(this.findTextControlItemFrom);
            this.Controls.Add(this.findTextControlTableTo);
            this.Controls.Add(this.findTextControlTableFrom);
            this.Name = "ControlFindMap";
            this.Size = new System.Drawing.Size(500, 258);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.findTextControlTableFrom, 0);
            this.Controls.SetChildIndex(this.findTextControlTableTo, 0);
            this.Controls.SetChildIndex(this.findTextControlItemFrom, 0);
            this.Controls.SetChildIndex(this.findTextControlItemTo, 0);
            this.Controls.SetChildIndex(this.prmTextBoxSubs, 0);
            this.Controls.SetChildIndex(this.prmLabelSubs, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTableTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlTableFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlItemFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlItemTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxSubs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
