/*
 * Provides the search filter for audit records on top of ControlFilterBase: it picks a column
 * definition by a "securityauditonly" access check, turns the description and type inputs into
 * qualifier conditions, and sorts results by ChangeDate, newest first. When the parent form's
 * context carries a superbill uid, the control switches to a stored-procedure search, locks its
 * inputs and searches on load; Clear switches it back to a normal list search. Clicking a row's
 * hyperlink shows that audit's change details, its workflow log or its description. The export
 * button writes the grid to a tab-separated text file and is enabled only after a fetch returns
 * rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml;
using System.IO;

using JR.Utils.GUI.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Framework.Util;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Audit
{
	public class ControlAuditFilter : ControlFilterBase
	{
		/// <summary>
		/// Stores its values in the base context under string keys, and the properties read them
		/// back by the same keys. One constructor presets an audit event type and a description;
		/// the other asks for a superbill review.
		/// </summary>
		internal class AuditFilterControlContext : ControlContext
		{
			public AuditFilterControlContext(Guid auditEventConfigurationUid, string description)
			{
				this.Add("AuditEventConfigurationUid", new ControlContextValue(auditEventConfigurationUid));
                this.Add("Description", new ControlContextValue(description));
			}

            public AuditFilterControlContext(Guid superbillUid)
            {
                this.Add("SuperbillUid", new ControlContextValue(superbillUid));
            }

			public Guid AuditEventConfigurationUid
			{
				get { return this.GetControlContextValue<Guid>("AuditEventConfigurationUid"); }	
			}

            public string Description
            {
                get { return this.GetControlContextValue<string>("Description"); }
            }
            public Guid SuperbillUid
            {
                get { return this.GetControlContextValue<Guid>("SuperbillUid"); }
            }
		}

        /// <summary>
        /// Set only by the superbill branch of applyAuditFilterControlContext, and passed to the
        /// stored procedure by GetStoredProcedure.
        /// </summary>
        private Guid superbillUid = Guid.Empty;
		private FindTextControl findUser;
        private PrmLabel lblUser;
        private FindTextControl findPatient;
        private PrmLabel lblPatient;
        private PrmLabel labelChangeBetween;
        private PrmLabel lblDescription;
        private PrmTextBox txtDescription;
        private ControlTimespan _timespanDates;
        private PrmLabel typeLabel;
        private FindTextControl typeFindControl;

        /// <summary>
        /// These names must match the action element names inside the change XML, because
        /// mGetRowCount compares them to decide how to count changes.
        /// </summary>
        private const string cACTION_INSERTED = "inserted";
        private const string cACTION_MODIFIED = "modified";
        private const string cACTION_DELETED = "deleted";
        private const string cACTION_AUDITED = "audited";
        private System.ComponentModel.IContainer components;
    
		/// <summary>
		/// The column definition picked here depends on access rights, so users limited to security
		/// audits get the "ViewSecurityAuditOnly" layout.
		/// </summary>
		public ControlAuditFilter()
        {
            this.InitializeComponent();
            this.BusinessObject = "ViewAudit";
			if (!this.DesignMode && PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "securityauditonly", true))
			{
                this.ColumnDefinitionName = "ViewSecurityAuditOnly";
			}
			else
			{
                this.ColumnDefinitionName = "ViewAudit";
			}
			this.SecurityId = "audittrail";
            // The export label must match the text that DoneLoadingFormData, FetchComplete and
            // HandleButtonClick_Begin use to find or recognise the button.
            this.buttonLabels = new string[] { "_hideSelectionButtons", "Export to Text File" };
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                // Detaches the two handlers that OnParentChanged attached to a FormSearch parent.
                if (this.ParentForm is FormSearch)
                {
                    ((FormSearch)this.ParentForm).DoneLoadingFormData -= new System.EventHandler(this.ControlAuditFilter_DoneLoadingFormData);
                    ((FormSearch)this.ParentForm).FetchComplete -= new FormSearch.FetchCompleteEventHandler(this.ControlAuditFilter_FetchComplete);
                }

				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            this.findUser = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblUser = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findPatient = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.lblPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.labelChangeBetween = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.lblDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtDescription = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._timespanDates = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this.typeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.typeFindControl = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textMaxRows.Location = new System.Drawing.Point(584, 92);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMaxRows.Location = new System.Drawing.Point(321, 94);
            // 
            // findUser
            // 
            this.findUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findUser.BackColor = System.Drawing.Color.White;
            this.findUser.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findUser.ColumnName = "UserUid";
            this.findUser.ControlContextKey = "UserUid";
            this.findUser.FindTableName = "ViewFindUser";
            this.findUser.Label = this.lblUser;
            this.findUser.Location = new System.Drawing.Point(94, 9);
            this.findUser.MultiSelect = true;
            this.findUser.Name = "findUser";
            this.findUser.Size = new System.Drawing.Size(267, 23);
            this.findUser.TabIndex = 41;
            this.findUser.ToolTipText = "";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(6, 11);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(38, 17);
            this.lblUser.TabIndex = 51;
            this.lblUser.Text = "User";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findPatient
            // 
            this.findPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.findPatient.BackColor = System.Drawing.Color.White;
            this.findPatient.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findPatient.ColumnName = "PatientUid";
            this.findPatient.ControlContextKey = "PatientUid";
            this.findPatient.FindTableName = "ViewFindPatient";
            this.findPatient.Label = this.lblPatient;
            this.findPatient.Location = new System.Drawing.Point(94, 37);
            this.findPatient.MultiSelect = true;
            this.findPatient.Name = "findPatient";
            this.findPatient.Size = new System.Drawing.Size(267, 22);
            this.findPatient.TabIndex = 50;
            this.findPatient.ToolTipText = "";
            // 
            // lblPatient
            // 
            this.lblPatient.AutoSize = true;
            this.lblPatient.Location = new System.Drawing.Point(6, 38);
            this.lblPatient.Name = "lblPatient";
            this.lblPatient.Size = new System.Drawing.Size(52, 17);
            this.lblPatient.TabIndex = 49;
            this.lblPatient.Text = "Patient";
            this.lblPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelChangeBetween
            // 
            this.labelChangeBetween.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelChangeBetween.AutoSize = true;
            this.labelChangeBetween.Location = new System.Drawing.Point(366, 11);
            this.labelChangeBetween.Name = "labelChangeBetween";
            this.labelChangeBetween.Size = new System.Drawing.Size(88, 17);
            this.labelChangeBetween.TabIndex = 44;
            this.labelChangeBetween.Text = "Logged from";
            this.labelChangeBetween.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(6, 66);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(79, 17);
            this.lblDescription.TabIndex = 438;
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.ColumnName = null;
            this.txtDescription.ControlContextKey = null;
            this.txtDescription.Location = new System.Drawing.Point(94, 65);
            this.txtDescription.Mask = null;
            this.txtDescription.MaximumSize = new System.Drawing.Size(32000, 22);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.OnEnterValue = null;
            this.txtDescription.Padding = new System.Windows.Forms.Padding(4);
            this.txtDescription.Size = new System.Drawing.Size(542, 20);
            this.txtDescription.TabIndex = 439;
            // 
            // _timespanDates
            // 
            this._timespanDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanDates.BackColor = System.Drawing.Color.White;
            this._timespanDates.DateColumnName = "LastModifiedDate";
            this._timespanDates.LabelPosition = FindControlLabelPosition.NoLabel;
            this._timespanDates.LabelText = null;
            this._timespanDates.Location = new System.Drawing.Point(460, 9);
            this._timespanDates.Margin = new System.Windows.Forms.Padding(4);
            this._timespanDates.Name = "_timespanDates";
            this._timespanDates.Required = true;
            this._timespanDates.ShowDates = false;
            this._timespanDates.Size = new System.Drawing.Size(178, 23);
            this._timespanDates.TabIndex = 440;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(6, 91);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(40, 17);
            this.typeLabel.TabIndex = 441;
            this.typeLabel.Text = "Type";
            this.typeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // typeFindControl
            // 
            this.typeFindControl.BackColor = System.Drawing.Color.White;
            this.typeFindControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.typeFindControl.FindTableName = "ListAuditEventConfiguration";
            this.typeFindControl.Location = new System.Drawing.Point(94, 92);
            this.typeFindControl.MultiSelect = true;
            this.typeFindControl.Name = "typeFindControl";
            this.typeFindControl.Size = new System.Drawing.Size(136, 23);
            this.typeFindControl.TabIndex = 442;
            this.typeFindControl.ToolTipText = "";
            // 
            // ControlAuditFilter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.typeFindControl);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this._timespanDates);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.findUser);
            this.Controls.Add(this.lblUser);
            this.Controls.Add(this.findPatient);
            this.Controls.Add(this.labelChangeBetween);
            this.Controls.Add(this.lblPatient);
            this.Name = "ControlAuditFilter";
            this.Size = new System.Drawing.Size(645, 130);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this.lblPatient, 0);
            this.Controls.SetChildIndex(this.labelChangeBetween, 0);
            this.Controls.SetChildIndex(this.findPatient, 0);
            this.Controls.SetChildIndex(this.lblUser, 0);
            this.Controls.SetChildIndex(this.findUser, 0);
            this.Controls.SetChildIndex(this.lblDescription, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this._timespanDates, 0);
            this.Controls.SetChildIndex(this.typeLabel, 0);
            this.Controls.SetChildIndex(this.typeFindControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findPatient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typeFindControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The date range is preset before the context is applied, so a superbill context can still
        /// override it to the full range.
        /// </summary>
        protected override void OnLoad(System.EventArgs loadArgs)
		{
			base.OnLoad (loadArgs);
			if (!this.DesignMode)
			{
                // Security-audit-only users cannot filter by patient.
                if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "securityauditonly", true))
				{
					this.findPatient.Enabled = false;
				}

                _timespanDates.LoadData(SystemGuid.ListTimespanCurrentMonth);

				this.applyAuditFilterControlContext();
			}
		}

		/// <summary>
		/// The order of the checks matters. The type selection is applied first, and a non-empty
		/// description then returns early, so a context never applies both a description and a
		/// superbill review. The superbill branch leaves only the stored-procedure search usable.
		/// </summary>
		private void applyAuditFilterControlContext()
		{
			if (this.ParentForm.ControlContext != null)
			{
                if (this.ParentForm.ControlContext is AuditFilterControlContext)
                {
                    AuditFilterControlContext controlContext = (AuditFilterControlContext)this.ParentForm.ControlContext;

                    if (controlContext.AuditEventConfigurationUid != Guid.Empty)
					{
						this.typeFindControl.Clear();
                        this.typeFindControl.LoadData(controlContext.AuditEventConfigurationUid);
					}

                    if (!string.IsNullOrEmpty(controlContext.Description))
                    {
                        this.txtDescription.Text = controlContext.Description;
                        // Skips the superbill check below once a description has been applied.
                        return;
                    }

					// superbill 
					if (controlContext.SuperbillUid != Guid.Empty)
					{
						// StoredProcedure mode makes PerformSearchOnLoad return true and makes
						// GenerateQualifier skip its own conditions; GetStoredProcedure then
						// supplies the query.
						this.SearchType = SearchEventArgs.EventArgType.StoredProcedure;
                        superbillUid = controlContext.SuperbillUid;

						this.ColumnDefinitionName = "ViewAuditReviewSuperbill";
						this.findPatient.Enabled = false;
						this.findUser.Enabled = false;
						this.txtDescription.Enabled = false;
						this.typeFindControl.Enabled = false;
						this._timespanDates.Enabled = false;
						// Widens the range to every date and blanks the range text, so the locked
						// date control does not limit the superbill results.
						this._timespanDates.StartDate = DateTime.MinValue;
						this._timespanDates.EndDate = DateTime.MaxValue;
						this._timespanDates.FindTextControl.Text = String.Empty;
					}
				}
			}
		}

		/// <summary>
		/// Events are attached only when the parent form is a FormSearch; Dispose detaches them
		/// under the same condition.
		/// </summary>
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			if (this.ParentForm is FormSearch)
			{
				((FormSearch)this.ParentForm).DoneLoadingFormData += new System.EventHandler(this.ControlAuditFilter_DoneLoadingFormData);
                ((FormSearch)this.ParentForm).FetchComplete += new FormSearch.FetchCompleteEventHandler(this.ControlAuditFilter_FetchComplete);
			}
		}

		/// <summary>
		/// Leaves superbill mode: it restores the list search, re-enables every input locked by the
		/// superbill branch and sets the column definition to "ViewAudit". It then runs the base
		/// clear.
		/// </summary>
		public override void Clear()
		{
			if (this.SearchType == SearchEventArgs.EventArgType.StoredProcedure)
			{
				// when search switches from KeyList to List, must renable all the filter controls
				this.SearchType = SearchEventArgs.EventArgType.IList;
				this.findPatient.Enabled = true;
				this.findUser.Enabled = true;
				this.txtDescription.Enabled = true;
				this.typeFindControl.Enabled = true;
				this._timespanDates.Enabled = true;

				this.ColumnDefinitionName = "ViewAudit";
			}

			base.Clear();
		}

		/// <summary>
		/// True only in superbill mode, so the superbill search starts without a click.
		/// </summary>
		public override bool PerformSearchOnLoad
		{
			get { return (this.SearchType == SearchEventArgs.EventArgType.StoredProcedure); }
		}

        /// <summary>
        /// Export starts disabled when the form finishes loading and stays so until a fetch returns
        /// rows.
        /// </summary>
        private void ControlAuditFilter_DoneLoadingFormData(object sender, EventArgs e)
        {
            PrmToolStripButton ctrl = base.GetFormSearchToolStripButton("Export to Text File");
            if (ctrl != null)
            {
                ctrl.Enabled = false;
            }
        }

        private void ControlAuditFilter_FetchComplete(FormSearch sender, System.Collections.IList fetchedEntityList, SearchEventArgs eventArgs, PrmSpreadSingleSheetNeo spread)
        {
            PrmToolStripButton ctrl = base.GetFormSearchToolStripButton("Export to Text File");
            if (ctrl != null)
            {
                // For example, a fetch with 0 entities disables export and a fetch with 3 enables
                // it.
                ctrl.Enabled = fetchedEntityList.Count > 0;
            }
        }

		/// <summary>
		/// Base conditions come first. The description becomes a contains match wrapped in
		/// wildcards, so "lab" is sent as "%lab%". The selected types are matched by their Name
		/// values through a multi-like condition. In superbill mode none of these are added.
		/// </summary>
		protected override void GenerateQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier)
		{
			base.GenerateQualifier(qualifier);

			if (this.SearchType != SearchEventArgs.EventArgType.StoredProcedure)
			{
				if (this.txtDescription.Text.Length > 0)
				{
					qualifier.AppendCondition("Description", DynamicQualifier.ComparisonType.Contains, "%" + this.txtDescription.Text + "%");
				}

				if (this.typeFindControl.SelectedItems.Count > 0)
				{
					List<string> list = new List<string>();

					foreach (SelectedItem item in this.typeFindControl.SelectedItems)
					{
						list.Add(item.Name);
					}

                    qualifier.AppendConditionMultiLike("Type", list.ToArray(), false, false);
				}
			}
		}

		/// <summary>
		/// Sorts on ChangeDate only, descending; the ArrayList is copied into the typed array that
		/// FetchSpecification expects.
		/// </summary>
		protected override void GenerateSortOrder(FetchSpecification fs)
		{
			ArrayList sortOrderings = new ArrayList();
			sortOrderings.Add(new PropertyComparer("ChangeDate", SortDirection.Descending));

			PropertyComparer[] sortOrder = new PropertyComparer[sortOrderings.Count];
			sortOrderings.CopyTo(sortOrder);

			fs.SortOrderings = sortOrder;
		}

		/// <summary>
		/// Runs only if the base validation passed, and additionally requires a selected date span;
		/// without one it warns, focuses the control and cancels the search.
		/// </summary>
		protected override void ValidateSearchCriteria(ref bool bPerformSearch)
		{
			base.ValidateSearchCriteria(ref bPerformSearch);

			if (bPerformSearch)
			{
				if (this._timespanDates.SelectedGuid == Guid.Empty)
				{
					MessageBox.Show("You must select a logged from date value before performing search.", "Required Field Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					this._timespanDates.Focus();
					bPerformSearch = false;
				}
			}

		}

        /// <summary>
        /// Does nothing when the log is null or has no XML; otherwise it parses the XML and shows
        /// it through the overload below.
        /// </summary>
        public static void ShowWorkflowAudit(IWin32Window window, AuditWorkflowLog auditWorkflowLog, string description)
        {
            if (auditWorkflowLog != null && auditWorkflowLog.WorkflowLogXml != null && auditWorkflowLog.WorkflowLogXml.Length > 0)
            {
                WorkflowLog workflowLog = WorkflowLog.Load(auditWorkflowLog.WorkflowLogXml);
                ShowWorkflowAudit(window, workflowLog, description);
            }
        }

        public static void ShowWorkflowAudit(IWin32Window window, cyviRix.Framework.Reporting.WorkflowLog workflowLog, string description)
        {
            PrmFormXmlTreeClose.ShowWorkflowLog(window, string.Format("Workflow Audit ({0})", description), workflowLog);
        }

        /// <summary>
        /// Looks up the first workflow log whose AuditUid matches the row; if none is found, the
        /// static overload shows nothing.
        /// </summary>
        private void showWorkflowAudit(ViewAudit viewAudit)
        {
            AuditWorkflowLog workflowLog = new AuditWorkflowLogFactory(viewAudit.Context).FindFirst("AuditUid = {0}", viewAudit.AuditUid);

            ShowWorkflowAudit(this, workflowLog, viewAudit.Description);
        }

        public override void GetStoredProcedure(out string storedProcedure, out object[] storedProcedureParameters)
        {
            storedProcedure = "LoadSuperbillRelatedAudit";
            storedProcedureParameters = new object[] { "@superbillUid", this.superbillUid };
        }

        /// <summary>
        /// Security-audit-only users get no detail view. The row Tag holds the ViewAudit entity. An
        /// audit without changes shows its workflow log or its description. Changes that count to
        /// zero, because they fail to parse or hold no countable elements, are shown as raw text.
        /// Otherwise a header message is built and the parsed changes open in a read-only dialog.
        /// </summary>
        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            if (PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "securityauditonly", true))
            {
                return;
            }

            string strMessage = "";
            if (spread.Rows[row].Tag == null)
            {
                return;
            }

            ViewAudit viewAudit = (ViewAudit)spread.Rows[row].Tag;
            if (viewAudit == null)
            {
                return;
            }

            if (viewAudit.Changes == null || viewAudit.Changes.Length <= 0)
            {
                if (viewAudit.Description.Contains("Workflow Audit") || viewAudit.Type == "workflow")
                {
                    showWorkflowAudit(viewAudit);
                }
                else
                {
                    FlexibleMessageBox.Show(this, viewAudit.Description, "Audit Description", MessageBoxButtons.OK);
                }
                return;
            }

            // mGetRowCount returns 0 for XML that fails to parse, so such changes still reach the
            // user as raw text here.
            if (mGetRowCount(viewAudit.Changes) <= 0)
            {
                    FlexibleMessageBox.Show("Changes = '" + viewAudit.Changes + "'", 
                        string.IsNullOrWhiteSpace(viewAudit.Description) ? "Changes" : viewAudit.Description.Truncate(100), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Builds a header such as "'Edit' for patient 'A' by user 'B' on <date>", skipping
                // each part that is empty; the description "See Details" is left out.
                if (viewAudit.Description != null && viewAudit.Description.Length > 0 && !viewAudit.Description.Equals("See Details"))
                {
                    strMessage = "'" + viewAudit.Description + "' ";
                }
                if (viewAudit.PatientName != null && viewAudit.PatientName.Length > 0)
                {
                    strMessage = strMessage + "for patient '" + viewAudit.PatientName + "' ";
                }
                if (viewAudit.UserName != null && viewAudit.UserName.Length > 0)
                {
                    strMessage = strMessage + "by user '" + viewAudit.UserName + "' ";
                }
                if (viewAudit.ChangeDate != DateTime.MinValue)
                {
                    strMessage = strMessage + "on " + viewAudit.ChangeDate.ToString();
                }

                ControlAudit ctrlAudit = null;
                // Building the change view can fail with an ArgumentException about a missing
                // entity map. That case shows the raw changes under "Changes (Table Removed)"; any
                // other ArgumentException propagates.
                try
                {
                    ctrlAudit = new ControlAudit(viewAudit.Changes, viewAudit.Context);
                }

                catch (ArgumentException exp)
                {
                    if (exp.Message.Contains("No entity map for table name"))
                    {
                        MessageBox.Show("Changes = '" + viewAudit.Changes + "'", "Changes (Table Removed)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    else
                    {
                        throw exp;
                    }
                }

                // The dialog is modal and is disposed when it closes.
                using (FormClose frmAudit = new FormClose(strMessage, ctrlAudit))
                {
                    frmAudit.HelpName = "Audit Trail Detail";
                    frmAudit.IsReadOnly = true;

                    frmAudit.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Escapes angle brackets that look like text rather than tags, for example next to a
        /// space, after a slash or before a digit. It then replaces every '&amp;', including those
        /// just added, so " &gt;5" becomes " &amp;gt;5" and finally " &amp;amp;gt;5". The result is
        /// used only so that mGetRowCount can parse the XML and count elements.
        /// </summary>
        private string mEncode(string strSource)
        {
            string strTemp = "";
            strTemp = strSource;

            strTemp = strTemp.Replace(" <", " &lt;");
            strTemp = strTemp.Replace("< ", "&lt; ");
            strTemp = strTemp.Replace("/<", "/&lt;");
            strTemp = strTemp.Replace(" >", " &gt;");
            strTemp = strTemp.Replace("> ", "&gt; ");
            strTemp = strTemp.Replace(">0", "&gt;0");
            strTemp = strTemp.Replace(">1", "&gt;1");
            strTemp = strTemp.Replace(">2", "&gt;2");
            strTemp = strTemp.Replace(">3", "&gt;3");
            strTemp = strTemp.Replace(">4", "&gt;4");
            strTemp = strTemp.Replace(">5", "&gt;5");
            strTemp = strTemp.Replace(">6", "&gt;6");
            strTemp = strTemp.Replace(">7", "&gt;7");
            strTemp = strTemp.Replace(">8", "&gt;8");
            strTemp = strTemp.Replace(">9", "&gt;9");
            strTemp = strTemp.Replace("&", "&amp;");

            return strTemp;
        }

        /// <summary>
        /// Counts the changes in an audit XML that is shaped as audit, then a child element, then
        /// action elements. Each attribute of an inserted or deleted element counts as one, and
        /// each child element of a modified or audited element counts as one. For example, an
        /// inserted element with two attributes next to a modified element with one child gives 3.
        /// </summary>
        private int mGetRowCount(string Changes)
        {
            XmlDocument xml = new XmlDocument();
            XmlNodeList xmlnl;
            int count = 0;
            string tempStr = "";

            // An empty string returns 0 without parsing; HandleHyperlinkClick calls this only
            // after ruling out null and empty.
            if (Changes.Length <= 0)
            {
                return 0;
            }

            tempStr = mEncode(Changes);

            try
            {
                xml.LoadXml(tempStr);
            }
            catch (Exception exp)
            {
                // Parse errors are only written to the console; the 0 result sends the caller to
                // its raw-text message.
                System.Console.WriteLine(exp.Message);
                return 0;
            }

            xmlnl = xml.SelectNodes("/audit");
            if (xmlnl == null)
            {
                return 0;
            }

            foreach (XmlNode xmlnInnerNode in xmlnl)
            {
                if (xmlnInnerNode.NodeType == XmlNodeType.Element)
                {
                    foreach (XmlNode xmlnPatient in xmlnInnerNode.ChildNodes)
                    {
                        if (xmlnPatient.NodeType == XmlNodeType.Element)
                        {
                            foreach (XmlNode xmlnTables in xmlnPatient.ChildNodes)
                            {
                                if (xmlnTables.NodeType == XmlNodeType.Element)
                                {
                                    if (xmlnTables.Name.Equals(cACTION_INSERTED) || xmlnTables.Name.Equals(cACTION_DELETED))
                                    {
                                        foreach (XmlAttribute xmlaAttrib in xmlnTables.Attributes)
                                        {
                                            if (xmlaAttrib != null)
                                            {
                                                count++;
                                            }
                                        }
                                    }
                                    else if (xmlnTables.Name.Equals(cACTION_MODIFIED) || xmlnTables.Name.Equals(cACTION_AUDITED))
                                    {
                                        foreach (XmlNode xmlnCol in xmlnTables.ChildNodes)
                                        {
                                            if (xmlnCol.NodeType == XmlNodeType.Element)
                                            {
                                                count++;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return count;
        }

		/// <summary>
		/// The export runs inside a wait cursor and uses the default file name pattern
		/// AuditTrail-yyyy-MM-dd_HH-mm-ss.txt. The base handler is still called afterwards for
		/// every button, including export.
		/// </summary>
		public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
		{
			using (new PrmCursor(this))
			{
				if (button.Text == "Export to Text File")
				{
					using (SaveFileDialog saveFileDialog = new SaveFileDialog())
					{
                        saveFileDialog.Filter = "text File (*.txt)|*.txt";
						string filenameString = "AuditTrail-" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss") + ".txt";

						saveFileDialog.FileName = filenameString;
						if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
						{
							// Copies the column definition and entity list into a separate spread,
							// so columns are removed and cell types changed there rather than on
							// this.spread.
							using (PrmSpreadSingleSheetNeo spreadData = new PrmSpreadSingleSheetNeo())
							{
								spreadData.ColumnDefinitionName = this.spread.ColumnDefinitionName;

								TextCellType textcell = new TextCellType();
								spreadData.EntityList = this.spread.EntityList;

								// remove invisible columns
								for (int i = spreadData.Sheet.Columns.Count - 1; i >= 0; i--)
								{
									// The loop runs from the last column to the first, so removing
									// a column does not shift the columns still to be checked.
									if (!spreadData.Sheet.Columns[i].Visible)
									{
										spreadData.Sheet.Columns[i].Remove();
									}
								}

								// date fields in spreadsheet are stored as DateTime. Need to convert them to strings using proper XML formatting for DateTimeOffset values
								for (int c = spreadData.Sheet.Columns.Count - 1; c >= 0; c--)
								{
									if (spreadData.Sheet.Columns[c].CellType is DateTimeCellType)
									{
										for (int r = 0; r < spreadData.RowCount; r++)
										{
                                            // Assumes every cell in a DateTime column holds a
                                            // DateTime. It is written as text with the local
                                            // offset appended, such as "+02:00".
                                            DateTime dt = (DateTime)spreadData.Cells[r, c].Value;

											spreadData.Cells[r, c].CellType = textcell;
                                            spreadData.Cells[r, c].Value = dt.ToString("yyyy'-'MM'-'dd'T'HH':'mm':'sszzz");
										}
									}
									else if (spreadData.Sheet.Columns[c].CellType is PrmHyperLinkCellType)
									{
										for (int r = 0; r < spreadData.RowCount; r++)
										{
											// Hyperlink cells become plain text cells before the
											// save.
											spreadData.Cells[r, c].CellType = textcell;
										}
									}
								}

								spreadData.Sheet.Protect = false;

								try
								{
									// Writes tab-separated fields with CRLF row ends and
									// double-quote qualifiers, including custom column headers.
									spreadData.Sheet.SaveTextFile(saveFileDialog.FileName, TextFileFlags.AsDisplayed, FarPoint.Win.Spread.Model.IncludeHeaders.ColumnHeadersCustomOnly, "\r\n", "\t", "\"");
								}

								catch (IOException exp)
								{
									// Only IOException is reported to the user; other exceptions
									// from the save propagate after the finally block.
									MessageBox.Show(exp.Message, "Cannot Save File", MessageBoxButtons.OK, MessageBoxIcon.Error);
								}
								finally
								{
									// Detaches the shared entity list and row handlers before the
									// using block disposes the temporary spread.
									spreadData.EntityList = null;
									spreadData.RemoveRowEventHandlers();
								}
							}
						}
					}
				}
			}

			return base.HandleButtonClick_Begin(button, selectedItems);
		}

	}
}
