/*
 * A Windows Forms user control that gathers search criteria for AR batches: ID, name, owner, a GL
 * date span, and an Include group of check boxes for batch state and inactive batches. Clear
 * resets the inputs, taking check box defaults from the public ControlContext and showing the
 * financial center's AR closed-through date in a label. AppendFindQualifier later turns the check
 * boxes and that same closing date into conditions on a qualifier supplied by the caller. Each
 * method opens its own object context and looks the financial center up again, so nothing fetched
 * in Clear is kept for the search. The ID, name, owner and date inputs get their column names and
 * context keys in InitializeComponent, and AppendFindQualifier adds no conditions for them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Summary description for ControlFindARBatchBase.
    /// </summary>
    public class ControlFindARBatchBase : PrmDOUserControl
    {
        /// <summary>
        /// Holds components that need disposal; the Include group box is created with it, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPostingDate;
        private cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan controlTimespan1;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblExternalID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _txtExternalID;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblName;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _txtName;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _lblOwner;
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl _findOwner;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel lblFinancialCenterClosingDate;
        private PrmGroupBox _gbxInclude;
        private PrmCheckBox checkIncludeOpenedBatches;
        private PrmCheckBox checkIncludeCompletedBatches;
        private PrmCheckBox checkIncludeClosedBatches;
        private PrmCheckBox checkIncludeInactive;
        /// <summary>
        /// Reads and writes the ID text box directly, so a value set here is lost when Clear
        /// empties the box.
        /// </summary>
        public string ExternalIdText
        {
            get { return _txtExternalID.Text; }
            set { _txtExternalID.Text = value; }
        }

        /// <summary>
        /// Reads and writes the name text box directly; Clear also resets it to an empty string.
        /// </summary>
        public string NameText
        {
            get { return _txtName.Text; }
            set { _txtName.Text = value; }
        }
        /// <summary>
        /// Clear and AppendFindQualifier read the keys IncludeInactive, IncludeClosedBatches,
        /// IncludeCompletedBatches and FinancialCenterUid from this context. Their values are cast
        /// to bool or Guid, so a value of another type throws InvalidCastException.
        /// </summary>
        public ControlContext ControlContext = new ControlContext();
        /// <summary>
        /// Until Clear runs, the boxes hold their designer defaults: Open checked, and Completed,
        /// Closed and Inactive unchecked.
        /// </summary>
        public ControlFindARBatchBase()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Fill ControlContext before calling this, because it is read only here and in
        /// AppendFindQualifier. If the context is null, every null check fails: Inactive, Closed
        /// and Completed end up unchecked, and the closing date label is not changed.
        /// </summary>
        public void Clear()
        {
            // The object context is only needed for the financial center lookup and is disposed
            // when Clear returns.
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                _txtExternalID.Text = "";
                _txtName.Text = "";
                // Open is always checked and enabled, whatever the context holds.
                checkIncludeOpenedBatches.Checked = true;
                checkIncludeOpenedBatches.Enabled = true;
                // A context entry sets both the value and the enabled state of its box. A missing
                // key unchecks the box but leaves its Enabled value as it was.
                if (ControlContext != null && ControlContext.Contains("IncludeInactive"))
                {
                    checkIncludeInactive.Checked = (bool)((ControlContextValue)ControlContext["IncludeInactive"]).Value;
                    checkIncludeInactive.Enabled = ((ControlContextValue)ControlContext["IncludeInactive"]).IsEnabled;
                }
                else
                {
                    checkIncludeInactive.Checked = false;
                }
                if (ControlContext != null && ControlContext.Contains("IncludeClosedBatches"))
                {
                    checkIncludeClosedBatches.Checked = (bool)((ControlContextValue)ControlContext["IncludeClosedBatches"]).Value;
                    checkIncludeClosedBatches.Enabled = ((ControlContextValue)ControlContext["IncludeClosedBatches"]).IsEnabled;
                }
                else
                {
                    checkIncludeClosedBatches.Checked = false;
                }
                if (ControlContext != null && ControlContext.Contains("IncludeCompletedBatches"))
                {
                    checkIncludeCompletedBatches.Checked = (bool)((ControlContextValue)ControlContext["IncludeCompletedBatches"]).Value;
                    checkIncludeCompletedBatches.Enabled = ((ControlContextValue)ControlContext["IncludeCompletedBatches"]).IsEnabled;
                }
                else
                {
                    checkIncludeCompletedBatches.Checked = false;
                }
                if (ControlContext != null && ControlContext.Contains("FinancialCenterUid"))
                {
                    // The factory runs against the object context of this using block, so the
                    // lookup has to happen before the block ends.
                    FinancialCenterFactory financialCenterFactory = new FinancialCenterFactory(oc);
                    Guid financialCenterUid = (System.Guid)((ControlContextValue)ControlContext["FinancialCenterUid"]).Value;
                    FinancialCenter financialCenter = financialCenterFactory.FindObject(financialCenterUid);
                    // With no closing date the label keeps whatever text it already had.
                    if (!financialCenter.IsDBNullValue("ARClosedThroughDate"))
                        lblFinancialCenterClosingDate.Text = "Only Batches with a GL Date after the Financial Center closing date " + financialCenter.ARClosedThroughDate.ToShortDateString() + " are shown.";
                }
                // The span control is loaded with Guid.Empty, not with the financial center uid,
                // so what it loads does not depend on the context. It runs inside the using block,
                // after all the boxes are set.
                controlTimespan1.LoadData(Guid.Empty);
            }
        }

        /// <summary>
        /// Adds the state, inactive and GL date conditions to the caller's qualifier; the boxes are
        /// read as they stand when this is called.
        /// </summary>
        public void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // This object context serves only the financial center lookup further down.
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // With no state box checked this matches only state 0, which none of the boxes
                // selects, so clearing all three does not widen the search to every state.
                if (checkIncludeClosedBatches.Checked == false && checkIncludeCompletedBatches.Checked == false && checkIncludeOpenedBatches.Checked == false)
                    qualifier.AppendCondition("ARBatchState", DynamicQualifier.ComparisonType.Equal, 0);
                else
                {
                    // The checked states are joined with OR, so a batch in any selected state
                    // matches; at least one box is checked in this branch, so the group is never
                    // empty.
                    qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                    // State values used here: 3 for Closed, 2 for Completed, 1 for Open.
                    if (checkIncludeClosedBatches.Checked)
                        qualifier.AppendCondition("ARBatchState", DynamicQualifier.ComparisonType.Equal, 3);
                    // Example: with Open and Completed checked and Closed unchecked, the group
                    // becomes ARBatchState = 2 OR ARBatchState = 1. Conditions are added in the
                    // order Closed, Completed, Open.
                    if (checkIncludeCompletedBatches.Checked)
                        qualifier.AppendCondition("ARBatchState", DynamicQualifier.ComparisonType.Equal, 2);
                    if (checkIncludeOpenedBatches.Checked)
                        qualifier.AppendCondition("ARBatchState", DynamicQualifier.ComparisonType.Equal, 1);
                    qualifier.EndGroupCondition();
                }
                // When Inactive is unchecked, this condition leaves out inactive batches. When it
                // is checked, no condition is added, so active and inactive batches both match.
                if (!checkIncludeInactive.Checked)
                    qualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, 0);
                // GLDate must be strictly after the closing date, so a batch dated on that day is
                // left out, matching the label text set in Clear. A null closing date adds no date
                // limit.
                if (ControlContext != null && ControlContext.Contains("FinancialCenterUid"))
                {
                    // The financial center is fetched again instead of reused from Clear, so the
                    // limit uses the record as it stands at search time. Like Clear, this throws
                    // on a context value that is not a Guid.
                    Guid financialCenterUid = (System.Guid)((ControlContextValue)ControlContext["FinancialCenterUid"]).Value;
                    FinancialCenter financialCenter =
                        new FinancialCenterFactory(oc).FindObject(financialCenterUid);
                    // Example: with a closing date on the 31st, a batch with a GL date on the 31st
                    // is excluded and one on the 1st of the next month matches.
                    if (!financialCenter.IsDBNullValue("ARClosedThroughDate"))
                        qualifier.AppendCondition("GLDate", DynamicQualifier.ComparisonType.GreaterThan, financialCenter.ARClosedThroughDate);
                }
                
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only when disposing is true, meaning the call came
            // from Dispose() and not from a finalizer.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            // The base class is disposed in both cases, after this control's own components.
            base.Dispose( disposing );
        }
        #endregion

        #region InitializeComponent()
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.controlTimespan1 = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this._labelPostingDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._lblExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._txtName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblOwner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findOwner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblFinancialCenterClosingDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._gbxInclude = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.checkIncludeOpenedBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkIncludeCompletedBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkIncludeClosedBatches = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._txtExternalID.BeginInit();
            this._txtName.BeginInit();
            this._findOwner.BeginInit();
            this._gbxInclude.SuspendLayout();
            this.SuspendLayout();
            // 
            // controlTimespan1
            // 
            this.controlTimespan1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.controlTimespan1.ColumnName = "GLDate";
            this.controlTimespan1.ControlContextKey = "GLDate";
            this.controlTimespan1.DateColumnName = "GLDate";
            this.controlTimespan1.DateOnly = true;
            this.controlTimespan1.Label = this._labelPostingDate;
            this.controlTimespan1.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.controlTimespan1.LabelText = null;
            this.controlTimespan1.Location = new System.Drawing.Point(99, 32);
            this.controlTimespan1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlTimespan1.Name = "controlTimespan1";
            this.controlTimespan1.Required = false;
            this.controlTimespan1.ShowDates = false;
            this.controlTimespan1.Size = new System.Drawing.Size(483, 23);
            this.controlTimespan1.TabIndex = 14;
            // 
            // _labelPostingDate
            // 
            this._labelPostingDate.AutoSize = true;
            this._labelPostingDate.Location = new System.Drawing.Point(4, 32);
            this._labelPostingDate.Name = "_labelPostingDate";
            this._labelPostingDate.Size = new System.Drawing.Size(89, 17);
            this._labelPostingDate.TabIndex = 15;
            this._labelPostingDate.Text = "Posting Date";
            this._labelPostingDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _lblExternalID
            // 
            this._lblExternalID.AutoSize = true;
            this._lblExternalID.Location = new System.Drawing.Point(4, 4);
            this._lblExternalID.Name = "_lblExternalID";
            this._lblExternalID.Size = new System.Drawing.Size(21, 17);
            this._lblExternalID.TabIndex = 16;
            this._lblExternalID.Text = "ID";
            this._lblExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtExternalID
            // 
            this._txtExternalID.ColumnName = "ExternalID";
            this._txtExternalID.ControlContextKey = "ExternalID";
            this._txtExternalID.Label = this._lblExternalID;
            this._txtExternalID.Location = new System.Drawing.Point(99, 4);
            this._txtExternalID.Mask = null;
            this._txtExternalID.Name = "_txtExternalID";
            this._txtExternalID.OnEnterValue = null;
            this._txtExternalID.Size = new System.Drawing.Size(148, 22);
            this._txtExternalID.TabIndex = 17;
            this._txtExternalID.TabStop = false;
            // 
            // _lblName
            // 
            this._lblName.AutoSize = true;
            this._lblName.Location = new System.Drawing.Point(4, 60);
            this._lblName.Name = "_lblName";
            this._lblName.Size = new System.Drawing.Size(45, 17);
            this._lblName.TabIndex = 18;
            this._lblName.Text = "Name";
            this._lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _txtName
            // 
            this._txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._txtName.ColumnName = "Name";
            this._txtName.ControlContextKey = "Name";
            this._txtName.Label = this._lblName;
            this._txtName.Location = new System.Drawing.Point(99, 60);
            this._txtName.Mask = null;
            this._txtName.Name = "_txtName";
            this._txtName.OnEnterValue = null;
            this._txtName.Size = new System.Drawing.Size(483, 22);
            this._txtName.TabIndex = 19;
            this._txtName.TabStop = false;
            // 
            // _lblOwner
            // 
            this._lblOwner.AutoSize = true;
            this._lblOwner.Location = new System.Drawing.Point(4, 94);
            this._lblOwner.Name = "_lblOwner";
            this._lblOwner.Size = new System.Drawing.Size(49, 17);
            this._lblOwner.TabIndex = 22;
            this._lblOwner.Text = "Owner";
            this._lblOwner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findOwner
            // 
            this._findOwner.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this._findOwner.BackColor = System.Drawing.SystemColors.Control;
            this._findOwner.ColumnName = "OwnerUid";
            this._findOwner.ControlContextKey = "OwnerUid";
            this._findOwner.FindTableName = "ViewFindUser";
            this._findOwner.Label = this._lblOwner;
            this._findOwner.Location = new System.Drawing.Point(99, 88);
            this._findOwner.MultiSelect = true;
            this._findOwner.Name = "_findOwner";
            this._findOwner.NameColumnName = "OwnerName";
            this._findOwner.Size = new System.Drawing.Size(483, 22);
            this._findOwner.TabIndex = 23;
            this._findOwner.ToolTipText = "";
            // 
            // lblFinancialCenterClosingDate
            // 
            this.lblFinancialCenterClosingDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblFinancialCenterClosingDate.Location = new System.Drawing.Point(4, 123);
            this.lblFinancialCenterClosingDate.Name = "lblFinancialCenterClosingDate";
            this.lblFinancialCenterClosingDate.Size = new System.Drawing.Size(709, 17);
            this.lblFinancialCenterClosingDate.TabIndex = 24;
            this.lblFinancialCenterClosingDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _gbxInclude
            // 
            this._gbxInclude.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this._gbxInclude.Controls.Add(this.checkIncludeOpenedBatches);
            this._gbxInclude.Controls.Add(this.checkIncludeCompletedBatches);
            this._gbxInclude.Controls.Add(this.checkIncludeClosedBatches);
            this._gbxInclude.Controls.Add(this.checkIncludeInactive);
            this._gbxInclude.Location = new System.Drawing.Point(593, 2);
            this._gbxInclude.Name = "_gbxInclude";
            this._gbxInclude.Size = new System.Drawing.Size(122, 113);
            this._gbxInclude.TabIndex = 25;
            this._gbxInclude.TabStop = false;
            this._gbxInclude.Text = "Include";
            // 
            // checkIncludeOpenedBatches
            // 
            this.checkIncludeOpenedBatches.AutoSize = true;
            this.checkIncludeOpenedBatches.Checked = true;
            this.checkIncludeOpenedBatches.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludeOpenedBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeOpenedBatches.Location = new System.Drawing.Point(20, 21);
            this.checkIncludeOpenedBatches.Name = "checkIncludeOpenedBatches";
            this.checkIncludeOpenedBatches.Size = new System.Drawing.Size(65, 21);
            this.checkIncludeOpenedBatches.TabIndex = 25;
            this.checkIncludeOpenedBatches.Text = "Open";
            this.checkIncludeOpenedBatches.UseVisualStyleBackColor = true;
            // 
            // checkIncludeCompletedBatches
            // 
            this.checkIncludeCompletedBatches.AutoSize = true;
            this.checkIncludeCompletedBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeCompletedBatches.Location = new System.Drawing.Point(20, 44);
            this.checkIncludeCompletedBatches.Name = "checkIncludeCompletedBatches";
            this.checkIncludeCompletedBatches.Size = new System.Drawing.Size(97, 21);
            this.checkIncludeCompletedBatches.TabIndex = 24;
            this.checkIncludeCompletedBatches.Text = "Completed";
            this.checkIncludeCompletedBatches.UseVisualStyleBackColor = true;
            // 
            // checkIncludeClosedBatches
            // 
            this.checkIncludeClosedBatches.AutoSize = true;
            this.checkIncludeClosedBatches.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeClosedBatches.Location = new System.Drawing.Point(20, 67);
            this.checkIncludeClosedBatches.Name = "checkIncludeClosedBatches";
            this.checkIncludeClosedBatches.Size = new System.Drawing.Size(73, 21);
            this.checkIncludeClosedBatches.TabIndex = 23;
            this.checkIncludeClosedBatches.Text = "Closed";
            this.checkIncludeClosedBatches.UseVisualStyleBackColor = true;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeInactive.Location = new System.Drawing.Point(20, 90);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(78, 21);
            this.checkIncludeInactive.TabIndex = 22;
            this.checkIncludeInactive.Text = "Inactive";
            this.checkIncludeInactive.UseVisualStyleBackColor = true;
            // 
            // ControlFindARBatchBase
            // 
            this.Controls.Add(this._gbxInclude);
            this.Controls.Add(this.lblFinancialCenterClosingDate);
            this.Controls.Add(this._findOwner);
            this.Controls.Add(this._lblOwner);
            this.Controls.Add(this._lblName);
            this.Controls.Add(this._txtName);
            this.Controls.Add(this._lblExternalID);
            this.Controls.Add(this._txtExternalID);
            this.Controls.Add(this._labelPostingDate);
            this.Controls.Add(this.controlTimespan1);
            this.Name = "ControlFindARBatchBase";
            this.Size = new System.Drawing.Size(719, 147);
            this._txtExternalID.EndInit();
            this._txtName.EndInit();
            this._findOwner.EndInit();
            this._gbxInclude.ResumeLayout(false);
            this._gbxInclude.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
    }
}
