/*
 * Shows the procedure-note templates linked to one procedure in a grid, lets the user pick one,
 * and can store that pick as the current user's preselected template in the user's XML settings.
 * InitParams has to run before LoadData, because LoadData uses the procedure id and mode flag to
 * build both the settings XPath and the link query. LoadData reads the stored preference, fills
 * one grid row per visible link with that link as the row's tag, and selects a starting row. The
 * two event handlers keep selectedRelProcedureDpn, the checkbox and resetPreselected in step.
 * SaveData checks that a row is chosen, asks before overwriting, and then writes or clears the
 * preference attributes.
 */
using Neo.Core;
using Neo.Framework;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The tag on each grid row is the only link from a visible row back to its RelProcedureDpn.
    /// </summary>
    public class ControlDpnSelect : PrmDOFormEditControl
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmSpread spread;
        private FarPoint.Win.Spread.SheetView spread_Sheet1;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set by InitParams and used both in the settings XPath and in the RelProcedureDpn query.
        /// </summary>
        private Guid _procedureUid;

        /// <summary>
        /// Together with _userDefinedTemplateUid this is the note's current template choice, and
        /// Guid.Empty in both means none. LoadData copies the preselected pair in when both are
        /// empty, so SaveData's overwrite prompt also appears when the choice came from the
        /// preference.
        /// </summary>
        private Guid _dpnGroupUid;
        private Guid _userDefinedTemplateUid;
        /// <summary>
        /// Picks the Resulting or Ordering branch of the settings XML and filters the link query by
        /// the same flag.
        /// </summary>
        private bool _forResultingProcedures;
        /// <summary>
        /// Preference pair read in LoadData; the selected row is compared to it to decide the
        /// checkbox state and whether SaveData writes or clears it.
        /// </summary>
        private Guid PreSelectedDpnGroupUid;
        private Guid PreSelectedUserDefinedTemplateUid;
        /// <summary>
        /// Becomes true when the user unchecks the box while the preselected row is selected.
        /// SaveData then clears the preference, and spread_SelectionChanged stops rechecking the
        /// box.
        /// </summary>
        private bool resetPreselected;

        /// <summary>
        /// Stays null until LoadData or a selection change sets it, and SaveData refuses to
        /// continue while it is null.
        /// </summary>
        private RelProcedureDpn selectedRelProcedureDpn;

        private const string NOPROCNOTETEXT = "A Procedure Note Layout was not defined for {0}!";

        private const string TEMPLATEERROR_CAP = "Template Not Found";
        private const string NOTEMPLATE = "Unable to find a Procedure Note Template for CPT Code: {0}!";
        private const string PROCNOTESTATUS_CAP = "Procedure Note Status";
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox prmCheckBoxPreSelected;
                
        private const string PROCNOTE_READONLY = "This Procedure Note has previously been saved as a completed note and cannot be altered.";

        public ControlDpnSelect()
            : base()
        {
            InitializeComponent();
            selectedRelProcedureDpn = null;
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            this.spread = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this.spread_Sheet1 = new FarPoint.Win.Spread.SheetView();
            this.prmCheckBoxPreSelected = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).BeginInit();
            this.SuspendLayout();
            // 
            // spread
            // 
            this.spread.AccessibleDescription = "spread";
            this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.spread.BackColor = System.Drawing.SystemColors.Control;
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(0, 0);
            this.spread.Name = "spread";
            this.spread.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spread.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSpread.SelectionStyleType.None;
            this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.spread_Sheet1});
            this.spread.Size = new System.Drawing.Size(634, 194);
            this.spread.SortList = true;
            this.spread.TabIndex = 1;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.SelectionChanged += new FarPoint.Win.Spread.SelectionChangedEventHandler(this.spread_SelectionChanged);
            // 
            // spread_Sheet1
            // 
            this.spread_Sheet1.Reset();
            this.spread_Sheet1.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.spread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.spread_Sheet1.ColumnCount = 2;
            this.spread_Sheet1.RowCount = 2;
            this.spread_Sheet1.Cells.Get(0, 0).Locked = true;
            this.spread_Sheet1.ColumnHeader.Cells.Get(0, 0).Value = "Template Name";
            this.spread_Sheet1.ColumnHeader.Cells.Get(0, 1).Value = "Notes";
            this.spread_Sheet1.Columns.Get(0).Label = "Template Name";
            this.spread_Sheet1.Columns.Get(0).Width = 300F;
            this.spread_Sheet1.Columns.Get(1).Label = "Notes";
            this.spread_Sheet1.Columns.Get(1).Width = 300F;
            this.spread_Sheet1.HorizontalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.spread_Sheet1.OperationMode = FarPoint.Win.Spread.OperationMode.ExtendedSelect;
            this.spread_Sheet1.RowHeader.Rows.Default.Visible = true;
            this.spread_Sheet1.RowHeader.Visible = false;
            this.spread_Sheet1.Rows.Default.Visible = true;
            this.spread_Sheet1.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this.spread_Sheet1.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this.spread_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
            this.spread_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // prmCheckBoxPreSelected
            // 
            this.prmCheckBoxPreSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmCheckBoxPreSelected.AutoSize = true;
            this.prmCheckBoxPreSelected.Location = new System.Drawing.Point(3, 200);
            this.prmCheckBoxPreSelected.Name = "prmCheckBoxPreSelected";
            this.prmCheckBoxPreSelected.Size = new System.Drawing.Size(289, 18);
            this.prmCheckBoxPreSelected.TabIndex = 2;
            this.prmCheckBoxPreSelected.Text = "Set As Your PreSelected Template For This Procedure";
            this.prmCheckBoxPreSelected.UseVisualStyleBackColor = true;
            this.prmCheckBoxPreSelected.CheckedChanged += new System.EventHandler(this.prmCheckBoxPreSelected_CheckedChanged);
            // 
            // ControlDpnSelect
            // 
            this.Controls.Add(this.prmCheckBoxPreSelected);
            this.Controls.Add(this.spread);
            this.IsFormResizable = true;
            this.Name = "ControlDpnSelect";
            this.Size = new System.Drawing.Size(634, 221);
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spread_Sheet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
        
        #region IDisposable interface

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) { components.Dispose(); }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Passing Guid.Empty for both template ids means no template has been chosen, so LoadData
        /// falls back to the user's preference or to the first listed row.
        /// </summary>
        public void InitParams(Guid procedureUid, Guid dpnGroupUid, Guid userDefinedTemplateUid, bool forResultingProcedures)
        {
            this._procedureUid = procedureUid;
            this._dpnGroupUid = dpnGroupUid;
            this._userDefinedTemplateUid = userDefinedTemplateUid;
            this._forResultingProcedures = forResultingProcedures;
        }

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
        }

        /// <summary>
        /// Matching uses exact, case-sensitive string equality on the control type name, and a
        /// template without a control group yields false.
        /// </summary>
        private bool ContainsControlType(ListUserDefinedTemplate udTemplate, string controlTypeName)
        {
            if (udTemplate.UserDefinedControlGroup != null)
            {
                foreach (ListUserDefinedControl udCtl in udTemplate.UserDefinedControlGroup.ListUserDefinedControlUserDefinedControlGroup)
                {
                    if (udCtl.ControlType.Name == controlTypeName) { return true; }
                }
            }
            return false;
        }

        public override void LoadData()
        {
            base.LoadData();

            // Get the user preferences for the DynamicProcedure Notes
            IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;
            // The path points at the per-procedure node of the chosen mode; for example, ordering
            // mode with procedure id g gives .../Ordering/Procedure[@ProcedureUid='g'].
            XmlElement dpnXmlElement = currentUser.GetElement("//CurrentUser/Settings/DynamicProcedureNote/" + (this._forResultingProcedures ? "Resulting" : "Ordering") + "/Procedure[@ProcedureUid='" + this._procedureUid.ToString() + "']", false);
            
            // A missing attribute becomes Guid.Empty, while a present one is parsed by the Guid
            // constructor, which throws FormatException on malformed text.
            this.PreSelectedDpnGroupUid = (dpnXmlElement.Attributes["PreSelectedDpnGroupUid"] == null ? Guid.Empty : new Guid(dpnXmlElement.Attributes["PreSelectedDpnGroupUid"].Value));
            this.PreSelectedUserDefinedTemplateUid = (dpnXmlElement.Attributes["PreSelectedUserDefinedTemplateUid"] == null ? Guid.Empty : new Guid(dpnXmlElement.Attributes["PreSelectedUserDefinedTemplateUid"].Value));
            // The preference becomes the starting choice only when the caller supplied none, so a
            // template passed to InitParams takes precedence.
            if (this._dpnGroupUid == Guid.Empty && this._userDefinedTemplateUid == Guid.Empty)
            {
                this._dpnGroupUid = this.PreSelectedDpnGroupUid;
                this._userDefinedTemplateUid = this.PreSelectedUserDefinedTemplateUid;
            }
            // The box starts checked only when a preference exists and both ids equal it. For
            // example, preference (G, Empty) with choice (G, Empty) checks it, while choice
            // (Empty, T) leaves it unchecked. CheckedChanged fires here while no row is selected,
            // so it records nothing.
            if (this.PreSelectedDpnGroupUid != Guid.Empty || this.PreSelectedUserDefinedTemplateUid != Guid.Empty)
            {
                if (this._dpnGroupUid == this.PreSelectedDpnGroupUid && this._userDefinedTemplateUid == this.PreSelectedUserDefinedTemplateUid)
                {
                    this.prmCheckBoxPreSelected.Checked = true;
                }
            }
                        
            // Null when GO is not a VisitProcedure, and the drug filter below treats that the same
            // as a procedure that has not been performed.
            VisitProcedure procedure = (this.DataObject.GO as VisitProcedure);

            // Clears values and drops every row so a repeated LoadData does not add to the old
            // rows.
            this.spread.ActiveSheet.ClearRange(0, 0, this.spread.ActiveSheet.RowCount, this.spread.ActiveSheet.ColumnCount, false);
            this.spread.ActiveSheet.RowCount = 0;
            ListUserDefinedTemplateFactory templateFactory = new ListUserDefinedTemplateFactory(this.DataObject.Context);
            IEntityObjectList<ListUserDefinedTemplate> userDefinedTemplates = templateFactory.FindAllObjects();
            // A null result ends loading with an empty grid and leaves Modified unchanged.
            if (userDefinedTemplates == null) return;

            this.DataObject.Context.UnMarkAsLoaded(typeof(ListProcedure));

            int rowIndex = 0;
            bool isFirst = true;
            RelProcedureDpnFactory relProcedureDpnFactory = new RelProcedureDpnFactory(this.DataObject.Context);
            // A link may name a DPN group, a user-defined template, or both. When both are set,
            // the group's name and notes are the ones displayed.
            IEntityObjectList<RelProcedureDpn> relProcedureDpns = relProcedureDpnFactory.Find("ProcedureUid = {0} and ForResultingProcedures = {1}", _procedureUid, _forResultingProcedures);

            // Links appear in query order. A link is skipped if its group or template is inactive,
            // or if it has a FIND DRUG control while the procedure is not performed.
            foreach (RelProcedureDpn relProcedureDpn in relProcedureDpns)
            {
                if (relProcedureDpn.DpnGroupUid != Guid.Empty && relProcedureDpn.DpnGroup.Inactive)
                {
                    continue;
                }
                if (relProcedureDpn.UserDefinedTemplateUid != Guid.Empty && relProcedureDpn.UserDefinedTemplate.Inactive)
                {
                    continue;
                }
                if ((procedure == null || procedure.IsPerformed == false) && relProcedureDpn.UserDefinedTemplateUid != Guid.Empty && ContainsControlType(relProcedureDpn.UserDefinedTemplate, "FIND DRUG"))
                {
                    //don't display dpns with medication sigs when procedure is not performed, just ordered
                    continue;
                }

                // Rows are added one at a time so that rowIndex is always the last row.
                this.spread.ActiveSheet.RowCount++;
                rowIndex = this.spread.ActiveSheet.RowCount - 1;
                if (relProcedureDpn.DpnGroupUid != Guid.Empty)
                {
                    this.spread.ActiveSheet.SetValue(rowIndex, 0, relProcedureDpn.DpnGroup.Name);
                    this.spread.ActiveSheet.SetValue(rowIndex, 1, relProcedureDpn.DpnGroup.Notes);
                }
                else if (relProcedureDpn.UserDefinedTemplateUid != Guid.Empty)
                {
                    this.spread.ActiveSheet.SetValue(rowIndex, 0, relProcedureDpn.UserDefinedTemplate.Name);
                    this.spread.ActiveSheet.SetValue(rowIndex, 1, relProcedureDpn.UserDefinedTemplate.Notes);
                }
                // spread_SelectionChanged reads the link back from column 0, so the tag has to
                // stay in that column.
                this.spread.ActiveSheet.SetTag(rowIndex, 0, relProcedureDpn);
                // A row matches if either non-empty current id equals the link's id. With several
                // matches, selectedRelProcedureDpn ends up as the last one.
                if ((this._dpnGroupUid != Guid.Empty && this._dpnGroupUid == relProcedureDpn.DpnGroupUid) || (this._userDefinedTemplateUid != Guid.Empty && this._userDefinedTemplateUid == relProcedureDpn.UserDefinedTemplateUid))
                {
                    this.selectedRelProcedureDpn = relProcedureDpn;
                    this.spread_Sheet1.AddSelection(rowIndex, 0, 1, 1);
                    isFirst = false;
                }
                else if (isFirst == true && this._dpnGroupUid == Guid.Empty && this._userDefinedTemplateUid == Guid.Empty)
                {
                    isFirst = false;
                    this.selectedRelProcedureDpn = relProcedureDpn;
                    this.spread_Sheet1.AddSelection(rowIndex, 0, 1, 1);
                }
            }

            // Set after every load that gets past the null check, even when no rows were added.
            this.Modified = true;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            DialogResult response;

            // The method returns false to stop the save when no row is picked or when the user
            // declines the overwrite.
            if (this.selectedRelProcedureDpn == null)
            {
                response = MessageBox.Show("A template must be selected before proceeding?", "Save Procedure Note", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            // Non-empty ids mean a template was already chosen, either from the caller or from the
            // preference applied in LoadData, so the user must confirm.
            if (this._dpnGroupUid != Guid.Empty || this._userDefinedTemplateUid != Guid.Empty)
            {
                response = MessageBox.Show("Saving this procedure note will overwrite a previously saved procedure note for this visit!\n\tDo you wish to overwrite the procedure note?", "Save Procedure Note", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (response == DialogResult.No) { return false; }
            }

            // The preference is written only when it differs from the selected row. Each attribute
            // is created on first use and set to the row's id, and an unused id is stored as the
            // text of Guid.Empty.
            if (this.prmCheckBoxPreSelected.Checked)
            {
                //set preference for default procudure note template
                if (this.PreSelectedDpnGroupUid != this.selectedRelProcedureDpn.DpnGroupUid || this.PreSelectedUserDefinedTemplateUid != this.selectedRelProcedureDpn.UserDefinedTemplateUid)
                {

                    IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;
                    XmlElement dpnXmlElement = currentUser.GetElement("//CurrentUser/Settings/DynamicProcedureNote/" + (this._forResultingProcedures ? "Resulting" : "Ordering") + "/Procedure[@ProcedureUid='" + this._procedureUid.ToString() + "']", false);
                    XmlAttribute dpnGroupUid = dpnXmlElement.Attributes["PreSelectedDpnGroupUid"];
                    if (dpnGroupUid == null)
                    {
                        dpnGroupUid = dpnXmlElement.OwnerDocument.CreateAttribute("PreSelectedDpnGroupUid");
                        dpnXmlElement.Attributes.Append(dpnGroupUid);
                    }
                    dpnGroupUid.Value = this.selectedRelProcedureDpn.DpnGroupUid.ToString();

                    XmlAttribute userDefinedTemplateUid = dpnXmlElement.Attributes["PreSelectedUserDefinedTemplateUid"];
                    if (userDefinedTemplateUid == null)
                    {
                        userDefinedTemplateUid = dpnXmlElement.OwnerDocument.CreateAttribute("PreSelectedUserDefinedTemplateUid");
                        dpnXmlElement.Attributes.Append(userDefinedTemplateUid);
                    }
                    userDefinedTemplateUid.Value = this.selectedRelProcedureDpn.UserDefinedTemplateUid.ToString();
                }
            }
            else
            {
                //remove preference for default procedure note template
                if (this.resetPreselected == true || (this.PreSelectedDpnGroupUid == this.selectedRelProcedureDpn.DpnGroupUid && this.PreSelectedUserDefinedTemplateUid == this.selectedRelProcedureDpn.UserDefinedTemplateUid))
                {
                    // Reached when the user explicitly unchecked the box on the preselected row,
                    // or left it unchecked while the selected row equals the preference. Storing
                    // Guid.Empty text makes the next LoadData read both ids as Empty.
                    IPrmCurrentUser currentUser = PrmApplication.ApplicationContext.CurrentUser;
                    XmlElement dpnXmlElement = currentUser.GetElement("//CurrentUser/Settings/DynamicProcedureNote/" + (this._forResultingProcedures ? "Resulting" : "Ordering") + "/Procedure[@ProcedureUid='" + this._procedureUid.ToString() + "']", false);
                    XmlAttribute dpnGroupUid = dpnXmlElement.Attributes["PreSelectedDpnGroupUid"];
                    if (dpnGroupUid == null)
                    {
                        dpnGroupUid = dpnXmlElement.OwnerDocument.CreateAttribute("PreSelectedDpnGroupUid");
                        dpnXmlElement.Attributes.Append(dpnGroupUid);
                    }
                    dpnGroupUid.Value = Guid.Empty.ToString();

                    XmlAttribute userDefinedTemplateUid = dpnXmlElement.Attributes["PreSelectedUserDefinedTemplateUid"];
                    if (userDefinedTemplateUid == null)
                    {
                        userDefinedTemplateUid = dpnXmlElement.OwnerDocument.CreateAttribute("PreSelectedUserDefinedTemplateUid");
                        dpnXmlElement.Attributes.Append(userDefinedTemplateUid);
                    }
                    userDefinedTemplateUid.Value = Guid.Empty.ToString();
                }
            }

            return true;
        }

        #region Properties

        /// <summary>
        /// Returns the chosen link, or null before any row is loaded or picked.
        /// </summary>
        public RelProcedureDpn SelectedRelProcedureDpn
        {
            get { return this.selectedRelProcedureDpn; }
        }

        public override PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public override PrmCheckBox UserDefinedCheckBox
        {
            get { return null; }
        }

        #endregion

        #region Event Handlers
        private void spread_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // e.Range.Row is the newly selected row, and its column-0 tag is the link set in
            // LoadData. Assigning Checked below raises prmCheckBoxPreSelected_CheckedChanged
            // whenever the value changes.
            this.selectedRelProcedureDpn = (RelProcedureDpn)this.spread_Sheet1.GetTag(e.Range.Row, 0);
            this.prmCheckBoxPreSelected.Checked = ((this.resetPreselected == false)
                && this.selectedRelProcedureDpn.DpnGroupUid == this.PreSelectedDpnGroupUid
                && this.selectedRelProcedureDpn.UserDefinedTemplateUid == this.PreSelectedUserDefinedTemplateUid);
        }

        /// <summary>
        /// Runs for user clicks and for programmatic changes from LoadData and
        /// spread_SelectionChanged, but records an opt-out only while the preselected row is
        /// selected. Unchecking there sets resetPreselected to true, rechecking sets it back to
        /// false, and toggling on other rows leaves it unchanged.
        /// </summary>
        private void prmCheckBoxPreSelected_CheckedChanged(object sender, EventArgs e)
        {
            if (this.selectedRelProcedureDpn != null)
            {
                if (this.selectedRelProcedureDpn.DpnGroupUid == this.PreSelectedDpnGroupUid
                && this.selectedRelProcedureDpn.UserDefinedTemplateUid == this.PreSelectedUserDefinedTemplateUid)
                {
                    this.resetPreselected = (this.prmCheckBoxPreSelected.Checked == false);
                }
            }
        }
        #endregion
    }
}
