/*
 * A record of type SubFindTable is edited here: a required picker chooses the lookup table, and a
 * second area picks items from that table, using either a generic multi-select find control or,
 * for one table id, a diagnosis search control. InitDOControl chooses the mode from the record's
 * own table or from the parent form's context, through SetFindControl. LoadData then fills the
 * diagnosis control from the saved SubFindTableItem rows. The diagnosis selection handler adds and
 * deletes item rows to match the selection, and SaveData refreshes names on existing rows for the
 * generic picker's selection.
 */
#region Using Directives

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Neo;
using System.Linq.Expressions;

#endregion


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlSubFindTable : ControlGenericList
    {
        #region " Fields "
        /// <summary>
        /// Required picker for the lookup table itself. Its context key is the same "FindTableUid"
        /// string that InitDOControl reads from the parent context.
        /// </summary>
        private FindTextControl findTextControlFindTableUid;
        private PrmLabel prmLabelFindTable;
        /// <summary>
        /// Multi-select item picker bound through the SubFindTableItemSubFindTable relation. It
        /// starts disabled and is enabled only once SetFindControl gives it a table name.
        /// </summary>
        private FindTextControl findTextControlItems;
        private PrmLabel prmLabelItems;
        /// <summary>
        /// Diagnosis picker placed over the item picker with the same location and size. It starts
        /// hidden, and its dialog is disabled.
        /// </summary>
        protected MobileFindDiagnosis findTextControlDx;
        private IContainer components;

        #endregion

        #region Constructors
        public ControlSubFindTable()
        {
            InitializeComponent();
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose; the base class is
            // disposed in both cases.
            if (disposing)
            {
                if ((this.components != null))
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            findTextControlFindTableUid = new FindTextControl();
            prmLabelFindTable = new PrmLabel();
            findTextControlItems = new FindTextControl();
            prmLabelItems = new PrmLabel();
            findTextControlDx = new MobileFindDiagnosis();
            ((System.ComponentModel.ISupportInitialize)this._textBoxName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._textExternalID).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.findTextControlFindTableUid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.findTextControlItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.findTextControlDx).BeginInit();
            SuspendLayout();

            // 
            // _textBoxName
            // 
            this._textBoxName.Location = new System.Drawing.Point(68, 32);
            this._textBoxName.Size = new System.Drawing.Size(302, 20);
            this._textBoxName.TabIndex = 2;

            //
            // _textExternalID
            //
            this._textExternalID.Location = new System.Drawing.Point(68, 4);
            this._textExternalID.Size = new System.Drawing.Size(76, 22);

            //
            // _checkBoxInactive
            //
            this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxInactive.Location = new System.Drawing.Point(6, 253);


            // 
            // _textBoxNotes
            // 
            this._textBoxNotes.Location = new System.Drawing.Point(68, 125);
            this._textBoxNotes.Size = new System.Drawing.Size(302, 109);
            this._labelNotes.Location = new System.Drawing.Point(4, 129);

            //
            // checkUserDefined
            //
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(112, 253);

            // 
            // buttonTranslate
            // 
            this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonTranslate.FlatAppearance.BorderSize = 0;
            this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;

            //
            // findTextControlFindTableUid
            //
            this.findTextControlFindTableUid.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findTextControlFindTableUid.BackColor = System.Drawing.Color.White;
            this.findTextControlFindTableUid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlFindTableUid.ColumnName = "FindTableUid";
            this.findTextControlFindTableUid.ControlContextKey = "FindTableUid";
            this.findTextControlFindTableUid.FindTableName = "ListFindTable";
            this.findTextControlFindTableUid.Label = this.prmLabelFindTable;
            this.findTextControlFindTableUid.Location = new System.Drawing.Point(68, 62);
            this.findTextControlFindTableUid.Name = "findTextControlFindTableUid";
            this.findTextControlFindTableUid.Required = true;
            this.findTextControlFindTableUid.Size = new System.Drawing.Size(302, 22);
            this.findTextControlFindTableUid.TabIndex = 14;
            this.findTextControlFindTableUid.ToolTipText = "";
            this.findTextControlFindTableUid.SelectionChanged += new System.EventHandler(this.findTextControlFindTableUid_SelectionChanged);

            // 
            // prmLabelFindTable
            // 
            this.prmLabelFindTable.AutoSize = true;
            this.prmLabelFindTable.Location = new System.Drawing.Point(3, 62);
            this.prmLabelFindTable.Name = "prmLabelFindTable";
            this.prmLabelFindTable.Size = new System.Drawing.Size(57, 13);
            this.prmLabelFindTable.TabIndex = 15;
            this.prmLabelFindTable.Text = "Find Table";
            this.prmLabelFindTable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlItems
            // 
            this.findTextControlItems.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.findTextControlItems.BackColor = System.Drawing.Color.White;
            this.findTextControlItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlItems.ColumnName = "ItemUid";
            this.findTextControlItems.ControlContextKey = "ItemUid";
            this.findTextControlItems.DisplayOrderColumn = "DisplayOrder";
            this.findTextControlItems.Enabled = false;
            this.findTextControlItems.FindTableName = "ListMisc";
            this.findTextControlItems.Location = new System.Drawing.Point(68, 93);
            this.findTextControlItems.MultiSelect = true;
            this.findTextControlItems.Name = "findTextControlItems";
            this.findTextControlItems.RelationTable = "SubFindTableItemSubFindTable";
            this.findTextControlItems.Size = new System.Drawing.Size(302, 22);
            this.findTextControlItems.TabIndex = 16;
            this.findTextControlItems.ToolTipText = "";

            // 
            // prmLabelItems
            // 
            this.prmLabelItems.AutoSize = true;
            this.prmLabelItems.Location = new System.Drawing.Point(3, 93);
            this.prmLabelItems.Name = "prmLabelItems";
            this.prmLabelItems.Size = new System.Drawing.Size(51, 13);
            this.prmLabelItems.TabIndex = 17;
            this.prmLabelItems.Text = "List Items";
            this.prmLabelItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findTextControlDx
            // 
            this.findTextControlDx.Anchor = findTextControlItems.Anchor;
            this.findTextControlDx.BackColor = System.Drawing.Color.White;
            this.findTextControlDx.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findTextControlDx.DiagnosisRange = null;
            this.findTextControlDx.DiagnosisSearchDefinitionName = null;
            this.findTextControlDx.DisableShowDialog = true;
            this.findTextControlDx.FilterToBillableCodes = true;
            this.findTextControlDx.HideResults = false;
            this.findTextControlDx.LexicalCodes = null;
            this.findTextControlDx.Location = this.findTextControlItems.Location;
            this.findTextControlDx.MultiSelect = true;
            this.findTextControlDx.Name = "findTextControlDx";
            this.findTextControlDx.SearchDefinitionUseOfSpecifiedCode = null;
            this.findTextControlDx.Size = this.findTextControlItems.Size;
            this.findTextControlDx.TabIndex = 12;
            this.findTextControlDx.ToolTipText = "";
            this.findTextControlDx.Visible = false;
            this.findTextControlDx.SelectionChanged += findTextControlDx_SelectionChanged;
            // 
            // ControlSubFindTable
            // 
            AutoScaleDimensions = new SizeF(96F, 96F);
            Controls.Add(this.findTextControlFindTableUid);
            Controls.Add(this.prmLabelFindTable);
            Controls.Add(this.findTextControlItems);
            Controls.Add(this.prmLabelItems);
            Controls.Add(this.findTextControlDx);

            Name = "ControlSubFindTable";
            ShowTranslate = true;
            Size = new System.Drawing.Size(374, 275);
            this.Controls.SetChildIndex(this.findTextControlDx, 0);
            this.Controls.SetChildIndex(this.buttonTranslate, 0);
            this.Controls.SetChildIndex(this.prmLabelItems, 0);
            this.Controls.SetChildIndex(this.findTextControlItems, 0);
            this.Controls.SetChildIndex(this.prmLabelFindTable, 0);
            this.Controls.SetChildIndex(this.findTextControlFindTableUid, 0);
            this.Controls.SetChildIndex(this._labelNotes, 0);
            this.Controls.SetChildIndex(this._textBoxNotes, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this._labelID, 0);
            this.Controls.SetChildIndex(this._textExternalID, 0);
            this.Controls.SetChildIndex(this._labelName, 0);
            this.Controls.SetChildIndex(this._textBoxName, 0);
            this.Controls.SetChildIndex(this._checkBoxInactive, 0);
            ((System.ComponentModel.ISupportInitialize)this._textBoxName).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._textExternalID).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._textBoxNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.findTextControlFindTableUid).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.findTextControlItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.findTextControlDx).EndInit();
            ResumeLayout(false);
            PerformLayout();


        }

        #endregion

        #region " Private Methods "
        /// <summary>
        /// Called from InitDOControl. The Visible flags it sets later decide whether LoadData reads
        /// diagnosis rows.
        /// </summary>
        private void SetFindControl(string id)
        {
            // This id switches to the diagnosis search. Any other id is used directly as the
            // lookup table name for the item list.
            if (id == "IMO_View_ProblemIT_SearchResult")
            {

                // The two item controls share one location and size, so exactly one of them is
                // shown at a time.
                this.findTextControlItems.Visible = false;
                // In this branch findTextControlItems stays disabled and keeps its previous table
                // name.
                this.findTextControlDx.Visible = true;
            }
            else
            {
                this.findTextControlDx.Visible = false;
                this.findTextControlItems.Visible = true;

                // The id becomes the picker's lookup table, so it must name a table the find
                // control can query.
                this.findTextControlItems.FindTableName = id;
                this.findTextControlItems.Enabled = true;

                // Only the column name depends on the id; the relation table and display order
                // column set in InitializeComponent stay the same.
                switch (id)
                {
                    case "ViewFindUserAndUserGroup":
                        // These two views get the key column listed three times, while every other
                        // table uses a single ItemUid column.
                        this.findTextControlItems.ColumnName = "ItemUid;ItemUid;ItemUid";
                        break;
                    case "ViewFindProviderAndMedicalServicesProvider":
                        this.findTextControlItems.ColumnName = "ItemUid;ItemUid;ItemUid";
                        break;
                    default:
                        this.findTextControlItems.ColumnName = "ItemUid";
                        break;
                }
            }
        }
        /// <summary>
        /// Splits a stored diagnosis name of the form "(code10-code9) description". For "(A1-B2)
        /// Text", ")" is at 5 and "-" at 3, giving code10 "A1", code9 "B2", description "Text".
        /// Without a ")" past the start, both codes stay empty and the whole string is the
        /// description.
        /// </summary>
        private void PopulateDxDetail(string fullDescription, out string code9, out string code10, out string description)
        {
            var searchString = fullDescription;
            // Out parameters must be assigned on every path; empty codes are the result whenever
            // no "(code10-code9)" prefix is found.
            code9 = "";
            code10 = "";
            description = fullDescription;

            // IndexOf returns -1 when the text is absent, so the test below also rejects a ")" at
            // position 0.
            var parensIndex = searchString.IndexOf(")");
            // Only the first "-" is seen. If it lies after the ")", for example in "(A1) X-Y",
            // both codes stay empty while the description is still cut.
            var dashIndex = searchString.IndexOf("-");
            if (parensIndex > 0)
            {
                // The substring starts at the ")" itself, and Replace drops it along with any
                // other ")" inside the description.
                description = searchString.Substring(parensIndex).Replace(")", "").Trim();
                if (dashIndex > 0 && dashIndex < parensIndex)
                {
                    code10 = searchString.Substring(0, dashIndex).Replace("(", "").Replace("-", "").Trim();
                    code9 = searchString.Substring(0, parensIndex);
                    // The substring from dashIndex still begins with "-", which Replace removes.
                    code9 = code9.Substring(dashIndex).Replace("-", "").Trim();
                }

            }
        }
        #endregion

        #region " Public Methods "
        public override void LoadData()
        {
            // The base load runs first, so DataObject.EO is read after it.
            base.LoadData();
            var subFindTable = this.DataObject.EO as SubFindTable;
            // Visible is set by SetFindControl during InitDOControl, so that call must come first
            // for diagnosis items to load.
            if (findTextControlDx.Visible)
            {
                var itemFactory = new SubFindTableItemFactory(this.Context);
                // Every saved item row of this subset is read, in the order Find returns them.
                var items = itemFactory.Find("SubFindTableUid = {0}", subFindTable.SubFindTableUid);

                string dxString = "";

                foreach (SubFindTableItem item in items)
                {
                    // The separator goes only between names, so one row gives its name alone and
                    // no rows give an empty string.
                    if (dxString.Length > 0) { dxString += "; "; }
                    dxString += item.Name;

                    string code9, code10, description;

                    PopulateDxDetail(item.Name, out code9, out code10, out description);
                    // Each saved item is fed back into the diagnosis control as separate code9,
                    // code10 and description values, while the text shows all names joined by ";
                    // ".
                    findTextControlDx.LoadData(code9, code10, description);

                }
                // The text is set once after the loop, from the names of all rows.
                findTextControlDx.Text = dxString;

            }
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The cast yields null when EO is not a SubFindTable, which skips the first branch
            // below.
            var subFindTable = dataObjectParm.EO as SubFindTable;
            // A record that already has a table fixes the lookup mode and returns early, so
            // LockFindControl from the parent context is not applied in this case.
            if (subFindTable != null && subFindTable.FindTableUid != Guid.Empty)
            {
                // Mode comes from the record's linked FindTable, read through its Id.
                SetFindControl(subFindTable.FindTable.Id);
                return;
            }

            if ((ParentDOForm != null && ParentDOForm.ControlContext != null))
            {
                // Both keys must be present before anything from the parent context is used,
                // including the lock flag.
                if (ParentDOForm.ControlContext.Contains("FindTableUid") && ParentDOForm.ControlContext.Contains("FindTableId"))
                {
                    // Type checks guard the casts below. When subFindTable is null, neither value
                    // is applied, but the lock flag below can still be set.
                    if (ParentDOForm.ControlContext["FindTableUid"] is Guid
                        && ParentDOForm.ControlContext["FindTableId"] is string
                        && subFindTable != null)
                    {
                        subFindTable.FindTableUid = (Guid)ParentDOForm.ControlContext["FindTableUid"];
                        SetFindControl((string)ParentDOForm.ControlContext["FindTableId"]);
                    }

                    if (ParentDOForm.ControlContext.Contains("LockFindControl")
                        && ParentDOForm.ControlContext["LockFindControl"] is bool)
                    {
                        // A true flag makes the table picker read-only, so the user cannot change
                        // the table chosen by the parent.
                        findTextControlFindTableUid.ReadOnly = (bool)ParentDOForm.ControlContext["LockFindControl"];
                    }
                }

            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Names are only refreshed on rows that already exist for this subset and item key,
            // and the base result is returned unchanged.
            bool b = base.SaveData(bBypassRequiredCheck);
            var itemFactory = new SubFindTableItemFactory(this.Context);
            var allItems = itemFactory.FindAllObjects();
            var subFindTable = this.DataObject.EO as SubFindTable;

            // Each selected entry is matched to a row by its GuidKey against ItemUid.
            foreach (SelectedItem item in findTextControlItems.SelectedItems)
            {
                // FindFirst gives null when no row matches, so selections without a stored row are
                // skipped.
                var itemToModify = itemFactory.FindFirst("SubFindTableUid = {0} and ItemUid = {1}",
                     subFindTable.SubFindTableUid, item.GuidKey);
                if (itemToModify != null)
                {
                    itemToModify.Name = item.Name;
                }
            }

            return b;
        }

        #endregion

        /// <summary>
        /// Runs on each diagnosis selection change and brings the subset's item rows in line with
        /// the selected diagnoses.
        /// </summary>
        private void findTextControlDx_SelectionChanged(object sender, EventArgs e)
        {
            var subFindTable = this.DataObject.EO as SubFindTable;
            var itemFactory = new SubFindTableItemFactory(this.Context);
            // Rows are read once before any change, and both loops below work on this snapshot.
            var allItems = itemFactory.Find("SubFindTableUid = {0}", subFindTable.SubFindTableUid);
            bool found = false;
            string code9, code10, description;
            code9 = "";
            code10 = "";
            description = "";
            List<Guid> marked = new List<Guid>();
            // build list of items to be marked for deletion
            foreach (SubFindTableItem item in allItems)
            {
                // Reset for each row so a match on an earlier row does not carry over.
                found = false;
                PopulateDxDetail(item.Name, out code9, out code10, out description);
                foreach (SelectedItemDiagnosis dx in findTextControlDx.SelectedDiagnoses)
                {
                    // Matching is on the code10 parsed back out of the saved Name, so a row whose
                    // name lacks the "(code10-code9)" shape has an empty code10.
                    if (code10 == dx.Code10)
                    {
                        found = true;
                        break;
                    }
                }
                if (!found)
                {
                    // The ItemUid, not the row, is kept, and the row is looked up again when it is
                    // deleted.
                    marked.Add(item.ItemUid);
                }
            }
            // build list of items that need to be added
            foreach (SelectedItemDiagnosis dx in findTextControlDx.SelectedDiagnoses)
            {
                // Diagnoses with no lexical code, or a zero or negative one, add no row. They can
                // still keep an existing row alive through the code10 match above.
                if (dx.LexicalCode.HasValue && dx.LexicalCode.Value > 0)
                {
                    var val = dx.LexicalCode;
                    // Custom numeric format: each 0 is a digit placeholder, and braces and hyphens
                    // are literal, so 42 becomes "{00000000-0000-0000-0000-000000000042}". Only
                    // positive codes reach here, so no minus sign enters the Guid text.
                    var guidString = val?.ToString("{00000000-0000-0000-0000-000000000000}");
                    if (!string.IsNullOrEmpty(guidString))
                    {
                        // Adding matches on this derived ItemUid, while keeping a row matches on
                        // code10 parsed from its name, so the two checks use different keys.
                        Guid listUid = new Guid(guidString);
                        found = false;
                        // allItems was read before any additions, so rows created in this pass are
                        // never checked here or marked for deletion below.
                        foreach (SubFindTableItem item in allItems)
                        {
                            if (item.ItemUid == listUid)
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            // The row is created in this context with no explicit save here.
                            var itemToAdd = this.Context.CreateObject<SubFindTableItem>();
                            itemToAdd.SubFindTableUid = subFindTable.SubFindTableUid;
                            // The full description is stored as Name, and LoadData and this
                            // handler parse it back with PopulateDxDetail.
                            itemToAdd.Name = dx.FullDescription;
                            itemToAdd.UserDefined = 1;
                            itemToAdd.ItemUid = listUid;
                        }

                    }
                }

            }
            // Deletions run after additions and use only the marked ItemUids collected from the
            // rows that existed before this change.
            foreach (Guid id in marked)
            {
                // Only the first matching row is deleted, so a second row with the same ItemUid
                // would remain.
                var itemToDelete = itemFactory.FindFirst("SubFindTableUid = {0} and ItemUid = {1}",
                     subFindTable.SubFindTableUid, id);
                if (itemToDelete != null)
                {
                    itemToDelete.Delete();
                }

            }
        }

    }
}
