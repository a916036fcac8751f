/*
 * A WinForms user control for editing the shared settings of a group visit. On its first tab it
 * holds the providers, the date of service, optional bill start and end times, and session
 * objectives tied to a target comment form; its second tab holds the group patient list.
 * InitDOControl binds an Appointment and shows its date, and LoadData then reads practice settings
 * to decide whether the bill time pickers appear and to wire their handlers. InitUI pushes caller
 * defaults in, and the getters hand edited values back. The two time handlers keep the nullable
 * start and end fields in step with each picker's check box, and SaveData adds form-layout checks
 * on top of the base validation.
 */
using System;

using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using System.Drawing;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.BusinessObject;

using Neo.Framework;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// Calls into PrmDOUserControl at different points: InitDOControl calls the base in the middle,
    /// LoadData and SaveData call it first, and Dispose calls it last.
    /// </summary>
    public class ControlGroupVisit : PrmDOUserControl
    {

        /// <summary>
        /// Set only in ManageBillStartStopTimeDisplay, so it is false until LoadData runs, and
        /// DefaultStartTimeNull and DefaultEndTimeNull return null before then.
        /// </summary>
        private bool showServiceTime = false;

        private Appointment _appointment;
        /// <summary>
        /// Null means the start time is unchecked. Only the start ValueChanged handler assigns it,
        /// so it stays null until that handler runs; InitStartStopTimes and the end picker's
        /// Enabled state read it.
        /// </summary>
        private DateTime? _StartDateTimeNull;
        /// <summary>
        /// Same rule for the end time; only the end ValueChanged handler assigns it.
        /// </summary>
        private DateTime? _EndDateTimeNull;
        /// <summary>
        /// Set by InitUI; read by InitDOControl for the form picker context and by SaveData for the
        /// link-record lookup.
        /// </summary>
        private Guid _clinicalNoteTypeUid = Guid.Empty;
        /// <summary>
        /// Designer container that the group boxes and the link label are created with; it is
        /// disposed in Dispose.
        /// </summary>
        private IContainer components;
        protected PrmControlWarning _controlWarning;
        private PrmTabControl tabControl;
        private PrmTabPage pageGroupVisit;
        private Crownwood.DotNetMagic.Controls.TabPage pageGroupPatients;
        private ControlGroupPatients controlGroupPatients;
        private PrmGroupBox groupBoxProvider;
        private FindTextControl findSupervisingProvider;
        private PrmLinkLabel labelAppointmentDate;
        private FindTextControl _findFinancialCenter;
        private PrmTextBox prmTextBoxApptDate;
        private PrmLabel prmLabelDOS;
        private FindDateBox findDateBoxDOS;
        private FindTextControl findTextServiceSite;
        private FindTextControl findTextRenderingProvider;
        private FindTextControl findTextClaimingProvider;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmTimePicker prmTimePickerDefaultEndTime;
        private cyviRix.Prm.Client.UI.BaseControls.Standard.PrmTimePicker prmTimePickerDefaultStartTime;
        private PrmLabel prmLabelDefaultEndTime;
        private PrmLabel prmLabelDefaultStartTime;
        private PrmGroupBox prmGroupBoxSessionObjectives;
        private PrmNote textNote;
        private PrmLabel prmLabelFormLayout;
        private FindTextControl findTextControlFormLayout;

        public ControlGroupVisit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the form picker's context entries, binds the appointment, fills the read-only
        /// appointment date, and calls the base binding before it touches the time pickers.
        /// InitStartStopTimes then sets the check boxes from the backing fields, which stay null
        /// unless a ValueChanged handler has already stored a time.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            // Any entry left by an earlier call is removed first, so repeated calls leave one
            // current value per key.
            if (findTextControlFormLayout.ControlContext.Contains("ClinicalNoteTypeUid"))
            {
                findTextControlFormLayout.ControlContext.Remove("ClinicalNoteTypeUid");
            }

            // Uses whatever InitUI last stored in _clinicalNoteTypeUid, so InitUI must run before
            // this for the form list to be filtered by the right note type; until then it is
            // Guid.Empty.
            findTextControlFormLayout.ControlContext.Add("ClinicalNoteTypeUid", _clinicalNoteTypeUid);

            if (findTextControlFormLayout.ControlContext.Contains("RequireComment"))
            {
                findTextControlFormLayout.ControlContext.Remove("RequireComment");
            }

            findTextControlFormLayout.ControlContext.Add("RequireComment", true);

            // dataObjectParm.GO must be an Appointment; otherwise _appointment is null and the
            // next lines throw.
            _appointment = dataObjectParm.GO as Appointment;

            prmTextBoxApptDate.ReadOnly = true;

            // Shows the date only; the time part of StartDateTime goes to the start picker below
            // when the appointment has one.
            prmTextBoxApptDate.Text = _appointment.StartDateTime.ToShortDateString();

            base.InitDOControl(dataObjectParm);

            // The picker text is set only when the appointment carries that time; otherwise the
            // picker keeps its current value.
            if (_appointment.StartDateTimeNull.HasValue)
            {
                prmTimePickerDefaultStartTime.Text = _appointment.StartDateTime.ToShortTimeString();
            }

            if (_appointment.EndDateTimeNull.HasValue)
            {
                prmTimePickerDefaultEndTime.Text = _appointment.EndDateTime.ToShortTimeString();
            }

            // Blanks the shown time even if one was just set; a time shows again only once the
            // user checks the box and the handler restores "hh:mm tt".
            prmTimePickerDefaultStartTime.CustomFormat = " ";

            prmTimePickerDefaultEndTime.CustomFormat = " ";

            InitStartStopTimes();
        }

        /// <summary>
        /// Called from LoadData. It decides visibility from practice settings, lets the end picker
        /// be edited only once a start time is stored, and only then wires the handlers and resets
        /// the check boxes.
        /// </summary>
        private void ManageBillStartStopTimeDisplay()
        {
            // Only the first PracticeSettings record counts; with none, showServiceTime stays
            // false and all bill time fields stay hidden.
            PracticeSettingsFactory _practiceSettingsFactory = new PracticeSettingsFactory(this.DataObject.Context);

            Neo.Core.IEntityObjectList<PracticeSettings> practiceSettingsObjs = _practiceSettingsFactory.FindAllObjects();

            if (practiceSettingsObjs.Count > 0)
            {
                PracticeSettings practiceSettings = practiceSettingsObjs[0];

                if (practiceSettings != null)
                {
                    showServiceTime = practiceSettings.DisplaySBStartStopTimes;
                }
            }

            prmTimePickerDefaultStartTime.Visible = showServiceTime;
            prmTimePickerDefaultEndTime.Visible = showServiceTime;
            prmLabelDefaultEndTime.Visible = showServiceTime;
            prmLabelDefaultStartTime.Visible = showServiceTime;

            // The end picker stays disabled until a start time has been stored.
            prmTimePickerDefaultEndTime.Enabled = _StartDateTimeNull.HasValue;

            // The handlers are attached only when the times are shown, so hidden pickers never run
            // the time checks.
            if (showServiceTime)
            {
                prmTimePickerDefaultStartTime.ValueChanged += new EventHandler(prmTimePickerDefaultStartTime_ValueChanged);

                prmTimePickerDefaultEndTime.ValueChanged += new EventHandler(prmTimePickerDefaultEndTime_ValueChanged);

                prmTimePickerDefaultEndTime.Click += new EventHandler(prmTimePickerDefaultEndTime_Click);

                // Runs again here so the check boxes and blank format match the backing fields
                // once the pickers are shown.
                InitStartStopTimes();
            }
        }

        /// <summary>
        /// A picker whose backing field is null is shown unchecked and blank; one with a value is
        /// checked.
        /// </summary>
        private void InitStartStopTimes()
        {
            // ShowCheckBox gives each picker its Checked state, which both handlers and the
            // DefaultStartTimeNull and DefaultEndTimeNull getters read.
            prmTimePickerDefaultEndTime.ShowCheckBox = true;

            prmTimePickerDefaultStartTime.ShowCheckBox = true;

            if (!_StartDateTimeNull.HasValue)
            {
                prmTimePickerDefaultStartTime.Checked = false;

                // A single space as the custom format shows an empty box while Format stays
                // Custom, as the designer set it.
                prmTimePickerDefaultStartTime.CustomFormat = " ";
            }
            else
            {
                // The format is not restored here, so a picker left blank by an earlier step shows
                // its time again only after its ValueChanged handler runs.
                prmTimePickerDefaultStartTime.Checked = true;
            }

            if (!_EndDateTimeNull.HasValue)
            {
                prmTimePickerDefaultEndTime.Checked = false;

                prmTimePickerDefaultEndTime.CustomFormat = " ";
            }
            else
            {
                prmTimePickerDefaultEndTime.Checked = true;
            }
        }

        private void prmTimePickerDefaultEndTime_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unchecking clears the stored end time. Checking restores the time format, checks the
        /// span against the start, and then stores the picker value.
        /// </summary>
        private void prmTimePickerDefaultEndTime_ValueChanged(object sender, EventArgs e)
        {
            // Read before _EndDateTimeNull is overwritten at the bottom, so it records the state
            // from before this change.
            bool isEndTimeNull = !_EndDateTimeNull.HasValue;


            if (!prmTimePickerDefaultEndTime.Checked)
            {
                prmTimePickerDefaultEndTime.CustomFormat = " ";

                _EndDateTimeNull = null;
            }
            else
            {
                if (prmTimePickerDefaultEndTime.CustomFormat != "hh:mm tt")
                {
                    prmTimePickerDefaultEndTime.CustomFormat = "hh:mm tt";
                }

                // The span check runs only when a start time and an earlier end time are both
                // already stored, so the first end time after a null one is stored without a
                // check.
                if (_StartDateTimeNull.HasValue && _EndDateTimeNull.HasValue)
                {
                    if (isEndTimeNull)
                    {
                        DateTime newEndTime = prmTimePickerDefaultStartTime.Value;

                        newEndTime = newEndTime.AddMinutes(1);

                        // Setting Value raises ValueChanged again, so the handler is detached
                        // around the assignment to keep it from running itself.
                        prmTimePickerDefaultEndTime.ValueChanged -= prmTimePickerDefaultEndTime_ValueChanged;

                        prmTimePickerDefaultEndTime.Value = newEndTime;

                        prmTimePickerDefaultEndTime.ValueChanged += prmTimePickerDefaultEndTime_ValueChanged;
                    }

                    // Only warns; the end time is still stored below. Start 10:00 and end 10:00
                    // gives 0h 0m and warns; end 10:01 gives 0h 1m and passes; end 09:30 gives 0h
                    // -30m and warns.
                    TimeSpan calcTimeSpan = prmTimePickerDefaultEndTime.Value.Subtract(prmTimePickerDefaultStartTime.Value);

                    // Hours and Minutes are parts of the span, not totals. A span of 1h 0m passes
                    // because Hours is 1, while -1h -30m has Hours -1 and warns.
                    if (calcTimeSpan.Hours <= 0)
                    {
                        if (calcTimeSpan.Hours != 0 || calcTimeSpan.Minutes < 1)
                        {
                            MessageBox.Show("The Default End Time must be at least 1 minute or more than the Default Start Time!", "Time Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }

                _EndDateTimeNull = prmTimePickerDefaultEndTime.Value;
            }
        }

        /// <summary>
        /// Does the same work as the end handler for the start picker, then works out again whether
        /// the end picker may be edited.
        /// </summary>
        private void prmTimePickerDefaultStartTime_ValueChanged(object sender, EventArgs e)
        {

            if (!prmTimePickerDefaultStartTime.Checked)
            {
                prmTimePickerDefaultStartTime.CustomFormat = " ";

                _StartDateTimeNull = null;
            }
            else
            {
                if (prmTimePickerDefaultStartTime.CustomFormat != "hh:mm tt")
                {
                    prmTimePickerDefaultStartTime.CustomFormat = "hh:mm tt";
                }

                // Validation is skipped while the end picker is disabled, because no end time is
                // in use then.
                if (prmTimePickerDefaultStartTime.Value != DateTime.MinValue &&
                    prmTimePickerDefaultEndTime.Value != DateTime.MinValue && prmTimePickerDefaultEndTime.Enabled)
                {
                    // Same rule as the end handler: under one minute apart, or end before start,
                    // shows a warning but still keeps the start time.
                    TimeSpan calcTimeSpan = prmTimePickerDefaultEndTime.Value.Subtract(prmTimePickerDefaultStartTime.Value);

                    if (calcTimeSpan.Hours <= 0)
                    {
                        if (calcTimeSpan.Hours != 0 || calcTimeSpan.Minutes < 1)
                        {
                            MessageBox.Show("The Default Start Time must be at least 1 or more minutes less than the Default End Time!", "Time Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                    }
                }

                _StartDateTimeNull = prmTimePickerDefaultStartTime.Value;

            }

            // The end time can be edited only while a start time is checked and stored; unchecking
            // start disables it.
            prmTimePickerDefaultEndTime.Enabled = _StartDateTimeNull.HasValue && prmTimePickerDefaultStartTime.Checked;
        }

        /// <summary>
        /// Each load reads the practice settings again through ManageBillStartStopTimeDisplay.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();

            // Set after base.LoadData so the control is reported as modified as soon as it loads.
            Modified = true;

            ManageBillStartStopTimeDisplay();
        }

        /// <summary>
        /// Declared with new, so a call through a base-class reference does not reach this method.
        /// A null start or end time leaves that picker's current value as it is.
        /// </summary>
        new public void InitUI(Guid RenderingProviderUid, Guid SupervisingProviderUid, DateTime VisitDate, DateTime? DefaultStartTimeNull, DateTime? DefaultEndTimeNull, Guid ClinicalNoteTypeUid, Guid FormLayoutUid, string SessionObjectives)
        {
            findTextRenderingProvider.LoadData(RenderingProviderUid);
            findSupervisingProvider.LoadData(SupervisingProviderUid);
            // Set as short-date text, so any time part of VisitDate is dropped.
            findDateBoxDOS.Text = VisitDate.ToShortDateString();

            if (DefaultStartTimeNull.HasValue)
            {
                // If LoadData has already attached the handlers, this assignment may run them and
                // store the time in the backing field.
                prmTimePickerDefaultStartTime.Value = DefaultStartTimeNull.Value;
            }

            if (DefaultEndTimeNull.HasValue)
            {
                prmTimePickerDefaultEndTime.Value = DefaultEndTimeNull.Value;
            }

            // Takes effect in the form picker context only when InitDOControl runs after this.
            this._clinicalNoteTypeUid = ClinicalNoteTypeUid;
            this.findTextControlFormLayout.LoadData(FormLayoutUid);
            this.textNote.Text = SessionObjectives;
        }

        /// <summary>
        /// Each getter reads the picker's current selection; nothing is cached in the control.
        /// </summary>
        public Guid RenderingProviderUid
        {
            get
            {
                return findTextRenderingProvider.SelectedGuid;
            }
        }

        public Guid SupervisingProviderUid
        {
            get
            {
                return findSupervisingProvider.SelectedGuid;
            }
        }

        public Guid FormLayoutUid
        {
            get
            {
                return findTextControlFormLayout.SelectedGuid;
            }
        }

        /// <summary>
        /// Read back from the date box that InitUI fills through its Text.
        /// </summary>
        public DateTime VisitDate
        {
            get
            {
                return findDateBoxDOS.DateTimeValue;
            }
        }

        public DateTime? DefaultStartTimeNull
        {
            get
            {
                // Null whenever the bill times are hidden or unchecked, whatever value the picker
                // holds.
                if (!showServiceTime || !prmTimePickerDefaultStartTime.Checked)
                {
                    return null;
                }

                return prmTimePickerDefaultStartTime.Value;
            }
        }

        /// <summary>
        /// Uses the same rule as DefaultStartTimeNull. An end time is returned even when the start
        /// is unchecked, as long as the end box itself is checked.
        /// </summary>
        public DateTime? DefaultEndTimeNull
        {
            get
            {
                if (!showServiceTime || !prmTimePickerDefaultEndTime.Checked)
                {
                    return null;
                }

                return prmTimePickerDefaultEndTime.Value;
            }
        }

        public string SessionObjectives
        {
            get
            {
                // Returns RTF markup, while SaveData checks the plain Text.
                return this.textNote.Rtf;
            }
        }

        /// <summary>
        /// Objectives without a target form are rejected. A chosen form must be linked to the
        /// current clinical note type, and its layout must have a data element with a comment
        /// attribute.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // A base failure returns false before any check below runs or shows a message.
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }

            // Having no form is allowed only when the objectives text is empty; an empty note with
            // no form passes straight to true.
            if (this.findTextControlFormLayout.SelectedGuid == Guid.Empty)
            {
                if (!string.IsNullOrEmpty(this.textNote.Text))
                {
                    MessageBox.Show("Target comment must be selected.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    // Each of the three failures moves focus to the form picker, the field to
                    // change.
                    this.findTextControlFormLayout.Focus();

                    return false;
                }
            }
            else
            {
                // Searches this control's Context. _clinicalNoteTypeUid is whatever InitUI last
                // set, or Guid.Empty if InitUI never ran.
                RelFormLayoutClinicalNoteTypeFactory relFactory = new RelFormLayoutClinicalNoteTypeFactory(Context);

                // The form and note type pair must exist as a link record; matching only one of
                // the two is not enough.
                RelFormLayoutClinicalNoteType rel = relFactory.FindFirst("ClinicalNoteTypeUid = {0} and FormLayoutUid = {1}", new object[] {
                    _clinicalNoteTypeUid,
                    this.findTextControlFormLayout.SelectedGuid });

                if (rel == null)
                {
                    MessageBox.Show("Target comment is not available for the Clinical Note Type being created.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    this.findTextControlFormLayout.Focus();

                    return false;
                }

                //if it doesn't have an attribute called "comment" it is invalid
                XmlDocument xmlDoc = new XmlDocument();

                // Malformed layout XML throws here instead of returning false.
                xmlDoc.LoadXml(rel.FormLayout.Data);

                // "//data" takes the first data element anywhere in the layout, and only that one
                // is checked for the comment attribute.
                XmlNode noteOnlyNode = xmlDoc.SelectSingleNode("//data");

                // Any comment attribute passes, even an empty one; only its presence is tested.
                if (noteOnlyNode == null || noteOnlyNode.Attributes["comment"] == null)
                {
                    MessageBox.Show("Selected form does not contain a target comment field.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                    this.findTextControlFormLayout.Focus();

                    return false;
                }

            }

            // Reached when no form is chosen and the note is empty, or when every form check has
            // passed.
            return true;
        }

        /// <summary>
        /// Disposes the designer container's components before the base disposes the control
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs: the visit page, with the provider and site group and the objectives
        /// group, and the patients page, filled by ControlGroupPatients. Both time pickers start
        /// with the format hh:mm tt and SaveWhenModified false. The target comment picker searches
        /// ListFormLayout, and InitDOControl fills its context later. The warning strip is docked
        /// to the top, and the tab control sits just below its 31-pixel height and fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlGroupVisit));
            this._controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.pageGroupVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.prmGroupBoxSessionObjectives = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLabelFormLayout = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textNote = new cyviRix.Prm.Client.UI.BaseControls.PrmNote();
            this.findTextControlFormLayout = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.groupBoxProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.findSupervisingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.labelAppointmentDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._findFinancialCenter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmTextBoxApptDate = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabelDOS = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.findDateBoxDOS = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this.findTextServiceSite = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextRenderingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextClaimingProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelDefaultEndTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelDefaultStartTime = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTimePickerDefaultEndTime = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmTimePicker();
            this.prmTimePickerDefaultStartTime = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmTimePicker();
            this.pageGroupPatients = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlGroupPatients = new cyviRix.Prm.Client.UI.Scheduler.ControlGroupPatients();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageGroupVisit)).BeginInit();
            this.pageGroupVisit.SuspendLayout();
            this.prmGroupBoxSessionObjectives.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFormLayout)).BeginInit();
            this.groupBoxProvider.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findSupervisingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxApptDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextRenderingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextClaimingProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTimePickerDefaultEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTimePickerDefaultStartTime)).BeginInit();
            this.pageGroupPatients.SuspendLayout();
            this.SuspendLayout();
            // 
            // _controlWarning
            // 
            this._controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this._controlWarning.HideWarnings = false;
            this._controlWarning.Location = new System.Drawing.Point(0, 0);
            this._controlWarning.Margin = new System.Windows.Forms.Padding(4);
            this._controlWarning.Name = "_controlWarning";
            this._controlWarning.Size = new System.Drawing.Size(542, 31);
            this._controlWarning.TabIndex = 10;
            this._controlWarning.Visible = true;
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiBox;
            this.tabControl.AutoSize = true;
            this.tabControl.BackColor = System.Drawing.Color.CadetBlue;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(0, 31);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(542, 546);
            this.tabControl.TabIndex = 11;
            this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pageGroupVisit,
            this.pageGroupPatients});
            this.tabControl.TextTips = true;
            // 
            // pageGroupVisit
            // 
            this.pageGroupVisit.BackColor = System.Drawing.SystemColors.Control;
            this.pageGroupVisit.Controls.Add(this.prmGroupBoxSessionObjectives);
            this.pageGroupVisit.Controls.Add(this.groupBoxProvider);
            this.pageGroupVisit.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageGroupVisit.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageGroupVisit.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageGroupVisit.Location = new System.Drawing.Point(1, 24);
            this.pageGroupVisit.Name = "pageGroupVisit";
            this.pageGroupVisit.SelectBackColor = System.Drawing.Color.Empty;
            this.pageGroupVisit.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageGroupVisit.SelectTextColor = System.Drawing.Color.Empty;
            this.pageGroupVisit.Size = new System.Drawing.Size(540, 521);
            this.pageGroupVisit.TabIndex = 4;
            this.pageGroupVisit.Text = "Group Visit";
            this.pageGroupVisit.Title = "Group Visit";
            this.pageGroupVisit.ToolTip = "Group Visit";
            this.pageGroupVisit.UseVisualStyleBackColor = false;
            // 
            // prmGroupBoxSessionObjectives
            // 
            this.prmGroupBoxSessionObjectives.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxSessionObjectives.Controls.Add(this.prmLabelFormLayout);
            this.prmGroupBoxSessionObjectives.Controls.Add(this.textNote);
            this.prmGroupBoxSessionObjectives.Controls.Add(this.findTextControlFormLayout);
            this.prmGroupBoxSessionObjectives.Location = new System.Drawing.Point(12, 189);
            this.prmGroupBoxSessionObjectives.Name = "prmGroupBoxSessionObjectives";
            this.prmGroupBoxSessionObjectives.Size = new System.Drawing.Size(521, 329);
            this.prmGroupBoxSessionObjectives.TabIndex = 26;
            this.prmGroupBoxSessionObjectives.TabStop = false;
            this.prmGroupBoxSessionObjectives.Text = "Visit Information";
            // 
            // prmLabelFormLayout
            // 
            this.prmLabelFormLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.prmLabelFormLayout.AutoSize = true;
            this.prmLabelFormLayout.Location = new System.Drawing.Point(14, 295);
            this.prmLabelFormLayout.Name = "prmLabelFormLayout";
            this.prmLabelFormLayout.Size = new System.Drawing.Size(88, 13);
            this.prmLabelFormLayout.TabIndex = 42;
            this.prmLabelFormLayout.Text = "Target Comment:";
            this.prmLabelFormLayout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textNote
            // 
            this.textNote.AcceptsReturn = true;
            this.textNote.AllowModifiedEvent = true;
            this.textNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textNote.AutoUseParentDataObject = false;
            this.textNote.BackColor = System.Drawing.SystemColors.Control;
            this.textNote.ControlContextKey = "35";
            this.textNote.FindTableName = "ListGeneralNote";
            this.textNote.Label = "Session Objectives";
            this.textNote.LabelAbove = true;
            this.textNote.Location = new System.Drawing.Point(11, 19);
            this.textNote.LoginName = null;
            this.textNote.Modified = false;
            this.textNote.Name = "textNote";
            this.textNote.NoteMaxLength = 2147483647;
            this.textNote.NoteType = "GroupVisit";
            this.textNote.SaveWhenModified = true;
            this.textNote.Size = new System.Drawing.Size(504, 264);
            this.textNote.TabIndex = 40;
            this.textNote.UseRichTextBox = true;
            // 
            // findTextControlFormLayout
            // 
            this.findTextControlFormLayout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.findTextControlFormLayout.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlFormLayout.ColumnName = "";
            this.findTextControlFormLayout.ControlContextKey = "";
            this.findTextControlFormLayout.FindTableName = "ListFormLayout";
            this.findTextControlFormLayout.Label = this.prmLabelFormLayout;
            this.findTextControlFormLayout.Location = new System.Drawing.Point(123, 289);
            this.findTextControlFormLayout.Name = "findTextControlFormLayout";
            this.findTextControlFormLayout.Size = new System.Drawing.Size(219, 20);
            this.findTextControlFormLayout.TabIndex = 41;
            this.findTextControlFormLayout.ToolTipText = "";
            // 
            // groupBoxProvider
            // 
            this.groupBoxProvider.Controls.Add(this.findSupervisingProvider);
            this.groupBoxProvider.Controls.Add(this.labelAppointmentDate);
            this.groupBoxProvider.Controls.Add(this._findFinancialCenter);
            this.groupBoxProvider.Controls.Add(this.prmTextBoxApptDate);
            this.groupBoxProvider.Controls.Add(this.prmLabelDOS);
            this.groupBoxProvider.Controls.Add(this.findDateBoxDOS);
            this.groupBoxProvider.Controls.Add(this.findTextServiceSite);
            this.groupBoxProvider.Controls.Add(this.findTextRenderingProvider);
            this.groupBoxProvider.Controls.Add(this.findTextClaimingProvider);
            this.groupBoxProvider.Controls.Add(this.prmLabelDefaultEndTime);
            this.groupBoxProvider.Controls.Add(this.prmLabelDefaultStartTime);
            this.groupBoxProvider.Controls.Add(this.prmTimePickerDefaultEndTime);
            this.groupBoxProvider.Controls.Add(this.prmTimePickerDefaultStartTime);
            this.groupBoxProvider.Location = new System.Drawing.Point(12, 9);
            this.groupBoxProvider.Name = "groupBoxProvider";
            this.groupBoxProvider.Size = new System.Drawing.Size(521, 164);
            this.groupBoxProvider.TabIndex = 25;
            this.groupBoxProvider.TabStop = false;
            this.groupBoxProvider.Text = "Provider/Site Information";
            // 
            // findSupervisingProvider
            // 
            this.findSupervisingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findSupervisingProvider.ColumnName = "";
            this.findSupervisingProvider.ControlContextKey = "";
            this.findSupervisingProvider.DisplayOrderColumn = null;
            this.findSupervisingProvider.FindTableName = "ViewProvider";
            this.findSupervisingProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findSupervisingProvider.LabelText = "Supervising Provider";
            this.findSupervisingProvider.LeftSideOffset = 104;
            this.findSupervisingProvider.Location = new System.Drawing.Point(259, 48);
            this.findSupervisingProvider.Name = "findSupervisingProvider";
            this.findSupervisingProvider.NameColumnName = "SupervisingProvider.Person.InternalName";
            this.findSupervisingProvider.SaveWhenModified = true;
            this.findSupervisingProvider.Size = new System.Drawing.Size(251, 22);
            this.findSupervisingProvider.TabIndex = 27;
            this.findSupervisingProvider.ToolTipText = "";
            // 
            // labelAppointmentDate
            // 
            this.labelAppointmentDate.AutoSize = true;
            this.labelAppointmentDate.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
            this.labelAppointmentDate.Location = new System.Drawing.Point(8, 79);
            this.labelAppointmentDate.Name = "labelAppointmentDate";
            this.labelAppointmentDate.Size = new System.Drawing.Size(92, 13);
            this.labelAppointmentDate.TabIndex = 26;
            this.labelAppointmentDate.Text = "Appointment Date";
            this.labelAppointmentDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findFinancialCenter
            // 
            this._findFinancialCenter.BackColor = System.Drawing.SystemColors.Control;
            this._findFinancialCenter.ColumnName = "FinancialCenterUid";
            this._findFinancialCenter.ControlContextKey = "FinancialCenterUid";
            this._findFinancialCenter.DisplayOrderColumn = null;
            this._findFinancialCenter.FindTableName = "FinancialCenter";
            this._findFinancialCenter.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this._findFinancialCenter.LabelText = "Financial Center";
            this._findFinancialCenter.LeftSideOffset = 104;
            this._findFinancialCenter.Location = new System.Drawing.Point(11, 106);
            this._findFinancialCenter.Name = "_findFinancialCenter";
            this._findFinancialCenter.NameColumnName = "FinancialCenter.Name";
            this._findFinancialCenter.Required = true;
            this._findFinancialCenter.SaveWhenModified = true;
            this._findFinancialCenter.Size = new System.Drawing.Size(239, 22);
            this._findFinancialCenter.TabIndex = 19;
            this._findFinancialCenter.ToolTipText = "";
            // 
            // prmTextBoxApptDate
            // 
            this.prmTextBoxApptDate.ColumnName = null;
            this.prmTextBoxApptDate.ControlContextKey = null;
            this.prmTextBoxApptDate.Location = new System.Drawing.Point(107, 76);
            this.prmTextBoxApptDate.Mask = null;
            this.prmTextBoxApptDate.Name = "prmTextBoxApptDate";
            this.prmTextBoxApptDate.OnEnterValue = null;
            this.prmTextBoxApptDate.SaveWhenModified = true;
            this.prmTextBoxApptDate.Size = new System.Drawing.Size(143, 24);
            this.prmTextBoxApptDate.TabIndex = 18;
            // 
            // prmLabelDOS
            // 
            this.prmLabelDOS.Location = new System.Drawing.Point(256, 78);
            this.prmLabelDOS.Name = "prmLabelDOS";
            this.prmLabelDOS.Size = new System.Drawing.Size(120, 20);
            this.prmLabelDOS.TabIndex = 15;
            this.prmLabelDOS.Text = "Date of Service";
            this.prmLabelDOS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findDateBoxDOS
            // 
            this.findDateBoxDOS.BackColor = System.Drawing.SystemColors.Control;
            this.findDateBoxDOS.ColumnName = "";
            this.findDateBoxDOS.ControlContextKey = "";
            this.findDateBoxDOS.Label = this.prmLabelDOS;
            this.findDateBoxDOS.Location = new System.Drawing.Point(382, 76);
            this.findDateBoxDOS.Name = "findDateBoxDOS";
            this.findDateBoxDOS.Required = true;
            this.findDateBoxDOS.SaveWhenModified = true;
            this.findDateBoxDOS.Size = new System.Drawing.Size(128, 22);
            this.findDateBoxDOS.TabIndex = 14;
            // 
            // findTextServiceSite
            // 
            this.findTextServiceSite.BackColor = System.Drawing.SystemColors.Control;
            this.findTextServiceSite.ColumnName = "ServiceSiteUid";
            this.findTextServiceSite.ControlContextKey = "ServiceSiteUid";
            this.findTextServiceSite.DisplayOrderColumn = null;
            this.findTextServiceSite.FindTableName = "ListServiceSite";
            this.findTextServiceSite.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextServiceSite.LabelText = "Service Site";
            this.findTextServiceSite.LeftSideOffset = 96;
            this.findTextServiceSite.Location = new System.Drawing.Point(11, 48);
            this.findTextServiceSite.Name = "findTextServiceSite";
            this.findTextServiceSite.NameColumnName = "ServiceSite.Name";
            this.findTextServiceSite.Required = true;
            this.findTextServiceSite.SaveWhenModified = true;
            this.findTextServiceSite.Size = new System.Drawing.Size(239, 22);
            this.findTextServiceSite.TabIndex = 4;
            this.findTextServiceSite.ToolTipText = "";
            // 
            // findTextRenderingProvider
            // 
            this.findTextRenderingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findTextRenderingProvider.ColumnName = "";
            this.findTextRenderingProvider.ControlContextKey = "";
            this.findTextRenderingProvider.DisplayOrderColumn = null;
            this.findTextRenderingProvider.FindTableName = "ViewProvider";
            this.findTextRenderingProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextRenderingProvider.LabelText = "Rendering Provider";
            this.findTextRenderingProvider.LeftSideOffset = 104;
            this.findTextRenderingProvider.Location = new System.Drawing.Point(259, 20);
            this.findTextRenderingProvider.Name = "findTextRenderingProvider";
            this.findTextRenderingProvider.NameColumnName = "RenderingProvider.Person.InternalName";
            this.findTextRenderingProvider.SaveWhenModified = true;
            this.findTextRenderingProvider.Size = new System.Drawing.Size(251, 22);
            this.findTextRenderingProvider.TabIndex = 2;
            this.findTextRenderingProvider.ToolTipText = "";
            // 
            // findTextClaimingProvider
            // 
            this.findTextClaimingProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findTextClaimingProvider.ColumnName = "ProviderUid";
            this.findTextClaimingProvider.ControlContextKey = "ProviderUid";
            this.findTextClaimingProvider.DisplayOrderColumn = null;
            this.findTextClaimingProvider.FindTableName = "ViewProvider";
            this.findTextClaimingProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findTextClaimingProvider.LabelText = "Billing Provider";
            this.findTextClaimingProvider.LeftSideOffset = 96;
            this.findTextClaimingProvider.Location = new System.Drawing.Point(11, 20);
            this.findTextClaimingProvider.Name = "findTextClaimingProvider";
            this.findTextClaimingProvider.NameColumnName = "Provider.Person.InternalName";
            this.findTextClaimingProvider.Required = true;
            this.findTextClaimingProvider.SaveWhenModified = true;
            this.findTextClaimingProvider.Size = new System.Drawing.Size(239, 22);
            this.findTextClaimingProvider.TabIndex = 1;
            this.findTextClaimingProvider.ToolTipText = "";
            // 
            // prmLabelDefaultEndTime
            // 
            this.prmLabelDefaultEndTime.Location = new System.Drawing.Point(256, 130);
            this.prmLabelDefaultEndTime.Name = "prmLabelDefaultEndTime";
            this.prmLabelDefaultEndTime.Size = new System.Drawing.Size(86, 24);
            this.prmLabelDefaultEndTime.TabIndex = 36;
            this.prmLabelDefaultEndTime.Text = "Bill End Time";
            this.prmLabelDefaultEndTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelDefaultStartTime
            // 
            this.prmLabelDefaultStartTime.Location = new System.Drawing.Point(256, 104);
            this.prmLabelDefaultStartTime.Name = "prmLabelDefaultStartTime";
            this.prmLabelDefaultStartTime.Size = new System.Drawing.Size(86, 24);
            this.prmLabelDefaultStartTime.TabIndex = 35;
            this.prmLabelDefaultStartTime.Text = "Bill Start Time";
            this.prmLabelDefaultStartTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTimePickerDefaultEndTime
            // 
            this.prmTimePickerDefaultEndTime.AllowModifiedEvent = true;
            this.prmTimePickerDefaultEndTime.AutoUseParentDataObject = true;
            this.prmTimePickerDefaultEndTime.ColumnName = "";
            this.prmTimePickerDefaultEndTime.ControlContextKey = "";
            this.prmTimePickerDefaultEndTime.CustomFormat = "hh:mm tt";
            this.prmTimePickerDefaultEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.prmTimePickerDefaultEndTime.Label = this.prmLabelDefaultEndTime;
            this.prmTimePickerDefaultEndTime.Location = new System.Drawing.Point(417, 134);
            this.prmTimePickerDefaultEndTime.Modified = false;
            this.prmTimePickerDefaultEndTime.Name = "prmTimePickerDefaultEndTime";
            this.prmTimePickerDefaultEndTime.SaveWhenModified = false;
            this.prmTimePickerDefaultEndTime.ShowUpDown = true;
            this.prmTimePickerDefaultEndTime.Size = new System.Drawing.Size(93, 20);
            this.prmTimePickerDefaultEndTime.TabIndex = 34;
            // 
            // prmTimePickerDefaultStartTime
            // 
            this.prmTimePickerDefaultStartTime.AllowModifiedEvent = true;
            this.prmTimePickerDefaultStartTime.AutoUseParentDataObject = true;
            this.prmTimePickerDefaultStartTime.ColumnName = "";
            this.prmTimePickerDefaultStartTime.ControlContextKey = "";
            this.prmTimePickerDefaultStartTime.CustomFormat = "hh:mm tt";
            this.prmTimePickerDefaultStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.prmTimePickerDefaultStartTime.Label = this.prmLabelDefaultStartTime;
            this.prmTimePickerDefaultStartTime.Location = new System.Drawing.Point(417, 108);
            this.prmTimePickerDefaultStartTime.Modified = false;
            this.prmTimePickerDefaultStartTime.Name = "prmTimePickerDefaultStartTime";
            this.prmTimePickerDefaultStartTime.SaveWhenModified = false;
            this.prmTimePickerDefaultStartTime.ShowUpDown = true;
            this.prmTimePickerDefaultStartTime.Size = new System.Drawing.Size(93, 20);
            this.prmTimePickerDefaultStartTime.TabIndex = 33;
            // 
            // pageGroupPatients
            // 
            this.pageGroupPatients.Controls.Add(this.controlGroupPatients);
            this.pageGroupPatients.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageGroupPatients.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageGroupPatients.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageGroupPatients.Location = new System.Drawing.Point(1, 24);
            this.pageGroupPatients.Name = "pageGroupPatients";
            this.pageGroupPatients.SelectBackColor = System.Drawing.Color.Empty;
            this.pageGroupPatients.Selected = false;
            this.pageGroupPatients.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageGroupPatients.SelectTextColor = System.Drawing.Color.Empty;
            this.pageGroupPatients.Size = new System.Drawing.Size(540, 521);
            this.pageGroupPatients.TabIndex = 10;
            this.pageGroupPatients.Title = "Group Patients";
            this.pageGroupPatients.ToolTip = "Group Patients";
            // 
            // controlGroupPatients
            // 
            this.controlGroupPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlGroupPatients.Location = new System.Drawing.Point(0, 0);
            this.controlGroupPatients.Margin = new System.Windows.Forms.Padding(4);
            this.controlGroupPatients.Name = "controlGroupPatients";
            this.controlGroupPatients.Size = new System.Drawing.Size(540, 521);
            this.controlGroupPatients.TabIndex = 1;
            // 
            // ControlGroupVisit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this._controlWarning);
            this.Name = "ControlGroupVisit";
            this.Size = new System.Drawing.Size(542, 577);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageGroupVisit)).EndInit();
            this.pageGroupVisit.ResumeLayout(false);
            this.prmGroupBoxSessionObjectives.ResumeLayout(false);
            this.prmGroupBoxSessionObjectives.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlFormLayout)).EndInit();
            this.groupBoxProvider.ResumeLayout(false);
            this.groupBoxProvider.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findSupervisingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._findFinancialCenter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxApptDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextServiceSite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextRenderingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextClaimingProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTimePickerDefaultEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTimePickerDefaultStartTime)).EndInit();
            this.pageGroupPatients.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
