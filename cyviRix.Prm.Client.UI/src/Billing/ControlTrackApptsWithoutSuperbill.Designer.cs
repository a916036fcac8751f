namespace cyviRix.Prm.Client.UI.Billing
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Drawing;
	using System.Drawing.Design;
	using System.Linq;
	using System.Text;
	using System.Windows.Forms;
	
	using Framework.Context;
	using Neo.Core;
	using Neo.Core.Qualifiers;
	using Neo.Framework;

	using Prm.Client.UI.BaseControls;
	using Prm.Client.UI.BaseControls.Find;
	using Prm.Client.UI.PrmGeneralControls;
	using Prm.Client.UI.PrmGeneralControls.Find;
	using Prm.Client.UI.PrmGeneralForms;
    using Prm.Client.UI.PrmGeneralForms.Edit;
	using Prm.Client.Data;
    using Prm.BusinessObject;
   

	public class ControlTrackApptsWithoutSuperbill : ControlFilterBase
	{
		private PrmLabel _labelCalendar;
		private PrmLabel _labelApptStatus;
		private FindTextControl _findTextServiceSite;
		private PrmLabel _labelServiceSite;
		private FindTextControl _findTextProviders;
		private PrmLabel _labelProvider;
		private FindTextControl _findTextCalendar;
		private FindTextControl _findTextApptStatus;

        private PrmLabel _lblDateFrom;
        private ControlTimespan _timespanDates;
        private FindTextControl _findFinancialCenter;
        private PrmLabel _labelFinancialCenter;

        private const string GENERATE_SUPERBILLS = "Generate Superbills";
        private const string FIX_VBR_MESSAGES = "Fix VBR Messages";

        private object _generateSuperbillsLock = new object();
        private List<string> _generateSuperbillsMessages = new List<string>();

        public ControlTrackApptsWithoutSuperbill()
        {
            InitializeComponent();

            this.BusinessObject = "ViewAppointmentsWithoutSuperbill";
            this.ColumnDefinitionName = "ViewAppointmentsWithoutSuperbill";

            buttonLabels = getButtonLabels();
        }

        private string[] getButtonLabels()
        {
            bool isCacheMachine = ClientRuntimeContext.IsCacheMachine;

            List<string> buttonLabels = new List<string>();

            if (!isCacheMachine)
            {
                buttonLabels.Add(GENERATE_SUPERBILLS);
            }

            return buttonLabels.ToArray();
        }

        public static void TrackApptsWithoutSuperbill(PrmForm owner)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "trackappointmentswithoutsuperbill"))
                return;

            if (!ControlFindFinancialCenterFindDBAccess.CanViewFinancialData())
            {
                return;
            }
            
            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch",
                new object[] { "cyviRix.Prm.Client.UI.Billing.ControlTrackApptsWithoutSuperbill", "Appointments Without Superbill" });
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._labelCalendar = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelApptStatus = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelServiceSite = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextProviders = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextCalendar = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._findTextApptStatus = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._lblDateFrom = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._timespanDates = new cyviRix.Prm.Client.UI.BaseControls.Find.ControlTimespan();
            this._findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProviders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextApptStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            this.SuspendLayout();
            // 
            // textMaxRows
            // 
            this.textMaxRows.Location = new System.Drawing.Point(393, 158);
            // 
            // labelMaxRows
            // 
            this.labelMaxRows.Location = new System.Drawing.Point(176, 156);
            // 
            // _labelCalendar
            // 
            this._labelCalendar.Location = new System.Drawing.Point(4, 29);
            this._labelCalendar.Name = "_labelCalendar";
            this._labelCalendar.Size = new System.Drawing.Size(108, 20);
            this._labelCalendar.TabIndex = 0;
            this._labelCalendar.Text = "Calendar(s)";
            this._labelCalendar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelApptStatus
            // 
            this._labelApptStatus.Location = new System.Drawing.Point(4, 55);
            this._labelApptStatus.Name = "_labelApptStatus";
            this._labelApptStatus.Size = new System.Drawing.Size(108, 20);
            this._labelApptStatus.TabIndex = 1;
            this._labelApptStatus.Text = "Appointment Status";
            this._labelApptStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextServiceSite
            // 
            this._findTextServiceSite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this._findTextServiceSite.ColumnName = "ServiceSiteUid";
            this._findTextServiceSite.ControlContextKey = "ServiceSiteUid";
            this._findTextServiceSite.FindTableName = "ListServiceSite";
            this._findTextServiceSite.Label = this._labelServiceSite;
            this._findTextServiceSite.Location = new System.Drawing.Point(117, 133);
            this._findTextServiceSite.MultiSelect = true;
            this._findTextServiceSite.Name = "_findTextServiceSite";
            this._findTextServiceSite.NameColumnName = null;
            this._findTextServiceSite.RelationStoredProcedure = null;
            this._findTextServiceSite.RelationTable = null;
            this._findTextServiceSite.Size = new System.Drawing.Size(332, 20);
            this._findTextServiceSite.TabIndex = 3;
            // 
            // _labelServiceSite
            // 
            this._labelServiceSite.Location = new System.Drawing.Point(4, 133);
            this._labelServiceSite.Name = "_labelServiceSite";
            this._labelServiceSite.Size = new System.Drawing.Size(108, 20);
            this._labelServiceSite.TabIndex = 9;
            this._labelServiceSite.Text = "Service Site(s)";
            this._labelServiceSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextProviders
            // 
            this._findTextProviders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextProviders.BackColor = System.Drawing.SystemColors.Control;
            this._findTextProviders.ColumnName = "ProviderUid";
            this._findTextProviders.ControlContextKey = "ProviderUid";
            this._findTextProviders.FindTableName = "ViewProvider";
            this._findTextProviders.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._findTextProviders.Label = this._labelProvider;
            this._findTextProviders.Location = new System.Drawing.Point(117, 81);
            this._findTextProviders.MultiSelect = true;
            this._findTextProviders.Name = "_findTextProviders";
            this._findTextProviders.NameColumnName = null;
            this._findTextProviders.RelationStoredProcedure = null;
            this._findTextProviders.RelationTable = null;
            this._findTextProviders.Size = new System.Drawing.Size(332, 20);
            this._findTextProviders.TabIndex = 2;
            // 
            // _labelProvider
            // 
            this._labelProvider.Location = new System.Drawing.Point(4, 81);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(108, 20);
            this._labelProvider.TabIndex = 8;
            this._labelProvider.Text = "Provider(s)";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextCalendar
            // 
            this._findTextCalendar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextCalendar.BackColor = System.Drawing.SystemColors.Control;
            this._findTextCalendar.ColumnName = "CalendarUid";
            this._findTextCalendar.ControlContextKey = "CalendarUid";
            this._findTextCalendar.FindTableName = "ListCalendar";
            this._findTextCalendar.Label = this._labelCalendar;
            this._findTextCalendar.Location = new System.Drawing.Point(116, 29);
            this._findTextCalendar.MultiSelect = true;
            this._findTextCalendar.Name = "_findTextCalendar";
            this._findTextCalendar.NameColumnName = null;
            this._findTextCalendar.RelationStoredProcedure = null;
            this._findTextCalendar.RelationTable = null;
            this._findTextCalendar.Size = new System.Drawing.Size(332, 20);
            this._findTextCalendar.TabIndex = 0;
            // 
            // _findTextApptStatus
            // 
            this._findTextApptStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextApptStatus.BackColor = System.Drawing.SystemColors.Control;
            this._findTextApptStatus.ColumnName = "AppointmentStatusUid";
            this._findTextApptStatus.ControlContextKey = "AppointmentStatusUid";
            this._findTextApptStatus.FindTableName = "ListAppointmentStatus";
            this._findTextApptStatus.Label = this._labelApptStatus;
            this._findTextApptStatus.Location = new System.Drawing.Point(117, 55);
            this._findTextApptStatus.MultiSelect = true;
            this._findTextApptStatus.Name = "_findTextApptStatus";
            this._findTextApptStatus.NameColumnName = null;
            this._findTextApptStatus.RelationStoredProcedure = null;
            this._findTextApptStatus.RelationTable = null;
            this._findTextApptStatus.Size = new System.Drawing.Size(332, 20);
            this._findTextApptStatus.TabIndex = 1;
            // 
            // _lblDateFrom
            // 
            this._lblDateFrom.Location = new System.Drawing.Point(4, 3);
            this._lblDateFrom.Name = "_lblDateFrom";
            this._lblDateFrom.Size = new System.Drawing.Size(100, 20);
            this._lblDateFrom.TabIndex = 10;
            this._lblDateFrom.Text = "Date From";
            this._lblDateFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _timespanDates
            // 
            this._timespanDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._timespanDates.ColumnName = null;
            this._timespanDates.ControlContextKey = null;
            this._timespanDates.DateColumnName = null;
            this._timespanDates.Label = null;
            this._timespanDates.Location = new System.Drawing.Point(116, 3);
            this._timespanDates.Name = "_timespanDates";
            this._timespanDates.Required = false;
            this._timespanDates.ShowDates = false;
            this._timespanDates.Size = new System.Drawing.Size(332, 20);
            this._timespanDates.TabIndex = 12;
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findFinancialCenter.BackColor = System.Drawing.SystemColors.Control;
            this._findFinancialCenter.ColumnName = "FinancialCenterUid";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.Label = this._labelFinancialCenter;
            this._findFinancialCenter.Location = new System.Drawing.Point(117, 107);
            this._findFinancialCenter.MultiSelect = true;
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.NameColumnName = null;
            this._findFinancialCenter.RelationStoredProcedure = null;
            this._findFinancialCenter.RelationTable = null;
            this._findFinancialCenter.Size = new System.Drawing.Size(332, 20);
            this._findFinancialCenter.TabIndex = 13;
            // 
            // _labelFinancialCenter
            // 
            this._labelFinancialCenter.Location = new System.Drawing.Point(4, 107);
            this._labelFinancialCenter.Name = "_labelFinancialCenter";
            this._labelFinancialCenter.Size = new System.Drawing.Size(108, 20);
            this._labelFinancialCenter.TabIndex = 14;
            this._labelFinancialCenter.Text = "Financial Center(s)";
            this._labelFinancialCenter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlTrackApptsWithoutSuperbill
            // 
            this.Controls.Add(this._labelFinancialCenter);
            this.Controls.Add(this._findFinancialCenter);
            this.Controls.Add(this._timespanDates);
            this.Controls.Add(this._lblDateFrom);
            this.Controls.Add(this._findTextApptStatus);
            this.Controls.Add(this._findTextCalendar);
            this.Controls.Add(this._findTextServiceSite);
            this.Controls.Add(this._labelServiceSite);
            this.Controls.Add(this._findTextProviders);
            this.Controls.Add(this._labelProvider);
            this.Controls.Add(this._labelApptStatus);
            this.Controls.Add(this._labelCalendar);
            this.Name = "ControlTrackApptsWithoutSuperbill";
            this.Size = new System.Drawing.Size(452, 183);
            this.Controls.SetChildIndex(this._labelCalendar, 0);
            this.Controls.SetChildIndex(this._labelApptStatus, 0);
            this.Controls.SetChildIndex(this._labelProvider, 0);
            this.Controls.SetChildIndex(this._findTextProviders, 0);
            this.Controls.SetChildIndex(this._labelServiceSite, 0);
            this.Controls.SetChildIndex(this._findTextServiceSite, 0);
            this.Controls.SetChildIndex(this._findTextCalendar, 0);
            this.Controls.SetChildIndex(this._findTextApptStatus, 0);
            this.Controls.SetChildIndex(this._lblDateFrom, 0);
            this.Controls.SetChildIndex(this.labelMaxRows, 0);
            this.Controls.SetChildIndex(this._timespanDates, 0);
            this.Controls.SetChildIndex(this._findFinancialCenter, 0);
            this.Controls.SetChildIndex(this.textMaxRows, 0);
            this.Controls.SetChildIndex(this._labelFinancialCenter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textMaxRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextProviders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findTextApptStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            this.ResumeLayout(false);

		}

        public override void FormSearchAfterCreateToolStrips()
        {
            BillingToolStrip.ShowBillingToolbarIfEnabled(ParentForm, Guid.Empty, Guid.Empty);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            if (selectedFilterUid == Guid.Empty && _timespanDates.SelectedGuid == Guid.Empty)
            {
                _timespanDates.LoadData(SystemGuid.ListTimespanLast2Weeks);
            }
        }

        public override FormSearch.ProcessButtonClickDelegate HandleButtonClick_Begin(PrmToolStripButton button, IList selectedItems)
        {
            string text = button.Text;

            switch (text)
            {
                case GENERATE_SUPERBILLS:
                    {
                        _generateSuperbillsMessages.Clear();

                        if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateFindTablePermssion(null, "ViewSuperbill", true, true, false))
                        {
                            controlWarning.WarningList.AddWarning("Superbill", "You do not have permission to create a superbill");
                            return null;
                        }

                        return new FormSearch.ProcessButtonClickDelegate(GenerateSuperbills);
                    }
                default :
                    return base.HandleButtonClick_Begin(button, selectedItems);
            }
        }

        public override void HandleButtonClick_End(PrmToolStripButton button, bool itemsProcessed)
        {
            if (_generateSuperbillsMessages.Count > 0)
            {
                StringBuilder builder = new StringBuilder();

                builder.Append("One or more errors encountered during generation of superbills:" + Environment.NewLine);

                foreach (string msg in _generateSuperbillsMessages)
                {
                    builder.Append(Environment.NewLine + msg);
                }

                MessageBox.Show(builder.ToString(), "Error in Generate Superbills", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            base.HandleButtonClick_End(button, itemsProcessed);
        }
        private void setDefaultSearchCriteria()
        {
            if (_timespanDates.SelectedGuid == Guid.Empty)
            {
                _timespanDates.LoadData(SystemGuid.ListTimespanLast2Weeks);
            }

            _findTextApptStatus.LoadData("","Discharged");
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            base.GenerateQualifier(qualifier);

            if (_timespanDates.StartDate.HasValue)
            {
                qualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.GreaterThanOrEqual, _timespanDates.StartDate);
            }

            if (_timespanDates.EndDate.HasValue)
            {
                qualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.LessThanOrEqual, _timespanDates.EndDate);
            }
        }

        private FormSearch.ProcessButtonActions GenerateSuperbills(IEntityObject eo, PrmSpreadSingleSheetNeo spread, int row, out string statusText)
        {
            lock (_generateSuperbillsLock)
            {
                ViewAppointmentsWithoutSuperbill eoApptSuperbill = (ViewAppointmentsWithoutSuperbill)eo;

                statusText = "Generating Superbill for Appointment (" + eoApptSuperbill.StartDateTime.ToString("d") + " - " + eoApptSuperbill.PatientName + ")";

                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ARBatch batchForProceduresOnNewSuperbill = PrmApplication.ApplicationContext.CurrentUser.GetAutoAssignedBatchForNewSuperbillProcedure(context, eoApptSuperbill.FinancialCenter);

                    if (batchForProceduresOnNewSuperbill == null)
                    {
                        string errorMsg = statusText.Replace("Generating Superbill for ", "") + " in Financial Center (" + eoApptSuperbill.FinancialCenter.Name + ") requires a valid Batch";
                        _generateSuperbillsMessages.Add(errorMsg);
                        return FormSearch.ProcessButtonActions.Refresh;
                    }

                    Appointment appt = context.GetObjectFromTable<Appointment>(eoApptSuperbill.AppointmentUid, ObjectContext.LoadRules.Preferred);

                    if (appt.SuperbillAppointment.Count > 0)
                    {
                        return FormSearch.ProcessButtonActions.Refresh;
                    }

                    Superbill superbill = Superbill.NewAppointmentSuperbill(eoApptSuperbill.AppointmentUid, context, PrmApplication.RuntimeContext.CurrentUserGuid);

                    if (batchForProceduresOnNewSuperbill != null && superbill != null)
                    {
                        superbill.DefaultBatchUid = batchForProceduresOnNewSuperbill.ARBatchUid;
                    }

                    // VisitAppointment doesn't seem update correctly on a singular context.
                    if (appt != null)
                    {
                        context.UnMarkAsLoaded(typeof(Visit));
                        VisitFactory vf = new VisitFactory(context);
                        vf.Find("AppointmentUid={0}", appt.AppointmentUid);
                    }

                    if (appt != null && appt.VisitAppointment.Count > 0 && superbill != null)
                    {
                        superbill.VisitUid = appt.VisitAppointment[0].VisitUid;
                        superbill.SynchronizeWithVisit(true, true);
                    }

                    if (superbill != null && superbill.IsComplete)
                    {
                        superbill.Context.SaveChanges();

                        return FormSearch.ProcessButtonActions.Refresh;
                    }
                    else if (superbill != null && !superbill.IsComplete)
                    {
                        using (FormSuperbill form = (FormSuperbill)PrmDOForm.CreateForm("FormSuperbill", new PrmDataObject(superbill)))
                        {
                            if (form.ShowDialog(this) == DialogResult.OK)
                            {
                                superbill.Context.SaveChanges();
                                return FormSearch.ProcessButtonActions.Refresh;
                            }
                        }
                    }
                }
            }
            return FormSearch.ProcessButtonActions.None;
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row,
            int column)
        {
            // appointment
            if (column == 1)
            {
                ViewAppointmentsWithoutSuperbill appt =
                    (ViewAppointmentsWithoutSuperbill)spread.GetDataObjectForRow(row);

                if (Scheduler.ControlAppointmentEdit.ModifyAppointment(this.ParentForm, appt.AppointmentUid, true))
                {
                    OnSearchNeeded();
                }
            }
            else
            {
                base.HandleHyperlinkClick(spread, row, column);
            }
        }
    }
}
