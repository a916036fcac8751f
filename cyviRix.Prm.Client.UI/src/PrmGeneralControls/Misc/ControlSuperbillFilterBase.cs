/*
 * Lays out a superbill search filter: an ID box, a service date range, and multi-select pickers
 * for status, rendering provider, patient, responsible party, financial center and last updater.
 * Each picker carries the column name it filters on. BuildControlFetchClause turns one filter
 * control into conditions on a DynamicQualifier. It handles date boxes and multi-select pickers
 * and returns false for everything else. ExternalID reads and writes the ID box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
	public class ControlSuperbillFilterBase : PrmDOUserControl
	{
        #region Instance Variables
        private System.ComponentModel.IContainer components;
        protected PrmLabel _labelServiceDate;
        protected FindTextControl _findStatus;
        protected FindTextControl _findProvider;
        protected FindTextControl _findPatient;
        protected FindTextControl _findLastModifiedByUser;
        protected PrmTextBox _txtExternalID;
        /// <summary>
        /// Its Label is _labelServiceDate, and BuildControlFetchClause reads its StartDate and
        /// EndDate to build the date condition.
        /// </summary>
        protected ControlTimespan _timespanServiceDate;
        /// <summary>
        /// Unlike the other pickers, this one is private, so subclasses cannot reach it directly.
        /// It is also the only picker with NameColumnName set and no Anchor.
        /// </summary>
        private FindTextControl _findFinancialCenter;
        protected FindTextControl findResponsibleParty;
        protected PrmLabel _lblExternalID;
        #endregion Instance Variables

        /// <summary>
        /// Initializes a new instance of the ControlSuperbillFilterBase class.
        /// </summary>
        public ControlSuperbillFilterBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelServiceDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findLastModifiedByUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._lblExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timespanServiceDate = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this._findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findResponsibleParty = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findResponsibleParty)).BeginInit();
            this.SuspendLayout();
            // 
            // _labelServiceDate
            // 
            this._labelServiceDate.Location = new System.Drawing.Point(4, 32);
            this._labelServiceDate.Name = "_labelServiceDate";
            this._labelServiceDate.Size = new System.Drawing.Size(116, 20);
            this._labelServiceDate.TabIndex = 10;
            this._labelServiceDate.Text = "Service Date From";
            this._labelServiceDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findStatus
            // 
            this._findStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findStatus.BackColor = System.Drawing.SystemColors.Control;
            this._findStatus.ColumnName = "SuperbillStatusUid";
            this._findStatus.ControlContextKey = "SuperbillStatusUid";
            this._findStatus.FindTableName = "ListSuperbillStatus";
            this._findStatus.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findStatus.LabelText = "Status";
            this._findStatus.LeftSideOffset = 45;
            this._findStatus.Location = new System.Drawing.Point(124, 4);
            this._findStatus.MultiSelect = true;
            this._findStatus.Name = "_findStatus";
            this._findStatus.Size = new System.Drawing.Size(392, 20);
            this._findStatus.TabIndex = 2;
            this._findStatus.ToolTipText = "";
            // 
            // _findProvider
            // 
            this._findProvider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findProvider.BackColor = System.Drawing.SystemColors.Control;
            this._findProvider.ColumnName = "RenderingProviderUid";
            this._findProvider.ControlContextKey = "ProviderUid";
            this._findProvider.FindTableName = "ViewProvider";
            this._findProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findProvider.LabelText = "Rendering Provider(s)";
            this._findProvider.LeftSideOffset = 117;
            this._findProvider.Location = new System.Drawing.Point(7, 60);
            this._findProvider.MultiSelect = true;
            this._findProvider.Name = "_findProvider";
            this._findProvider.Size = new System.Drawing.Size(509, 20);
            this._findProvider.TabIndex = 40;
            this._findProvider.ToolTipText = "";
            // 
            // _findPatient
            // 
            this._findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findPatient.BackColor = System.Drawing.SystemColors.Control;
            this._findPatient.ColumnName = "PatientUid";
            this._findPatient.ControlContextKey = "PatientUid";
            this._findPatient.FindTableName = "ViewFindPatient";
            this._findPatient.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findPatient.LabelText = "Patient(s)";
            this._findPatient.LeftSideOffset = 117;
            this._findPatient.Location = new System.Drawing.Point(7, 88);
            this._findPatient.MultiSelect = true;
            this._findPatient.Name = "_findPatient";
            this._findPatient.Size = new System.Drawing.Size(509, 20);
            this._findPatient.TabIndex = 50;
            this._findPatient.ToolTipText = "";
            // 
            // _findLastModifiedByUser
            // 
            this._findLastModifiedByUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findLastModifiedByUser.BackColor = System.Drawing.SystemColors.Control;
            this._findLastModifiedByUser.ColumnName = "LastModifiedByUid";
            this._findLastModifiedByUser.ControlContextKey = "LastModifiedByUid";
            this._findLastModifiedByUser.FindTableName = "ViewFindUser";
            this._findLastModifiedByUser.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findLastModifiedByUser.LabelText = "Last Updated By";
            this._findLastModifiedByUser.LeftSideOffset = 117;
            this._findLastModifiedByUser.Location = new System.Drawing.Point(7, 166);
            this._findLastModifiedByUser.MultiSelect = true;
            this._findLastModifiedByUser.Name = "_findLastModifiedByUser";
            this._findLastModifiedByUser.Size = new System.Drawing.Size(509, 20);
            this._findLastModifiedByUser.TabIndex = 60;
            this._findLastModifiedByUser.ToolTipText = "";
            // 
            // _txtExternalID
            // 
            this._txtExternalID.ColumnName = "ExternalID";
            this._txtExternalID.ControlContextKey = "ExternalID";
            this._txtExternalID.Location = new System.Drawing.Point(52, 4);
            this._txtExternalID.Mask = null;
            this._txtExternalID.Name = "_txtExternalID";
            this._txtExternalID.OnEnterValue = null;
            this._txtExternalID.Size = new System.Drawing.Size(68, 20);
            this._txtExternalID.TabIndex = 1;
            this._txtExternalID.TabStop = false;
            // 
            // _lblExternalID
            // 
            this._lblExternalID.Location = new System.Drawing.Point(4, 4);
            this._lblExternalID.Name = "_lblExternalID";
            this._lblExternalID.Size = new System.Drawing.Size(24, 20);
            this._lblExternalID.TabIndex = 0;
            this._lblExternalID.Text = "ID";
            this._lblExternalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanServiceDate
            // 
            this._timespanServiceDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanServiceDate.DateColumnName = "ServiceDateStart";
            this._timespanServiceDate.Label = this._labelServiceDate;
            this._timespanServiceDate.Location = new System.Drawing.Point(124, 32);
            this._timespanServiceDate.Margin = new System.Windows.Forms.Padding(4);
            this._timespanServiceDate.Name = "_timespanServiceDate";
            this._timespanServiceDate.Required = false;
            this._timespanServiceDate.ShowDates = false;
            this._timespanServiceDate.Size = new System.Drawing.Size(392, 20);
            this._timespanServiceDate.TabIndex = 441;
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.BackColor = System.Drawing.SystemColors.Control;
            this._findFinancialCenter.ColumnName = "FinancialCenterUid";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findFinancialCenter.LabelText = "Financial Center(s)";
            this._findFinancialCenter.LeftSideOffset = 117;
            this._findFinancialCenter.Location = new System.Drawing.Point(8, 140);
            this._findFinancialCenter.MultiSelect = true;
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.NameColumnName = "FinancialCenter.Name";
            this._findFinancialCenter.Size = new System.Drawing.Size(509, 20);
            this._findFinancialCenter.TabIndex = 442;
            this._findFinancialCenter.ToolTipText = "";
            // 
            // findResponsibleParty
            // 
            this.findResponsibleParty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findResponsibleParty.BackColor = System.Drawing.SystemColors.Control;
            this.findResponsibleParty.ColumnName = "AccountResponsiblePartyUid";
            this.findResponsibleParty.ControlContextKey = "AccountResponsiblePartyUid";
            this.findResponsibleParty.FindTableName = "ViewResponsibleParty";
            this.findResponsibleParty.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findResponsibleParty.LabelText = "Responsible Party(s)";
            this.findResponsibleParty.LeftSideOffset = 117;
            this.findResponsibleParty.Location = new System.Drawing.Point(7, 114);
            this.findResponsibleParty.MultiSelect = true;
            this.findResponsibleParty.Name = "findResponsibleParty";
            this.findResponsibleParty.Size = new System.Drawing.Size(509, 20);
            this.findResponsibleParty.TabIndex = 446;
            this.findResponsibleParty.ToolTipText = "";
            // 
            // ControlSuperbillFilterBase
            // 
            this.Controls.Add(this.findResponsibleParty);
            this.Controls.Add(this._findFinancialCenter);
            this.Controls.Add(this._timespanServiceDate);
            this.Controls.Add(this._lblExternalID);
            this.Controls.Add(this._txtExternalID);
            this.Controls.Add(this._findLastModifiedByUser);
            this.Controls.Add(this._findPatient);
            this.Controls.Add(this._findProvider);
            this.Controls.Add(this._findStatus);
            this.Controls.Add(this._labelServiceDate);
            this.Name = "ControlSuperbillFilterBase";
            this.Size = new System.Drawing.Size(520, 193);
            ((System.ComponentModel.ISupportInitialize)(this._findStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findLastModifiedByUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._txtExternalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findResponsibleParty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region General Methods
        /// <summary>
        /// Returns true only when it appended a condition. For the date box, a set start date adds
        /// just the lower bound; the end date is used only when no start date is set.
        /// </summary>
        public bool BuildControlFetchClause(Control control, DynamicQualifier qualifier)
        {
            // The date branch reads _timespanServiceDate, whichever FindDateBox was passed in.
            if (control is FindDateBox)
            {
                if (this._timespanServiceDate.StartDate.HasValue)
                {
                    qualifier.AppendCondition("ServiceDateStart", DynamicQualifier.ComparisonType.GreaterThanOrEqual, (object)this._timespanServiceDate.StartDate);
                    return true;
                }
                else if (this._timespanServiceDate.EndDate.HasValue)
                {
                    // With only an end date chosen, the filter becomes ServiceDateStart <= end,
                    // with no lower bound.
                    qualifier.AppendCondition("ServiceDateStart", DynamicQualifier.ComparisonType.LessThanOrEqual, (object)this._timespanServiceDate.EndDate);
                    return true;
                }
            }
            else if (control is FindTextControl)
            {
                Boolean multi = false;
                FindTextControl ft = (FindTextControl)control;

                // Only a selection of two or more GUIDs is written here. A single selection or
                // none returns false and appends nothing.
                if (!Uty.IsStringEmpty(ft.ColumnName) && ft.SelectedGuid != Guid.Empty && ft.MultiSelect)
                    if (ft.SelectedItems.Count > 1)
                    {
                        // The OR group lets a row match any selected value. For example, three
                        // chosen patients become (PatientUid = a OR PatientUid = b OR PatientUid =
                        // c).
                        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                        foreach (Guid g in ft.SelectedGuids)
                        {
                            qualifier.AppendCondition(ft.ColumnName, g);
                        }
                        // Closes the OR group, so conditions appended after this one are not
                        // joined by OR.
                        qualifier.EndGroupCondition();
                        multi = true;
                    }
                    // Every FindTextControl returns here. An empty ColumnName, an empty
                    // SelectedGuid or MultiSelect off all give false with nothing appended.
                    return multi;
            }
            // Reached by other control types, and by a date box with neither date set.
            return false;
        }
        #endregion

        /// <summary>
        /// Returns and sets the raw box text, without trimming or validation.
        /// </summary>
        public string ExternalID { get { return _txtExternalID.Text; } set { this._txtExternalID.Text = value; } }
        public PrmTextBox TextExternalID { get { return this._txtExternalID; } }
	}
}
