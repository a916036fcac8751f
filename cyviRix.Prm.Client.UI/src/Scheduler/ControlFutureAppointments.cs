/*
 * A WinForms user control that lists one patient's appointments in a spread grid and lets the user
 * open them or run an appointment report. The constructor builds the designer controls, creates an
 * object context, wires grid hyperlink clicks and restores the check box states from the current
 * user's "FutureAppointments" setting element. LoadData, RefreshAppointments and every check box
 * change call LoadSpread, which turns the current Appointment and the check boxes into a qualifier
 * and fetches ViewAppointment rows asynchronously. The report button sends the same calendar,
 * provider and service site filters to the report, and Dispose writes the check box states back
 * into the setting element.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// Summary description for ControlFutureAppointments.
    /// </summary>
    public class ControlFutureAppointments : PrmDOUserControl
    {
        #region Fields

        /// <summary>
        /// Created in the constructor outside design mode, used by every LoadSpread fetch and
        /// disposed in Dispose; it stays null in design mode.
        /// </summary>
        IObjectContextAsync context;

        private System.ComponentModel.IContainer components;
        private PrmCheckBox checkIncludeAllCalendars;
        private PrmCheckBox checkIncludeAllServiceSites;
        private PrmCheckBox checkIncludeAllProviders;
        private PrmPanel panelButtons;
        private PrmSpreadSingleSheetNeo spread;

        #endregion

        #region Constructor/Destructor

        public ControlFutureAppointments()
        {
            InitializeComponent();

            // In the designer, the constructor stops before creating the context, wiring the
            // hyperlink handler or reading user settings, which is why Dispose checks context for
            // null.
            if (this.DesignMode)
                return;

            context = PrmApplication.ApplicationContext.CreateDefaultObjectContext();

            spread.HyperlinkClicked += new EditorNotifyEventHandler(spread_HyperlinkClicked);

            LoadCheckBoxes();
        }

        public void RefreshAppointments()
        {
            this.LoadSpread();
        }

        /// <summary>
        /// Counts whatever rows the grid holds, so past appointments count too when they are
        /// included.
        /// </summary>
        public bool HasFutureAppointments
        {
            get { return this.spread.RowCount > 0; }
        }

        #endregion

        #region PrmDOUserControl

        public override void LoadData()
        {
            // Without a parent form there is no loading, and base.LoadData is not called either.
            if (this.ParentDOForm == null)
                return;

            this.LoadSpread();

            base.LoadData();
        }

        #endregion

        #region Method - private

        private void LoadSpread()
        {
            Appointment appointment = DataObject.EO as Appointment;
            // A non-Appointment object or an appointment with no patient clears the grid without
            // querying; the report button's Enabled state is left as it was.
            if (appointment == null || appointment.PatientUid == Guid.Empty)
            {
                spread.EntityList = EntityObjectList<ViewAppointment>.CreateEmptyList();
                return;
            }

            FetchSpecification fs = new FetchSpecification(typeof(ViewAppointment));
            DynamicQualifier dq = new DynamicQualifier();
            dq.AppendCondition(nameof(ViewAppointment.PatientUid), appointment.PatientUid);

            // With both date boxes checked, no date condition is added and rows come newest first.
            if ((this.checkIncludeFutureAppointments.Checked == true) && (this.checkIncludePastAppointments.Checked == true))
            {
                // all checked, no dq by date
                fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("StartDateTime", SortDirection.Descending) };
            }
            else
            {
                // Past excluded: only appointments starting at today's midnight or later, soonest
                // first.
                if (!checkIncludePastAppointments.Checked)
                {
                    dq.AppendCondition(nameof(ViewAppointment.StartDateTime), DynamicQualifier.ComparisonType.GreaterThanOrEqual, DateTime.Today);
                    fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("StartDateTime", SortDirection.Ascending) };
                }
                // Future excluded: start before tomorrow's midnight. If both boxes are unchecked,
                // both conditions apply, giving for day D only starts in [D 00:00, D+1 00:00), and
                // this descending order replaces the ascending one.
                if (!checkIncludeFutureAppointments.Checked)
                {
                    dq.AppendCondition(nameof(ViewAppointment.StartDateTime), DynamicQualifier.ComparisonType.LessThan, DateTime.Today.AddDays(1));
                    fs.SortOrderings = new PropertyComparer[] { new PropertyComparer("StartDateTime", SortDirection.Descending) };
                }
            }

            // Each "include all" box, when unchecked, restricts rows to the current appointment's
            // value; Guid.Empty on the appointment means no restriction. The same rule repeats for
            // providers and service sites.
            if (this.checkIncludeAllCalendars.Checked == false && appointment.CalendarUid != Guid.Empty)
                dq.AppendCondition(nameof(ViewAppointment.CalendarUid), appointment.CalendarUid);

            if (this.checkIncludeAllProviders.Checked == false && appointment.ProviderUid != Guid.Empty)
                dq.AppendCondition(nameof(ViewAppointment.ProviderUid), appointment.ProviderUid);

            if (this.checkIncludeAllServiceSites.Checked == false && appointment.ServiceSiteUid != Guid.Empty)
                dq.AppendCondition(nameof(ViewAppointment.ServiceSiteUid), appointment.ServiceSiteUid);

            fs.Qualifier = dq.Qualifer;

            // The continuation runs on the synchronization context current at the call, so the
            // grid and button are updated on the UI thread as long as LoadSpread is called from
            // it.
            context.GetObjectsAsync<ViewAppointment>(fs, false, GetObjectsRules.Default, -1).ContinueWith(t =>
            {
                // When the task's exception is handled here, the grid and report button keep their
                // previous contents.
                if(ExceptionUI.HandleTaskException(t, true))
                    return;

                spread.EntityList = t.Result;
                // The report button is enabled only when the fetch returned rows.
                prmButtonApptReport.Enabled = t.Result.Count > 0;
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        #endregion

        #region Methods - misc

        private void checkInclude_Changed(object sender, EventArgs e)
        {
            // Before the control is created, check box changes from the designer or from
            // LoadCheckBoxes do not start a fetch.
            if (!this.Created)
                return;

            // The fetch is asynchronous, so the wait cursor only covers building and starting the
            // query, not the arrival of rows.
            using (new PrmCursor(this))
            {
                this.LoadSpread();
            }
        }

        private void spread_HyperlinkClicked(object sender, EditorNotifyEventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Maps the clicked row back to its data object; rows without a ViewAppointment are
                // ignored.
                ViewAppointment apptView = spread.GetDataObjectForRow(e.Row) as ViewAppointment;
                if (apptView != null)
                {
                    ControlAppointmentEdit.ModifyAppointment(this, apptView.AppointmentUid, false);
                }
            }//using
        }

        #region Button events

        private void prmButtonApptReport_Click(object sender, EventArgs e)
        {
            if (spread.RowCount > 0)
            {
                // Direct cast, so a non-Appointment object throws here, unlike the 'as' test in
                // LoadSpread.
                Appointment appt = (Appointment)DataObject.EO;
                Appointment resourceAppt = null; 
                Guid calendarUid = Guid.Empty;
                Guid providerUid = Guid.Empty;
                Guid servSiteUid = Guid.Empty;
                // Start time is always today whatever the date boxes say; the three ids stay
                // Guid.Empty when their "include all" box is checked.
                DateTime startTime = DateTime.Today;

                if (!checkIncludeAllCalendars.Checked && appt.CalendarUid != Guid.Empty)
                    calendarUid = appt.CalendarUid;

                if (!checkIncludeAllProviders.Checked && appt.ProviderUid != Guid.Empty)
                    providerUid = appt.ProviderUid;

                if (!checkIncludeAllServiceSites.Checked && appt.ServiceSiteUid != Guid.Empty)
                    servSiteUid = appt.ServiceSiteUid;
                
                // When IsResource reports a resource appointment, the report uses that
                // appointment's ids instead of the current one's.
                if (appt.IsResource(out resourceAppt) == true)
                    MainMenu.ViewReportAppointment_AppointmentContext(this.ParentDOForm, resourceAppt.AppointmentUid, resourceAppt.PatientUid, calendarUid, providerUid, servSiteUid, startTime);
                else
                    MainMenu.ViewReportAppointment_AppointmentContext(this.ParentDOForm, appt.AppointmentUid, appt.PatientUid, calendarUid, providerUid, servSiteUid, startTime);
            }
        }

        #endregion

        #endregion

        #region Methods - Xml handling

        /// <summary>
        /// Loads the settings from the PrmUser
        /// </summary>
        private void LoadCheckBoxes()
        {
            if (PrmApplication.ApplicationContext == null)
                return;

            System.Xml.XmlElement theElement = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement("FutureAppointments");

            // Missing attributes default to true for the three "include all" boxes and for future
            // appointments, and to false for past appointments, overriding the designer's checked
            // state.
            checkIncludeAllCalendars.SetChecked(XmlUtil.GetAttributeValue<bool>(theElement, "calendar", true), false);
            checkIncludeAllProviders.SetChecked(XmlUtil.GetAttributeValue<bool>(theElement, "provider", true), false);
            checkIncludeAllServiceSites.SetChecked(XmlUtil.GetAttributeValue<bool>(theElement, "servicesite", true), false);
            checkIncludeFutureAppointments.SetChecked(XmlUtil.GetAttributeValue<bool>(theElement, "futureappointments", true), false);
            checkIncludePastAppointments.SetChecked(XmlUtil.GetAttributeValue<bool>(theElement, "pastappointments", false), false);
        }

        /// <summary>
        /// Saves the settings in the user
        /// </summary>
        private void SaveCheckBoxes()
        {
            if (PrmApplication.ApplicationContext == null)
                return;

            System.Xml.XmlElement theElement = PrmApplication.ApplicationContext.CurrentUser.GetSettingElement("FutureAppointments");
            // Values are written as bool.ToString() ("True"/"False"), which LoadCheckBoxes reads
            // back with GetAttributeValue<bool>.
            theElement.SetAttribute("calendar", checkIncludeAllCalendars.Checked.ToString());
            theElement.SetAttribute("provider", checkIncludeAllProviders.Checked.ToString());
            theElement.SetAttribute("servicesite", checkIncludeAllServiceSites.Checked.ToString());
            theElement.SetAttribute("futureappointments", checkIncludeFutureAppointments.Checked.ToString());
            theElement.SetAttribute("pastappointments", checkIncludePastAppointments.Checked.ToString());
        }

        #endregion

        #region Disposal

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Settings are written on every Dispose call, whether or not disposing is true.
            SaveCheckBoxes();

            if (this.context != null)
                this.context.Dispose();

            // The components container owns the panel and report button created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelButtons = new PrmPanel(this.components);
            this.checkIncludeFutureAppointments = new PrmCheckBox();
            this.checkIncludePastAppointments = new PrmCheckBox();
            this.checkIncludeAllServiceSites = new PrmCheckBox();
            this.checkIncludeAllProviders = new PrmCheckBox();
            this.checkIncludeAllCalendars = new PrmCheckBox();
            this.spread = new PrmSpreadSingleSheetNeo();
            this.prmButtonApptReport = new PrmButton(this.components);
            this.panelButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            this.SuspendLayout();
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.checkIncludeFutureAppointments);
            this.panelButtons.Controls.Add(this.checkIncludePastAppointments);
            this.panelButtons.Controls.Add(this.checkIncludeAllServiceSites);
            this.panelButtons.Controls.Add(this.checkIncludeAllProviders);
            this.panelButtons.Controls.Add(this.checkIncludeAllCalendars);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtons.Location = new System.Drawing.Point(0, 0);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(759, 26);
            this.panelButtons.TabIndex = 0;
            // 
            // checkIncludeFutureAppointments
            // 
            this.checkIncludeFutureAppointments.Actions = null;
            this.checkIncludeFutureAppointments.AutoSize = true;
            this.checkIncludeFutureAppointments.Checked = true;
            this.checkIncludeFutureAppointments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludeFutureAppointments.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeFutureAppointments.Location = new System.Drawing.Point(563, 3);
            this.checkIncludeFutureAppointments.Name = "checkIncludeFutureAppointments";
            this.checkIncludeFutureAppointments.Size = new System.Drawing.Size(161, 17);
            this.checkIncludeFutureAppointments.TabIndex = 4;
            this.checkIncludeFutureAppointments.Text = "Include Future Appointments";
            this.checkIncludeFutureAppointments.UseVisualStyleBackColor = true;
            this.checkIncludeFutureAppointments.CheckedChanged += new System.EventHandler(this.checkInclude_Changed);
            // 
            // checkIncludePastAppointments
            // 
            this.checkIncludePastAppointments.Actions = null;
            this.checkIncludePastAppointments.AutoSize = true;
            this.checkIncludePastAppointments.Checked = true;
            this.checkIncludePastAppointments.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludePastAppointments.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludePastAppointments.Location = new System.Drawing.Point(405, 3);
            this.checkIncludePastAppointments.Name = "checkIncludePastAppointments";
            this.checkIncludePastAppointments.Size = new System.Drawing.Size(152, 17);
            this.checkIncludePastAppointments.TabIndex = 3;
            this.checkIncludePastAppointments.Text = "Include Past Appointments";
            this.checkIncludePastAppointments.UseVisualStyleBackColor = true;
            this.checkIncludePastAppointments.CheckedChanged += new System.EventHandler(this.checkInclude_Changed);
            // 
            // checkIncludeAllServiceSites
            // 
            this.checkIncludeAllServiceSites.Actions = null;
            this.checkIncludeAllServiceSites.AutoSize = true;
            this.checkIncludeAllServiceSites.Checked = true;
            this.checkIncludeAllServiceSites.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludeAllServiceSites.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeAllServiceSites.Location = new System.Drawing.Point(260, 3);
            this.checkIncludeAllServiceSites.Name = "checkIncludeAllServiceSites";
            this.checkIncludeAllServiceSites.Size = new System.Drawing.Size(139, 17);
            this.checkIncludeAllServiceSites.TabIndex = 2;
            this.checkIncludeAllServiceSites.Text = "Include all Service Sites";
            this.checkIncludeAllServiceSites.UseVisualStyleBackColor = true;
            this.checkIncludeAllServiceSites.CheckedChanged += new System.EventHandler(this.checkInclude_Changed);
            // 
            // checkIncludeAllProviders
            // 
            this.checkIncludeAllProviders.Actions = null;
            this.checkIncludeAllProviders.AutoSize = true;
            this.checkIncludeAllProviders.Checked = true;
            this.checkIncludeAllProviders.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludeAllProviders.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeAllProviders.Location = new System.Drawing.Point(133, 3);
            this.checkIncludeAllProviders.Name = "checkIncludeAllProviders";
            this.checkIncludeAllProviders.Size = new System.Drawing.Size(121, 17);
            this.checkIncludeAllProviders.TabIndex = 1;
            this.checkIncludeAllProviders.Text = "Include all Providers";
            this.checkIncludeAllProviders.UseVisualStyleBackColor = true;
            this.checkIncludeAllProviders.CheckedChanged += new System.EventHandler(this.checkInclude_Changed);
            // 
            // checkIncludeAllCalendars
            // 
            this.checkIncludeAllCalendars.Actions = null;
            this.checkIncludeAllCalendars.AutoSize = true;
            this.checkIncludeAllCalendars.Checked = true;
            this.checkIncludeAllCalendars.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkIncludeAllCalendars.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeAllCalendars.Location = new System.Drawing.Point(3, 3);
            this.checkIncludeAllCalendars.Name = "checkIncludeAllCalendars";
            this.checkIncludeAllCalendars.Size = new System.Drawing.Size(124, 17);
            this.checkIncludeAllCalendars.TabIndex = 0;
            this.checkIncludeAllCalendars.Text = "Include all Calendars";
            this.checkIncludeAllCalendars.UseVisualStyleBackColor = true;
            this.checkIncludeAllCalendars.CheckedChanged += new System.EventHandler(this.checkInclude_Changed);
            // 
            // spread
            // 
            this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spread.ColumnDefinitionName = "FutureAppointments";
            this.spread.EditModePermanent = false;
            this.spread.Location = new System.Drawing.Point(0, 26);
            this.spread.Name = "spread";
            this.spread.RowCount = 10;
            this.spread.Size = new System.Drawing.Size(759, 129);
            this.spread.TabIndex = 1;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            // 
            // prmButtonApptReport
            // 
            this.prmButtonApptReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmButtonApptReport.Image = null;
            this.prmButtonApptReport.Location = new System.Drawing.Point(3, 157);
            this.prmButtonApptReport.Name = "prmButtonApptReport";
            this.prmButtonApptReport.Size = new System.Drawing.Size(109, 22);
            this.prmButtonApptReport.TabIndex = 2;
            this.prmButtonApptReport.Text = "Appointment Report";
            this.prmButtonApptReport.UseVisualStyleBackColor = true;
            this.prmButtonApptReport.Click += new System.EventHandler(this.prmButtonApptReport_Click);
            // 
            // ControlFutureAppointments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.prmButtonApptReport);
            this.Controls.Add(this.spread);
            this.Controls.Add(this.panelButtons);
            this.Name = "ControlFutureAppointments";
            this.Size = new System.Drawing.Size(759, 186);
            this.panelButtons.ResumeLayout(false);
            this.panelButtons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Assigned in InitializeComponent, so it is not null after the constructor returns.
        /// </summary>
        private PrmButton prmButtonApptReport;
        private PrmCheckBox checkIncludeFutureAppointments;
        private PrmCheckBox checkIncludePastAppointments;

    }
}
