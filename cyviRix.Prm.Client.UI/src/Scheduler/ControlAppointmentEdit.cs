/*
 * Hosts the appointment editing screen: a tabbed user control that loads or creates an
 * Appointment, lets the user edit it and its deposits, and saves it back through an ObjectContext.
 * The host calls LoadDataFromAppServer to fetch or build the appointment, then InitUI with the
 * PrmDataObject that method returns, and later ValidateData and SaveDataToAppServer. isCopy is set
 * while loading and feeds IsNewAppointment, which InitUI, validation and save all consult. The
 * schedule type radio buttons decide which tab pages are present, and SetRecurrenceTab decides
 * whether the Recurrence page is offered. Static launchers check the Schedule security feature,
 * then open this control in a modal or threaded form, and the nested RestrictedCollectionStatus
 * class backs the collection-status messages shown on load and at save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Crownwood.DotNetMagic.Controls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.PaymentEntry;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Observation;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using static cyviRix.Prm.BusinessObject.ScheduleRecurrenceUtility;
using cyviRix.Framework.Types;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Reporting;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.Interfaces.Schedule;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
	/// Summary description for AppointmentEdit.
	/// </summary>
	public class ControlAppointmentEdit : PrmDOUserControl, IControlAsyncEdit
    {
        // New Appointment From Visit
        protected Guid? originRecallUid = null;
        /// <summary>
        /// Set by the find-slot constructor together with originRecallUid; LoadDataFromAppServer
        /// uses it to find this patient's recall with this origin visit and link it to the
        /// appointment, but only when originRecallUid is null.
        /// </summary>
        protected Guid originVisitUid;
        //

        protected Guid appointmentUid = Guid.Empty;
        /// <summary>
        /// The constructor inputs below are read by LoadDataFromAppServer to choose between moving
        /// an appointment, creating a new one, creating one from a waiting list entry, and loading
        /// an existing one.
        /// </summary>
        protected Guid patientUid = Guid.Empty;
        protected Guid calendarUid = Guid.Empty;
        /// <summary>
        /// When non-empty and no appointment is being moved, LoadDataFromAppServer builds the new
        /// appointment from this waiting list entry instead of from patientUid and startDate.
        /// </summary>
        protected Guid waitingListDetailUid = Guid.Empty;
        /// <summary>
        /// Held already truncated to the minute by the constructors; read only by the plain
        /// new-appointment branch of LoadDataFromAppServer.
        /// </summary>
        protected DateTime? startDate = null;
        /// <summary>
        /// Copied onto a new appointment in InitUI; together with appointmentSlotStartDate it also
        /// sets the end time from the type's duration.
        /// </summary>
        protected Guid appointmentSlotTypeUid = Guid.Empty;
        /// <summary>
        /// Slot start used for the end-time calculation in InitUI: a start of 10:00 with a type
        /// duration of 45 gives an end of 10:45. It stays null unless a constructor that takes an
        /// appointment type sets it.
        /// </summary>
        protected DateTime? appointmentSlotStartDate = null;
        /// <summary>
        /// One slider per child element of the user's appointment add-in XML; stays null when no
        /// add-in is configured, which SliderAttributeChanged checks before touching it.
        /// </summary>
        protected PrmSlider<ControlFNCAddInSlider>[] sliderFNCAddIn;
        protected PatientToolStrip patientToolStrip;
        protected PrmMenuRibbon menuRibbon;
        protected PatientToolRibbon patientToolRibbon;
        protected PrmMenuStrip MainMenuStrip;
        /// <summary>
        /// Filled by LoadDataFromAppServer and shared by the handlers below; some handlers read the
        /// appointment from DataObject.GO instead of this field.
        /// </summary>
        protected Appointment appointment = null;
        /// <summary>
        /// Set by the Appointment constructor; while non-empty, LoadDataFromAppServer fetches that
        /// appointment and the other loading branches are skipped.
        /// </summary>
        protected Guid appointmentToMoveUid = Guid.Empty;

        /// <summary>
        /// False until LoadData has finished once, so the tab-selection refreshes in
        /// tabControl_SelectionChanged do not run against controls that have no data yet.
        /// </summary>
        bool bLoaded = false;
        /// <summary>
        /// Raised by appointment_Updated on any column change and cleared after the user saves from
        /// the future appointments tab.
        /// </summary>
        bool appointmentUpdated = false;

        /// <summary>
        /// Builds the child controls; every other constructor chains here, so the controls exist
        /// before any field is assigned.
        /// </summary>
        public ControlAppointmentEdit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens an existing appointment; appointmentUid makes LoadDataFromAppServer take its
        /// final, plain fetch branch.
        /// </summary>
        public ControlAppointmentEdit(Guid appointmentUid)
            : this()
        {
            this.appointmentUid = appointmentUid;
        }

        /// <summary>
        /// controlAccountFocus makes LoadData select the Account tab once the data is in place.
        /// </summary>
        public ControlAppointmentEdit(Guid appointmentUid, bool controlAccountFocus)
            : this()
        {
            this.appointmentUid = appointmentUid;
            this.controlAccountFocus = controlAccountFocus;
        }

        /// <summary>
        /// Formatting with "g" and parsing back drops the seconds under the current culture, so
        /// 14:05:37 becomes 14:05; a null start uses the current time truncated the same way.
        /// </summary>
        public ControlAppointmentEdit(Guid patientUid, Guid calendarUid, Guid waitingListDetailUid, DateTime? startDate)
            : this()
        {
            this.patientUid = patientUid;
            this.calendarUid = calendarUid;
            this.waitingListDetailUid = waitingListDetailUid;

            if (startDate.HasValue)
                this.startDate = DateTime.Parse(startDate.Value.ToString("g"));
            else
                this.startDate = DateTime.Parse(DateTime.Now.ToString("g"));
        }

        /// <summary>
        /// Also records the slot start, which lets InitUI compute the end time from the appointment
        /// type duration.
        /// </summary>
        public ControlAppointmentEdit(Guid patientUid, Guid calendarUid, Guid waitingListDetailUid, Guid appointmentTypsUid, DateTime? startDate)
            : this()
        {
            this.patientUid = patientUid;
            this.calendarUid = calendarUid;
            this.waitingListDetailUid = waitingListDetailUid;
            this.appointmentSlotTypeUid = appointmentTypsUid;

            if (startDate.HasValue)
                this.startDate = DateTime.Parse(startDate.Value.ToString("g"));
            else
                this.startDate = DateTime.Parse(DateTime.Now.ToString("g"));
            this.appointmentSlotStartDate = this.startDate;
        }

        /// <summary>
        /// Rebooks an existing appointment: its Uid goes into appointmentToMoveUid rather than
        /// appointmentUid, so LoadDataFromAppServer takes the move branch, and the waiting list
        /// link is cleared.
        /// </summary>
        public ControlAppointmentEdit(Appointment appt)
            : this()
        {
            this.patientUid = appt.PatientUid;
            this.calendarUid = appt.CalendarUid;
            this.waitingListDetailUid = Guid.Empty;
            this.appointmentSlotTypeUid = appt.AppointmentTypeUid;
            this.appointmentToMoveUid = appt.AppointmentUid;
            this.startDate = DateTime.Parse(appt.StartDateTime.ToString("g"));
            this.appointmentSlotStartDate = this.startDate;
        }

        /// <summary>
        /// Find-slot entry point; a positive apptFindValue keeps a FindAppointmentEventArgs so
        /// LoadData and OnLoad run the slot search once, while zero or a negative value leaves the
        /// search off.
        /// </summary>
        public ControlAppointmentEdit(Guid patientUid, Guid calendarUid, DateTime? startDate, 
            Guid appointmentTypeUid, int apptFindValue, string apptFindTimeFrame, Guid originVisitUid, Guid? originRecallUid)
            : this()
        {
            this.originVisitUid = originVisitUid;
            this.originRecallUid = originRecallUid;
            this.patientUid = patientUid;
            this.calendarUid = calendarUid;
            this.appointmentSlotTypeUid = appointmentTypeUid;

            if (apptFindValue > 0)
            {
                findAppointmentEventArgs = new FindAppointmentEventArgs(true, apptFindValue, apptFindTimeFrame);
            }
        }

        /// <summary>
        /// Delegates to the embedded appointment control, which owns the calendar selection.
        /// </summary>
        public bool IsCalendarSelected()
        {
            return controlAppointment.IsCalendarSelected();
        }

        #region IControlAsyncEdit Members

        /// <summary>
        /// Receives the PrmDataObject that LoadDataFromAppServer produced, sets up ribbon, tool
        /// strip, labels, sliders and tabs, and ends with a reminder-mode collection check.
        /// </summary>
        public void InitUI(ObjectContext objectContext, object initObject)
        {
            appointment = (Appointment)((PrmDataObject)initObject).EO;
            // Hooks appointment_Updated so account changes refresh the caption and any edit marks
            // the appointment as updated.
            this.AttachEntityObjectUpdateEventHandler(appointment, appointment_Updated);

            if (appointment != null && appointment.PatientUid != Guid.Empty)
            {
                // A deceased patient closes the form at once; the early return skips the remaining
                // setup.
                if (appointment.Patient.Person.Deathdate.HasValue)
                {
                    MessageBox.Show(this, "You cannot book an appointment for a patient that is marked as deceased", "Patient Error", MessageBoxButtons.OK);
                    ParentForm.Close();
                    return;
                }
            }

            ParentDOForm.PatientUid = appointment.PatientUid;

            // The ribbon and patient tool tab are created only on the first call, so repeated
            // initialization does not stack ribbons.
            if (menuRibbon == null)
            {
                patientToolRibbon = new PatientToolRibbon(appointment.PatientUid, PatientToolRibbon.PatientToolBarModeType.None);
                menuRibbon = PrmMenuRibbon.AttachMenuRibbonToForm((IPrmForm)ParentForm, "Edit Appointments");
                if (menuRibbon != null)
                {
                    menuRibbon.AddButton((PrmRibbonToolTab)patientToolRibbon, true);
                }
            }
            ParentDOForm.ShowPopups = true;

            // The schedule type chooser is shown only for new appointments; an existing
            // appointment keeps its stored type.
            controlScheduleType.Visible = IsNewAppointment;

            ParentDOForm.RemarkType = RemarkTypes.Demographic;

            tabControl.SelectedIndex = 0;

            if (IsNewAppointment)
            {
                // For a new appointment from a slot, the type is applied and the end time derived;
                // a type that cannot be found or a missing slot start leaves the end time as
                // created.
                if (this.appointmentSlotTypeUid != Guid.Empty)
                {
                    appointment.AppointmentTypeUid = this.appointmentSlotTypeUid;
                    ListAppointmentType apptype = new ListAppointmentTypeFactory(objectContext).FindObject(this.appointmentSlotTypeUid);
                    if (apptype != null && appointmentSlotStartDate.HasValue)
                    {
                        appointment.EndDateTime = appointmentSlotStartDate.Value.AddMinutes(apptype.Duration);
                    }
                }

                // The patient's primary phone is copied only when it is complete, so a partial
                // number never overwrites the appointment phone.
                if (appointment.PatientUid != Guid.Empty && appointment.Patient.Person.Phone1.IsComplete)
                    appointment.Phone.CopyFrom(appointment.Patient.Person.Phone1);

                // Runs the schedule type handler directly so the tab pages and field display match
                // the current type before the user acts.
                controlScheduleType_RadioButtonChanged(null, EventArgs.Empty);
            }
            else
            {
                // An existing appointment drives the radio buttons from its stored type before the
                // same handler syncs the tabs.
                controlScheduleType.ScheduleType = appointment.ScheduleType;
                controlScheduleType_RadioButtonChanged(null, EventArgs.Empty);
            }

            if (IsNewAppointment)
            {
                // No created/modified labels yet
                prmLabelCreatedBy.Visible = false;
                prmLabelModifiedBy.Visible = false;
                _labelCreatedByName.Visible = false;
                _labelLastModifiedByName.Visible = false;
            }
            else
            {
                // created/modified labels
                prmLabelCreatedBy.Visible = true;
                prmLabelModifiedBy.Visible = true;
                _labelCreatedByName.Visible = true;
                _labelLastModifiedByName.Visible = true;

                // The created label reads the creator's full name, or "Unknown" when no creator is
                // linked, followed by " on " and the short "g" creation time when one is set.
                string text = "";

                if (appointment.CreatedBy == null)
                    text += "Unknown";
                else
                    text += appointment.CreatedBy.Person.FullName;

                if (appointment.CreatedDateTime != DateTime.MinValue)
                {
                    // A creation time later than the last modification is pulled back to the
                    // modification time; this writes to the appointment itself, not only to the
                    // label.
                    if (appointment.CreatedDateTime > appointment.LastModifiedDate)
                        appointment.CreatedDateTime = appointment.LastModifiedDate;
                    text += " on " + appointment.CreatedDateTime.ToString("g");
                }

                _labelCreatedByName.Text = text;

                text = "";

                // The modifier is looked up by Uid; an unset Uid or a person that cannot be found
                // both show "Unknown", and the modification time is appended in either case.
                if (appointment.LastModifiedByUid != Guid.Empty)
                {
                    PersonFactory personFactory = new PersonFactory(objectContext);
                    Person person = personFactory.FindObject(appointment.LastModifiedByUid);
                    if (person != null)
                        text += person.FullName;
                    else
                        text += "Unknown";
                }
                else    
                {
                    text += "Unknown";
                }

                text += " on " + appointment.LastModifiedDate.ToString("g");

                _labelLastModifiedByName.Text = text;
            }

            if (pageHMRules != null)
            {
                pageHMRules.ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
                // Sets the default image for the clinical decision support tab from the shared
                // toolbar image list; controlHMRule_HMRuleDueChanged switches between this index
                // and another one later.
                pageHMRules.ImageIndex = 48;
            }

            // The patient tool strip needs a patient, so event and unassigned appointments get
            // none.
            if (appointment.PatientUid != Guid.Empty)
            {
                if (appointment.StartDateTimeNull != null)
                    ParentDOForm.GlobalPeriodPopupOnDate = appointment.StartDateTime;

                patientToolStrip = PatientToolStrip.AddPatientToolStrip((IPrmForm)ParentForm, appointment.PatientUid,
                    appointment.AppointmentUid, Guid.Empty, Guid.Empty, PatientToolStrip.HideButtonsEnum.None, appointment.StartDateTime);
            }

            #region Visit Sliders
            // Sliders come from the current user's appointment add-in XML; each child element
            // supplies a viewer type name and a display name.
            XmlElement sliderElement = PrmApplication.ApplicationContext.CurrentUser.GetAddIn(CurrentUserBase.AddIn.Appointment) as XmlElement;

            if (sliderElement != null && sliderElement.ChildNodes.Count > 0)
            {
                // The array is sized to the child count, and all sliders share one "Sliders" menu
                // item on a new menu strip placed in the parent form's top panel.
                sliderFNCAddIn = new PrmSlider<ControlFNCAddInSlider>[sliderElement.ChildNodes.Count];

                PrmToolStripMenuItem showSlider = new PrmToolStripMenuItem("Sliders");

                MainMenuStrip = new PrmMenuStrip();
                this.ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(MainMenuStrip);

                MainMenuStrip.Items.Add(showSlider);

                for (int i = 0; i < sliderElement.ChildNodes.Count; i++)
                {
                    XmlElement item = (XmlElement)sliderElement.ChildNodes[i];

                    sliderFNCAddIn[i] = new PrmSlider<ControlFNCAddInSlider>((IPrmForm)ParentForm, new ControlFNCAddInSlider(ParentDOForm, item.GetAttribute("ViewerAssemblyQualifiedName")), item.GetAttribute("Name"), 0, Crownwood.DotNetMagic.Docking.State.DockRight, showSlider);
                    sliderFNCAddIn[i].Control.InitParams(null, null, null, sliderElement.ChildNodes[i] as XmlElement);
                }

                // Initializes every slider just created and repeats the collection reminder, the
                // same work the child controls trigger later through their SliderAttributeChanged
                // events.
                SliderAttributeChanged(null, EventArgs.Empty);
            }
            #endregion

            if (pageServiceOrders != null)
            {
                // Without the ClinicalInformation permission the service orders tab is removed;
                // the schedule type handler applies the same check before adding it back.
                if (!PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission("ClinicalInformation").Allow && tabControl.TabPages.Contains(pageServiceOrders))
                {
                    tabControl.TabPages.Remove(pageServiceOrders);
                }
            }

            this.SetRecurrenceTab();

            // Captured once at load: true only for an appointment that already belongs to a
            // recurring series and was not canceled when opened. Only then does a later change to
            // a canceled status ask about canceling the rest of the series.
            this.triggerRecurCancel = this.appointment != null && this.appointment.AppointmentStatusUid != Guid.Empty &&
                this.appointment.RecurringInstanceUid != Guid.Empty && !this.appointment.AppointmentStatus.IsCanceledStatus;

            // Subscribe to Referral Source Changed event
            controlAppointment.ReferralSourceChanged += controlVisitNote_SetApptReferralSrc;

            // Reminder mode shows a message but returns false, so opening the form is never
            // stopped here; the save-time check in ValidateData can block.
            AbortBecausePatientInCollection(appointment.PatientUid, appointment.AccountUid, true, IsNewAppointment);
        }

        /// <summary>
        /// Forwards the referral source chosen on the appointment page to the visit note on the
        /// Superbill tab.
        /// </summary>
        private void controlVisitNote_SetApptReferralSrc(object sender, Guid referralSrcUid)
        {
            controlVisitNote.ReferralSrc = referralSrcUid;
        }

        /// <summary>
        /// Lets LoadData switch AR batch generation off on the visit note while the base load runs.
        /// </summary>
        private void controlVisitNote_SetSuppressARBatchGeneration(bool suppressARBatchGeneration)
        {
            controlVisitNote.SuppressARBatchGeneration = suppressARBatchGeneration;
        }

        /// <summary>
        /// The page is always removed first and re-added only when all checks pass, so repeated
        /// calls never duplicate it. It is offered for appointments that have a patient or are not
        /// patient visits, are not yet part of a series, start no more than four hours in the past,
        /// have no visits and are not canceled. An appointment at 09:00 keeps the tab until 13:00.
        /// </summary>
        private void SetRecurrenceTab()
        {
            if (this.tabControl.TabPages.Contains(this.pageRecurrence))
            {
                this.tabControl.TabPages.Remove(this.pageRecurrence);
            }

            if (this.appointment != null)
            {
                if (this.appointment.PatientUid != Guid.Empty || this.appointment.ScheduleType != Appointment.ScheduleTypes.PatientVisit)
                {
                    if (this.appointment.RecurringInstanceUid == Guid.Empty)
                    {
                        if (this.appointment.StartDateTime.AddHours(4.0) > DateTime.Now && this.appointment.VisitAppointment.Count == 0)
                        {
                            if (this.appointment.AppointmentStatusUid == Guid.Empty || !this.appointment.AppointmentStatus.IsCanceledStatus)
                            {
                                this.tabControl.TabPages.Add(this.pageRecurrence);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Read through Appointment, so it gives Guid.Empty until loading has set the appointment.
        /// </summary>
        public Guid AppointmentUid
        {
            get
            {
                return this.Appointment?.AppointmentUid ?? Guid.Empty;
            }
        }

        public Guid PatientUid
        {
            get
            {
                return this.Appointment?.PatientUid ?? Guid.Empty;
            }
        }

        /// <summary>
        /// Walks up the parent chain from any child control and returns the nearest enclosing edit
        /// control, or null when none encloses it.
        /// </summary>
        public static ControlAppointmentEdit GetParentAppointmentEdit(Control child)
        {
            Control tempChild = child;
            ControlAppointmentEdit parent = null;

            while (tempChild != null)
            {
                if (tempChild is ControlAppointmentEdit)
                {
                    parent = tempChild as ControlAppointmentEdit;
                    return parent;
                }

                tempChild = tempChild.Parent;
            }

            return null;
        }

        /// <summary>
        /// Picks one of four loading paths in order: moving an appointment, a plain new
        /// appointment, a new one from a waiting list entry, or an existing appointment. It then
        /// links a recall, wraps the result for InitUI and detects copies. It returns true on every
        /// path.
        /// </summary>
        public bool LoadDataFromAppServer(ObjectContext objectContext, out object initObject)
        {
            if (appointmentToMoveUid != Guid.Empty)
            {
                // Move path: the appointment named by appointmentToMoveUid is fetched with the
                // patient's data.
                appointment = (Appointment)objectContext.FetchObjectGraph<Appointment>("LoadAppointmentEdit", "@appointmentUid", appointmentToMoveUid, "@patientUid", patientUid);
            }
            else if (appointmentUid == Guid.Empty && waitingListDetailUid == Guid.Empty)
            {
                // New path, used when neither an appointment nor a waiting list entry is given;
                // the patient's graph is fetched first when a patient is known.
                appointmentToMoveUid = Guid.Empty;

                if (patientUid != Guid.Empty)
                {
                    appointment = (Appointment)objectContext.FetchObjectGraph<Appointment>("LoadAppointmentEdit", "@appointmentUid", Guid.Empty, "@patientUid", patientUid);
                }

                // appointmentUid is always empty on this path, so the new appointment gets a fresh
                // Guid; the start falls back to the current time truncated to the minute.
                appointment = Appointment.CreateAppointment(objectContext, appointmentUid == Guid.Empty ? Guid.NewGuid() : appointmentUid,
                        calendarUid, patientUid, startDate.HasValue ? startDate.Value : DateTime.Parse(DateTime.Now.ToString("g")),
                        Guid.Empty, Appointment.ScheduleTypes.PatientVisit);

                // When the practice setting asks for it, the patient's service site is offered as
                // the appointment's site through a Yes/No prompt.
                if (GetPatientServiceSiteForAppointmentDefault(objectContext))
                {
                    ApplyPatientServiceSiteToAppointment(appointment, true, ConfirmChangeServiceSite);
                }
            }
            else if (waitingListDetailUid != Guid.Empty)
            {
                // This path is reached when a waiting list entry is given and no appointment is
                // being moved.
                appointmentToMoveUid = Guid.Empty;
                appointment = (Appointment)objectContext.FetchObjectGraph<Appointment>("LoadAppointmentEdit", "@appointmentUid", Guid.Empty, "@patientUid", patientUid);

                WaitingListDetail waitingListDetail = objectContext.GetObjectFromTable<WaitingListDetail>(this.waitingListDetailUid, ObjectContext.LoadRules.Preferred);

                // The schedule type comes from the object fetched just above, a patient visit when
                // it fetched none. A waiting list entry without a start falls back to now,
                // truncated to the minute.
                appointment = Appointment.CreateAppointment(objectContext, appointmentUid == Guid.Empty ? Guid.NewGuid() : appointmentUid,
                    calendarUid, waitingListDetail.PatientUid, waitingListDetail.StartDateTimeNull.HasValue ? waitingListDetail.StartDateTime : DateTime.Parse(DateTime.Now.ToString("g")),
                    waitingListDetail.AppointmentTypeUid, appointment != null ? appointment.ScheduleType : Appointment.ScheduleTypes.PatientVisit);

                // Notes, provider and service site come from the waiting list entry; its end time
                // is applied only when the entry has one, otherwise the created appointment keeps
                // its own end.
                appointment.Reason = waitingListDetail.Notes;
                appointment.ProviderUid = waitingListDetail.ProviderUid;
                appointment.ServiceSiteUid = waitingListDetail.ServiceSiteUid;
                if (waitingListDetail.EndDateTimeNull.HasValue)
                    appointment.EndDateTime = waitingListDetail.EndDateTime;
            }
            else
            {
                appointmentToMoveUid = Guid.Empty;

                appointment = (Appointment)objectContext.FetchObjectGraph<Appointment>("LoadAppointmentEdit", "@appointmentUid", appointmentUid, "@patientUid", patientUid);
            }

            // A recall named directly takes precedence; otherwise the recall for this patient and
            // origin visit is linked. Either way a recall that cannot be found is left alone.
            if (this.originRecallUid != null)
            {
                PatientRecall recall = new PatientRecallFactory(objectContext).FindFirst("PatientRecallUid={0}", new object[] { this.originRecallUid.Value });
                if (recall != null)
                {
                    recall.AppointmentUid = appointment.AppointmentUid;
                }
            }
            else
            if (originVisitUid != Guid.Empty)
            {
                PatientRecall recall1 = new PatientRecallFactory(objectContext).FindFirst("PatientUid={0} and OriginVisitUid={1}",
                    new object[] { patientUid, this.originVisitUid });
                if (recall1 != null)
                {
                    recall1.AppointmentUid = appointment.AppointmentUid;
                }
            }

            // The host passes this object back into InitUI, which unwraps the appointment from it.
            initObject = new PrmDataObject(appointment);

            // An appointment whose notes end with "(copy in progress)" is treated as an existing
            // one, so IsNewAppointment is false even though the row is newly created.
            isCopy = !string.IsNullOrEmpty(appointment.Notes) && appointment.Notes.EndsWith("(copy in progress)");

            return true;
        }

        /// <summary>
        /// Builds the form title from the schedule type shown in the radio buttons, or the stored
        /// type when that control is absent. A group visit gives "Appointment Group"; a patient
        /// visit with a patient adds the patient caption and primary plan name, joined by a slash,
        /// as the context.
        /// </summary>
        public void GetCaption(out string formName, out string context)
        {
            formName = "Appointment";
            context = string.Empty;

            // Before loading only the plain "Appointment" title with an empty context is returned.
            if (appointment == null)
                return;

            Appointment.ScheduleTypes scheduleType;

            if (controlScheduleType != null)
                scheduleType = controlScheduleType.ScheduleType;

            else
                scheduleType = appointment.ScheduleType;

            switch (scheduleType)
            {
                case Appointment.ScheduleTypes.Event:

                    formName += " Event";
                    break;

                case Appointment.ScheduleTypes.BlockingEvent:

                    formName += " Blocked";
                    break;

                case Appointment.ScheduleTypes.GroupVisit:
                    formName += " Group";
                    break;

                default:

                    formName += " Patient";

                    if (appointment.PatientUid != Guid.Empty)
                    {
                        context = appointment.Patient.CaptionWithExternalIDAndMedicalRecordNumber + @"/" + appointment.GetPrimaryInsurancePlanName();
                    }
                    break;
            }
        }

        public event EventHandler CaptionChanged;

        /// <summary>
        /// Raised after schedule type and account changes so the host re-reads GetCaption.
        /// </summary>
        protected virtual void OnCaptionChanged()
        {
            if (CaptionChanged != null)
                CaptionChanged(this, EventArgs.Empty);
        }

        public void AttachControlsToForm(IPrmForm parentForm)
        {

        }

        /// <summary>
        /// The hosting form may be resized by the user.
        /// </summary>
        public bool FormSizable
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Built from the constructor field, so every new-appointment form shares the name that
        /// ends in the empty Guid, while existing appointments get one name each.
        /// </summary>
        public string FormSwitchName
        { 
            get
            {
                return "Appointment" + appointmentUid.ToString();
            }
        }

        #endregion

        #region Save, Validate, Print, Payment

        /// <summary>
        /// New means created in this session and not a copy; see the "(copy in progress)" check in
        /// LoadDataFromAppServer.
        /// </summary>
        private bool IsNewAppointment
        {
            get
            {
                return appointment.IsCreated && !isCopy;
            }
        }

        /// <summary>
        /// If a deposit is complete then create its AR Ledger.
        /// </summary>
        void CreateLedgerEntries()
        {
            // Walk backwards because rejecting changes on a new deposit removes it from the collection
            for (int i = Appointment.DepositAppointment.Count - 1; i >= 0; i--)
            {
                // Complete, non-void deposits are synced to the AR ledger only when changed;
                // incomplete, newly created, non-void deposits are rolled back and so leave the
                // collection.
                Deposit deposit = Appointment.DepositAppointment[i];
                if (deposit != null && !deposit.IsDeleted && deposit.IsComplete && !deposit.Void)
                {
                    if (deposit.RowState != DataRowState.Unchanged)
                    {
                        AR_Ledger.SyncPayment(deposit, true);
                    }
                }
                else
                    if (deposit != null && !deposit.IsDeleted && !deposit.IsComplete && deposit.IsCreated && !deposit.Void)
                        deposit.RejectChanges();
            }
        }

        /// <summary>
        /// Saves the deposits in the object context, OR
        /// if Site-to-site then share the deposits to the master server and clears the object context.
        /// </summary>
        private bool SaveMultipleDeposits(ObjectContext ocWithDeposits)
        {
            // First Save this appointment with its deposits
            ocWithDeposits.SaveChanges(true, 30);
            // Both branches run after the context has been saved; site-to-site setups hand the
            // deposits to the master server path, others to the regular one. The result decides
            // whether saving continues.
            if (Financials.IsSiteToSite()) 
                return controlAppointmentPayment.SaveMasterServerDeposits();
            else        
                return controlAppointmentPayment.SaveRegularDeposits();
        }

        /// <summary>
        /// True when either the visit copay editor or the account copay editor is currently editing
        /// the deposit with this Uid.
        /// </summary>
        private bool isDepositEditableInControlCopay(Guid deposituid)
        { 
            Guid guidCopayEdit = Guid.Empty;
            bool b1 = controlAppointmentPayment.IsVisitCopayEditEnabled(out guidCopayEdit);
            if (b1 && guidCopayEdit == deposituid)
                return true;

            if (controlAppointmentPayment.IsAccountCopayEditEnabled(out guidCopayEdit) && guidCopayEdit == deposituid)
                    return true;

            return false;
        }


        /// <summary>
        /// Saves the appointment, its deposits and any recurrence or series changes, then notifies
        /// calendars. Returns false when a deposit save or a trigger dialog declines, throws for
        /// errors that are not trigger messages, and returns true otherwise.
        /// </summary>
        public bool SaveDataToAppServer(ObjectContext objectContext)
        {
            // First, clean up the dead data controls
            DOControlUtility.CleanData(controlAppointmentPayment.Controls);

            // Sync payments 
            CreateLedgerEntries();

            // Stamps the creator on new appointments and the modifier on existing ones; deleted
            // appointments are left unstamped.
            if (!appointment.IsDeleted)
            {
                if (this.IsNewAppointment)
                {
                    appointment.CreatedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                }
                else
                {
                    appointment.LastModifiedByUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                }
            }

            // A hidden account control is a non-patient schedule type, so its data controls are
            // cleaned before the save.
            if (!controlAppointmentAccount.Visible)
                DOControlUtility.CleanData(controlAppointmentAccount.Controls);

            DateTime? appointmentStartTimeOfNoRecurrenceInProgress = null;
            Guid? appointmentCalendarUidOfNoRecurrenceIInProgress = null;

            // The stored start and calendar are captured before saving so a move to another day or
            // calendar can refresh the old view afterwards; new appointments have no original
            // values.
            if (!appointment.IsCreated)
            {
                object o1 = appointment.Row["StartDateTime", DataRowVersion.Original];
                if (o1 != DBNull.Value && o1 != null)
                {
                    DateTime orig = (DateTime)o1;
                    appointmentStartTimeOfNoRecurrenceInProgress = orig.ToLocalTime();
                }

                object o2 = appointment.Row["CalendarUid", DataRowVersion.Original];
                if (o2 is Guid)
                {
                    appointmentCalendarUidOfNoRecurrenceIInProgress = (Guid)o2;
                }
            }


            // Clones are built only when the Recurrence tab is present, the appointment is not yet
            // in a series, has both start and end, and is not canceled.
            List<Appointment> cloneRecurrenceInstances = new List<Appointment>();
            // If we're creating a recurrence schedule
            if (this.pageRecurrence != null && this.tabControl.TabPages.Contains(this.pageRecurrence) && this.appointment.RecurringInstanceUid == Guid.Empty &&
                this.appointment.StartDateTimeNull.HasValue && this.appointment.EndDateTimeNull.HasValue && (this.appointment.AppointmentStatusUid == Guid.Empty ||
                !this.appointment.AppointmentStatus.IsCanceledStatus))
            {
                // Create a schedule of dates
                List<DateTime> schedule = this.controlRecurrence.CreateRecurrenceSchedule(this.appointment.StartDateTime);

                // Calculate the time struct spans the recurrence instance
                TimeSpan timeSpan = this.appointment.EndDateTime - this.appointment.StartDateTime;


                // Clone a recurrence instance for each date
                foreach (DateTime startDateTime in schedule)
                {
                    // Each clone keeps the original duration: with a 09:00 to 09:30 appointment
                    // and a schedule of Monday and Tuesday 09:00, the clones run 09:00 to 09:30 on
                    // both days.
                    cloneRecurrenceInstances.Add(this.appointment.CloneRecurrenceInstance(startDateTime, startDateTime.Add(timeSpan)));
                }
            }

            // Update the status on all future instances in a series
            List<Guid> appointmentUids= new List<Guid>(), newCalendarUids = new List<Guid>();
            // Runs only when the user agreed in controlAppointment_AppointmentStatusChanged; the
            // instances are changed in their own context, which is saved separately from the main
            // one.
            if (this.cancelRecurrenceInstances)
            {
                using (ObjectContext updateInstanceContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    AppointmentFactory factory = new AppointmentFactory(updateInstanceContext);
                    // The cutoff is start plus 20 hours, so for an appointment at 09:00 on one
                    // day, instances starting after 05:00 the next day are updated.
                    IEntityObjectList<Appointment> instances = factory.Find("RecurringInstanceUid = {0} and StartDateTime > {1}",
                        this.appointment.RecurringInstanceUid, this.appointment.StartDateTime.AddDays(1.0).AddHours(-4.0));

                    foreach (Appointment instance in instances)
                    {
                        // Already canceled instances are skipped and duplicates are ignored; each
                        // affected calendar is listed once for the notifications at the end.
                        if (!instance.AppointmentStatus.IsCanceledStatus && !appointmentUids.Contains(instance.AppointmentUid))
                        {
                            instance.AppointmentStatusUid = this.appointment.AppointmentStatusUid;

                            appointmentUids.Add(instance.AppointmentUid);


                            if (!newCalendarUids.Contains(instance.CalendarUid))
                            {
                                newCalendarUids.Add(instance.CalendarUid);
                            }
                        }
                    }

                    updateInstanceContext.SaveChanges(true, 30);
                }
            }


            // Records the step running when an exception occurs, for the message of the wrapping
            // exception thrown below.
            string objectTrace = string.Empty;
            WorkflowLog workflowLog = null;
            try
            {
                objectTrace = "top objectContext.RejectProblemenDepsositsAndArledgers();";
                // Diagnostics run before and after the save steps so a problem deposit or ledger
                // stops the save with an exception.
                PaymentElementDiagnostics.ThrowExceptionForProblemDepositsAndArledgers(objectContext);

                // Save the appointment 
                objectTrace = "top objectContext.SaveChanges();";
                // First pass saves the context and deposits; a false result abandons the whole
                // save.
                if (!this.SaveMultipleDeposits(objectContext))
                    return false;

                // Deposit macros run only for appointments that still exist and log into a
                // workflow log that the finally block writes out.
                if (!appointment.IsDeleted)
                {
                    objectTrace = "appointment.ExecuteDepositMacros(null);";
                    workflowLog = WorkflowLog.Create("ControlAppointnmentEdit.SaveDataToAppServer.ExecuteDepositMacros", 2);
                    appointment.ExecuteDepositMacros(workflowLog, false);
                }

                objectTrace = "bottom objectContext.RejectProblemenDepsositsAndArledgers();";
                PaymentElementDiagnostics.ThrowExceptionForProblemDepositsAndArledgers(objectContext);

                objectTrace = "bottom objectContext.SaveChanges();";
                objectContext.SaveChanges(true, 30);
            }
            catch (Exception exception)
            {
                // Trigger messages sit in the innermost exception, so the base exception is
                // inspected.
                Exception inner = exception.GetBaseException();
                if (workflowLog != null)
                    workflowLog.Add("Exception: " + inner.Message, true);

                // An empty result means the failure was not a trigger message and is rethrown
                // unchanged.
                string appTrigString = GetAppTrigString(inner);
                if (!string.IsNullOrEmpty(appTrigString))
                {
                    // Delegate exception handling to controlAppointmnet, which knows to present dialogs for the known cases
                    SaveExceptionDispositionEnum disposition = SaveExceptionDispositionEnum.Throw;
                    // The appointment control shows the dialog for the known trigger case: null
                    // means it cannot handle it, false means the user declined, true means save
                    // again.
                    bool? retry = controlAppointment.ProcessAppointmentException(appTrigString, ref disposition);

                    if (retry == null)
                    {
                        throw new Exception("SaveDataToAppServer failed:" + objectTrace + PaymentElementDiagnostics.ReportDepositsAndLedgers(objectContext), exception);
                    }
                    // The user declined, so nothing more is saved.
                    if (!(bool)retry)
                    {
                        return false;
                    }

                    // Force save of deposits
                    foreach (Appointment cloneRecurrenceInstance in cloneRecurrenceInstances)
                        cloneRecurrenceInstance.TriggerOverride = false;

                    // Eligibility requests already written to the database but still marked as
                    // added are removed so the second save does not insert them again.
                    ControlAppointmentEditUtility controlAppointmentEditUtil = new ControlAppointmentEditUtility();
                    controlAppointmentEditUtil.removeEligibilityRequestsFromDBbutMarkedAsAdded(objectContext);

                    // Second pass after a handled trigger; a false result again abandons the save.
                    if (!this.SaveMultipleDeposits(objectContext))
                        return false;
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                // The workflow audit is written whether the save succeeded or failed, as long as
                // deposit macros started.
                if (workflowLog != null)
                {
                    cyviRix.Prm.BusinessObject.WorkflowAuditWriteArgs warg = new WorkflowAuditWriteArgs()
                    {
                        WorkflowDescription = "Appointment Deposit Distribution",
                        WorkflowLog = workflowLog,
                    };
                    AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(objectContext, warg);
                }
            }

            // The calendar on the current start date is refreshed in every successful save.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListCalendar), appointment.CalendarUid, appointment.StartDateTime);

            // If the change in appointment time caused a change in the days, calendars have to be synced again.
            if (appointmentStartTimeOfNoRecurrenceInProgress != null
                && appointmentStartTimeOfNoRecurrenceInProgress.Value.Date != appointment.StartDateTime.Date)
            {   
                // Moving an appointment from Monday to Tuesday on one calendar refreshes Tuesday
                // above and Monday here.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListCalendar), appointment.CalendarUid, appointmentStartTimeOfNoRecurrenceInProgress.Value);
            }

            if (appointmentCalendarUidOfNoRecurrenceIInProgress != null
                && appointmentCalendarUidOfNoRecurrenceIInProgress != Guid.Empty
                && appointmentCalendarUidOfNoRecurrenceIInProgress != appointment.CalendarUid)
            {
                // A move to another calendar refreshes the old calendar too, on the original date
                // when one was captured.
                if (appointmentStartTimeOfNoRecurrenceInProgress == null)
                {
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListCalendar), appointmentCalendarUidOfNoRecurrenceIInProgress.Value);
                }
                else
                {
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListCalendar), appointmentCalendarUidOfNoRecurrenceIInProgress.Value, appointmentStartTimeOfNoRecurrenceInProgress.Value);
                }
            }

            PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Appointment), appointment.AppointmentUid, appointment.PatientUid);
            // Series instances canceled above, and their calendars, are announced one by one.
            foreach (Guid guid in appointmentUids)
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(Appointment), guid);

            foreach (Guid guid in newCalendarUids)
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ListCalendar), guid);

            // An appointment booked from the waiting list removes its waiting list entries through
            // a fresh context once the save has succeeded.
            if (controlAppointment.FromWaitingList)
            {
                using (ObjectContext ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    WaitingListUtls.DeleteWL(ctx, controlAppointment.RelWaitingListDetailUid, controlAppointment.WaitingListDetailUid, true);
                }
            }

            return true;
        }

        /// <summary>
        /// Reads the trigger text from an exception message shaped as SqlErrors XML; the text is
        /// taken from the message attribute of an SqlError element. Any message that is not such
        /// XML or lacks the attribute yields an empty string.
        /// </summary>
        private string GetAppTrigString(Exception exception)
        {
            // Trig messages like: TRIG:Trigger_appointmentPatient:Patient:1313c6b7-c60c-4512-9500-45c993e26b63
            //                              TRIG:Trigger_appointmentPatient:Patient:21ae4d02-555f-45e2-8fd9-a5e1a860ac70
            //                              TRIG:Trigger_SaveAppointment:LateCancellation
            //                              TRIG:Trigger_SaveAppointment:NoShow
            //                              TRIG:Trigger_SaveAppointment:LateCancellationAndNoShow
            // They are inspect to find appointmentPatient or SaveAppointment in 
            // SqlException.Errors[0].Message like 
            // <SqlErrors><RaiseError error="50000" level="16" state="13" proc="Trigger_appointmentPatient" line="121"><![CDATA[TRIG:Trigger_appointmentPatient:Patient not set. ERROR]]></RaiseError></SqlErrors>

            // IF this SaveDataToAppServer failed due to trigger messages we
            // capture the raised error message to see if we can get out of here
            // by returning null and saving again
            try
            {

                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, loading the message resolves no external resources.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(exception.Message);

                // Try to find the message attribute within the element SqlError in the xml string.
                string message = xmldoc.SelectSingleNode("//SqlErrors/SqlError[@message]").Attributes["message"].Value;

                return message.Substring(7);    // take off TRIG:
            }
            catch
            {
                // Parse failures and missing nodes end here, which SaveDataToAppServer treats as a
                // non-trigger error.
                return string.Empty;
            }

        }

        /// <summary>
        /// Runs checks in order and stops at the first that fails: save-time collection status, the
        /// appointment control, resource links, then the telehealth provider. Sets no message text;
        /// the failing check shows its own dialog.
        /// </summary>
        public bool ValidateData(out string message)
        {
            message = null;

            // Save mode blocks a new appointment when the account is restricted and the user lacks
            // the override.
            if (AbortBecausePatientInCollection(appointment.PatientUid, appointment.AccountUid, false, IsNewAppointment))
            {
                return false;
            }

            if (!controlAppointment.ValidateData())
            {
                return false;
            }
            if (appointment.PatientUid != Guid.Empty)
            {
                // Resource links are checked for patient and non-patient appointments alike.
                if (!ValidateResourceAppointment())
                    return false;

                // Open waiting list entries only produce a warning; validation continues and can
                // still pass.
                if (!controlAppointment.FromWaitingList && !ValidateWaitingList())
                {
                    MessageBox.Show(this, "This patient has one or more tentative appointments in a waiting list. Please delete or inactivate those items.", "Appointment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // A telemedicine appointment type requires a rendering provider.
                if (appointment.AppointmentTypeUid == SystemGuid.ListAppointmentType_Telemedicine && appointment.Provider == null)
                {
                    MessageBox.Show(this, "Unable to Create Telehealth Appointment without a Rendering Provider.", "Appointment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            } // Validate for resource appointment only
            else if (!ValidateResourceAppointment())
                return false;

            return true;
        }


        /// <summary>
        /// A copay change can make a deposit complete or incomplete, so the receipt button state is
        /// recomputed.
        /// </summary>
        private void controlAppointmentPayment_CopayChanged(object sender, EventArgs e)
        {
            enablePrintPaymentReceiptButton();
        }

        /// <summary>
        /// Rebuilds the screen for the newly chosen patient: tabs, data controls, service site,
        /// remarks, clinical rules, tool strip and ribbon.
        /// </summary>
        private void controlAppointment_PatientChanged(object sender, EventArgs e)
        {
            controlScheduleType_RadioButtonChanged(null, EventArgs.Empty);

            // The old tool strip belongs to the previous patient and is disposed before a new one
            // may be added.
            if (patientToolStrip != null)
            {
                patientToolStrip.Dispose();
                patientToolStrip = null;
            }

            // Re-binding and reloading pick up the data that belongs to the new patient.
            InitDOControl(this.DataObject, true);
            LoadData();

            if (GetPatientServiceSiteForAppointmentDefault(this.DataObject.Context))
            {
                ApplyPatientServiceSiteToAppointment(appointment, true, ConfirmChangeServiceSite);
            }
            if (ParentDOForm != null)
            {
                ControlRemarks.DisplayRemarks(ParentDOForm, appointment.PatientUid, RemarkTypes.Demographic);
            }

            // Patient-dependent parts run only when a patient is set; clearing the patient leaves
            // them as they were.
            if (appointment.PatientUid != Guid.Empty)
            {
                if (ParentForm is PrmDOForm)
                {
                    ((PrmDOForm)ParentForm).MenuContext = 2;
                    ((PrmDOForm)ParentForm).PatientUid = appointment.PatientUid;
                }
                controlHMRule.LoadData(appointment.Patient, appointment.ProviderUid);

                if (UIStandard.ShowMenuStrip)
                    patientToolStrip = PatientToolStrip.AddPatientToolStrip((IPrmForm)ParentForm, appointment.PatientUid,
                        appointment.AppointmentUid, Guid.Empty, Guid.Empty, PatientToolStrip.HideButtonsEnum.None, appointment.StartDateTime);
            }

            // The ribbon is updated in place rather than rebuilt; the visit date is set only when
            // a start exists.
            if (patientToolRibbon != null)
            {
                patientToolRibbon.PatientUid = appointment.PatientUid;
                patientToolRibbon.AppointmentUid = appointment.AppointmentUid;

                if (appointment.StartDateTimeNull != null)
                    patientToolRibbon.VisitDate = appointment.StartDateTime;
            }
        }
        
        /// <summary>
        /// Reads the practice setting through a cached PracticeSettings lookup.
        /// </summary>
        internal static bool GetPatientServiceSiteForAppointmentDefault(ObjectContext objectContext)
        {
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(objectContext, true);
            bool usePatientServiceSiteForAppointmentDefault = practiceSettings.UsePatientServiceSiteForAppointmentDefault;
            return usePatientServiceSiteForAppointmentDefault;
        }

        /// <summary>
        /// Returns true only when the appointment's service site was changed. Nothing happens when
        /// the setting is off, there is no patient, the patient has no site, or the sites already
        /// match. If the appointment site is A and the patient's is B, the user is asked to move
        /// from A to B, and "Yes" sets B.
        /// </summary>
        internal static bool ApplyPatientServiceSiteToAppointment(Appointment appointment, bool usePatientServiceSiteForAppointmentDefault, Func<string, string, bool> confirmChangeServiceSite)
        {
            if (!usePatientServiceSiteForAppointmentDefault)
            {
                return false;
            }

            if (appointment.PatientUid == Guid.Empty)
            {
                return false;
            }

            if (appointment.Patient.ServiceSiteUid != Guid.Empty &&
                appointment.ServiceSiteUid != appointment.Patient.ServiceSiteUid)
            {
                // Inform user
                var serviceSiteFrom = appointment.ServiceSiteUid != Guid.Empty ? appointment.ServiceSite.Name : "undefined";
                var serviceSiteTo = appointment.Patient.ServiceSite.Name;

                // Show confirmation
                var confirm = confirmChangeServiceSite(serviceSiteFrom, serviceSiteTo);
                if (confirm)
                {
                    appointment.ServiceSiteUid = appointment.Patient.ServiceSiteUid;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Default confirmation used by the loading and patient-change paths; "Yes" is the only
        /// answer that applies the change.
        /// </summary>
        private static bool ConfirmChangeServiceSite(string serviceSiteFrom, string serviceSiteTo)
        {
            var result = MessageBox.Show(
                "Do you want to change the appointment service site from current value of " + serviceSiteFrom
                + " to patient service site " + serviceSiteTo + "?",
                "Confirm Service Site Change", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return result == DialogResult.Yes;
        }

        /// <summary>
        /// Generic implementation of the security check behavior. Ensure that the current user has all the specified security
        /// features; if not display an error / warning message and return false.
        /// </summary>
        /// <param name="parent">The IWin32Window parameter to use to in the message box if the security check fails.</param>
        /// <param name="securityIds">The security features to check for. If non are provided the security check
        /// is skipped and this method will return true.</param>
        /// <returns>True if the check passes; false if it fails.</returns>
        private static bool CheckSecurity(IWin32Window parent, string[] securityIds)
        {
            if (securityIds == null || securityIds.Length == 0)
            {
                return true;
            }

            // All stops at the first feature the user lacks, so later features are not checked
            // once one is denied.
            return securityIds.All(securityId => PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(parent as Form, securityId));
        }

        /// <summary>
        /// Re-evaluates the recurrence tab and asks whether to cancel the series when a series
        /// member is switched to a canceled status.
        /// </summary>
        private void controlAppointment_AppointmentStatusChanged(object sender, EventArgs e)
        {
            this.SetRecurrenceTab();

            // Reset on every status change, so only the answer to the latest change reaches
            // SaveDataToAppServer.
            this.cancelRecurrenceInstances = false;
            if (this.triggerRecurCancel && this.appointment.AppointmentStatusUid != Guid.Empty && this.appointment.AppointmentStatus.IsCanceledStatus)
            {
                DialogResult result = MessageBox.Show(this.ParentForm, "Cancel All Recurrences after this appointment in the series?", "Cancel Recurrence Series After this Appointment", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                this.cancelRecurrenceInstances = (result == DialogResult.Yes);
            }
        }

        /// <summary>
        /// Keeps the appointment's schedule type, the account and eRx controls and the tab pages in
        /// step with the radio buttons. It ends by re-evaluating the recurrence tab and raising
        /// CaptionChanged.
        /// </summary>
        private void controlScheduleType_RadioButtonChanged(object sender, EventArgs e)
        {
            bool isLinkedSchedule = false;

            // Reads the bound appointment; before a data object is bound only visibility and tabs
            // are adjusted.
            Appointment appointment =
                this.DataObject != null && this.DataObject.GO is Appointment ?
                (Appointment)this.DataObject.GO : null;

            if (appointment != null && appointment.ScheduleType != controlScheduleType.ScheduleType)
            {
                appointment.ScheduleType = controlScheduleType.ScheduleType;
            }
            if (appointment != null)
            {
                controlAppointment.SetControlDisplay(controlScheduleType.ScheduleType);
            }

            // Account and eRx controls are shown only for patient visits.
            if (controlScheduleType.ScheduleType == Appointment.ScheduleTypes.PatientVisit)
            {
                if (controlAppointmentAccount != null)
                {
                    controlAppointmentAccount.Visible = true;
                }

                if (controleRxDownload != null)
                {
                    controleRxDownload.Visible = true;
                }
            }
            else
            {
                if (controlAppointmentAccount != null)
                {
                    controlAppointmentAccount.Visible = false;
                }
                if (controleRxDownload != null)
                {
                    controleRxDownload.Visible = false;
                }
            }

            switch (controlScheduleType.ScheduleType)
            {
                case Appointment.ScheduleTypes.PatientVisit:

                    // A patient visit without a patient gets none of the patient tabs; with a
                    // patient it gets them and loses the group tab.
                    if (this.appointment.PatientUid != Guid.Empty)
                    {
                        if (!this.tabControl.TabPages.Contains(this.pageAccount))
                        {
                            this.tabControl.TabPages.Add(this.pageAccount);
                        }
                        if (!this.tabControl.TabPages.Contains(this.pageSuperbill))
                        {
                            this.tabControl.TabPages.Add(this.pageSuperbill);
                        }
                        if (!this.tabControl.TabPages.Contains(this.pageFutureAppointments))
                        {
                            tabControl.TabPages.Add(this.pageFutureAppointments);
                        }
                        if (!this.tabControl.TabPages.Contains(this.pageHMRules))
                        {
                            tabControl.TabPages.Add(pageHMRules);
                        }
                        if (this.tabControl.TabPages.Contains(this.pageGroupPatients))
                        {
                            this.tabControl.TabPages.Remove(this.pageGroupPatients);
                        }
                        // Service orders come back only with the ClinicalInformation permission,
                        // mirroring the removal in InitUI.
                        if (PrmApplication.ApplicationContext.SecurityAccessControl.GetPermission("ClinicalInformation").Allow && !this.tabControl.TabPages.Contains(this.pageServiceOrders))
                        {
                            tabControl.TabPages.Add(this.pageServiceOrders);
                        }
                    }
                    else
                    {
                        if (this.tabControl.TabPages.Contains(this.pageAccount))
                        {
                            this.tabControl.TabPages.Remove(this.pageAccount);
                        }
                        if (this.tabControl.TabPages.Contains(this.pageSuperbill))
                        {
                            this.tabControl.TabPages.Remove(this.pageSuperbill);
                        }
                        if (this.tabControl.TabPages.Contains(this.pageFutureAppointments))
                        {
                            tabControl.TabPages.Remove(this.pageFutureAppointments);
                        }
                        if (this.tabControl.TabPages.Contains(this.pageHMRules))
                        {
                            tabControl.TabPages.Remove(pageHMRules);
                        }
                        if (this.tabControl.TabPages.Contains(this.pageGroupPatients))
                        {
                            this.tabControl.TabPages.Remove(this.pageGroupPatients);
                        }
                        if (this.tabControl.TabPages.Contains(this.pageServiceOrders))
                        {
                            tabControl.TabPages.Remove(this.pageServiceOrders);
                        }
                    }
                    break;
                // Events and blocked times drop every patient tab and switch off patient recall
                // and referral source.
                case Appointment.ScheduleTypes.Event:
                case Appointment.ScheduleTypes.BlockingEvent:
                    if (this.tabControl.TabPages.Contains(this.pageAccount))
                    {
                        this.tabControl.TabPages.Remove(this.pageAccount);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageSuperbill))
                    {
                        this.tabControl.TabPages.Remove(this.pageSuperbill);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageFutureAppointments))
                    {
                        tabControl.TabPages.Remove(this.pageFutureAppointments);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageHMRules))
                    {
                        tabControl.TabPages.Remove(pageHMRules);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageGroupPatients))
                    {
                        this.tabControl.TabPages.Remove(this.pageGroupPatients);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageServiceOrders))
                    {
                        tabControl.TabPages.Remove(this.pageServiceOrders);
                    }
                    // Disable patient recall and referral source for events and blocks
                    isLinkedSchedule = true;
                    break;
                // A group visit keeps only the group tab of the optional pages and binds its child
                // controls to the current data object.
                case Appointment.ScheduleTypes.GroupVisit:
                    if (this.tabControl.TabPages.Contains(this.pageAccount))
                    {
                        this.tabControl.TabPages.Remove(this.pageAccount);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageSuperbill))
                    {
                        this.tabControl.TabPages.Remove(this.pageSuperbill);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageFutureAppointments))
                    {
                        tabControl.TabPages.Remove(this.pageFutureAppointments);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageHMRules))
                    {
                        tabControl.TabPages.Remove(pageHMRules);
                    }
                    if (!this.tabControl.TabPages.Contains(this.pageGroupPatients))
                    {
                        this.tabControl.TabPages.Add(this.pageGroupPatients);
                    }
                    if (this.tabControl.TabPages.Contains(this.pageServiceOrders))
                    {
                        tabControl.TabPages.Remove(this.pageServiceOrders);
                    }
                    // The group page's data controls are bound and loaded here, as they are not
                    // reached by the earlier binding.
                    if (this.DataObject != null)
                    {
                        foreach (Control child in pageGroupPatients.Controls)
                        {
                            PrmDOUserControl control = child as PrmDOUserControl;
                            if (control != null)
                            {
                                control.InitDOControl(this.DataObject);
                                control.LoadData();
                            }
                        }
                    }
                    break;
            }
            // Recall and referral source are enabled again for patient and group visits.
            this.controlAppointment.EnablePatientRecall = !isLinkedSchedule;
            this.controlAppointment.EnableReferralSource = !isLinkedSchedule;

            this.SetRecurrenceTab();

            this.OnCaptionChanged();
        }

        /// <summary>
        /// Saves the appointment before a card scan, then refetches it into the same context and
        /// reloads only the payment control.
        /// </summary>
        public void preCreditCardScanSaveAndReload()
        {
            using (PrmCursor cursor = new PrmCursor(this))
            {
                // save visit before reloading copay
                if (SaveDataToAppServer(Appointment.Context))
                {
                    Appointment.Context.FetchEntityList("LoadAppointmentEdit", "@appointmentUid", Appointment.AppointmentUid, "@patientUid", Appointment.PatientUid);
                    // only copay is modified since last stored - no need to save it
                    controlAppointmentPayment.LoadData();
                }
            }

        }

        /// <summary>
        /// Saves first so the receipt reflects stored deposits; a failed or declined save prints
        /// nothing.
        /// </summary>
        private void buttonPrintPaymentReceipt_Clicked(object sender, EventArgs e)
        {
            using (PrmCursor cursor = new PrmCursor(this))
            {
                // save visit before reloading copay
                if (SaveDataToAppServer(Appointment.Context))
                {
                    Appointment.Context.FetchEntityList("LoadAppointmentEdit", "@appointmentUid", Appointment.AppointmentUid, "@patientUid", Appointment.PatientUid);
                    // only copay is modified since last stored - no need to save it
                    ControlDepositARP.PrintVisitReceipt(ParentForm, Appointment.AppointmentUid);
                }
            }
        }

        /// <summary>
        /// Enabled when at least one deposit on the form is attached, complete and not void;
        /// otherwise disabled.
        /// </summary>
        private void enablePrintPaymentReceiptButton()
        {
            bool enable = false;
            foreach (Deposit d in controlAppointmentPayment.GetAppointmentDepositsFromForm())
            {
                if (!d.IsDetached && d.IsComplete && !d.Void)
                {
                    enable = true;
                    break;
                }
            }

            buttonPrintPaymentReceipt.Enabled = enable;
        }

        private void controlHMRule_HMRuleDueChanged(object sender, EventArgs e)
        {
            if (pageHMRules.ImageList == null)
                pageHMRules.ImageList = PrmApplication.ApplicationContext.MenuToolbarImageList;
            // Switches the tab image between two entries of the shared image list according to
            // whether a rule is due; the image list is assigned first if InitUI did not.
            pageHMRules.ImageIndex = controlHMRule.HMRuleDue ? 52 : 48;
        }

        /// <summary>
        /// Only non-void deposits are hooked, so a void deposit's changes do not recompute the
        /// receipt button.
        /// </summary>
        private void AttachToCopayUpdateEvent()
        {
            // in order to detect changes to any copay, we add an event handler to each of them
            foreach (Deposit d in controlAppointmentPayment.GetAppointmentDepositsFromForm())
            {
                if (!d.Void)
                    this.AttachEntityObjectUpdateEventHandler(d, copay_Updated);
            }
        }

        void copay_Updated(object sender, DataColumnChangeEventArgs e)
        {
            enablePrintPaymentReceiptButton();
        }

        /// <summary>
        /// Loads the child controls, then wires copay tracking, marks the control loaded and
        /// applies the requested tab focus.
        /// </summary>
        public override void LoadData()
        {
            // AR batch generation on the visit note is off during the base load and switched back
            // on immediately after.
            controlVisitNote_SetSuppressARBatchGeneration(true);
            base.LoadData();
            controlVisitNote_SetSuppressARBatchGeneration(false);
            enablePrintPaymentReceiptButton();

            AttachToCopayUpdateEvent();
            this.bLoaded = true;

            if (controlAccountFocus)
                tabControl.SelectedTab = pageAccount;

            _controlWarning.Mode = PrmControlWarning.ModeType.Timeline;
            
            // Writes the radio button's schedule type into the bound appointment when the two
            // differ.
            Appointment appointment =
                this.DataObject != null && this.DataObject.GO is Appointment ?
                (Appointment)this.DataObject.GO : null;

            if (appointment != null && appointment.ScheduleType != controlScheduleType.ScheduleType)
            {
                appointment.ScheduleType = controlScheduleType.ScheduleType;
                
            }

            // A pending slot search is started here through OnLoad, which clears it after running.
            if (this.findAppointmentEventArgs != null)
                OnLoad(null);
        }

        /// <summary>
        /// Adds or removes entries by type in the warning strip above the tabs.
        /// </summary>
        public void AddAppointmentWarning(string warningType, string warning)
        {
            _controlWarning.WarningList.AddWarning(warningType, warning);
        }
        public void RemoveAppointmentWarning(string warningType)
        {
            _controlWarning.WarningList.RemoveWarning(warningType);
        }

        /// <summary>
        /// Runs a pending slot search once and clears the arguments, so later calls do nothing;
        /// nothing runs in the designer.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                if (this.findAppointmentEventArgs != null)
                {
                    controlAppointment._buttonFindApptSlot_Click(this, this.findAppointmentEventArgs);
                    this.findAppointmentEventArgs = null;
                }
            }
        }

        /// <summary>
        /// Initializes every configured slider, showing each failure without stopping the others,
        /// then repeats the reminder-mode collection check.
        /// </summary>
        private void SliderAttributeChanged(object sender, EventArgs e)
        {
            if (this.sliderFNCAddIn != null)
            {
                foreach (PrmSlider<ControlFNCAddInSlider> slider in sliderFNCAddIn)
                {
                    try
                    {
                        slider.Control.Init();
                    }
                    catch (Exception exception)
                    {
                        ExceptionUI.DisplayException(exception);
                    }
                }
            }
            AbortBecausePatientInCollection(appointment.PatientUid, appointment.AccountUid, true, IsNewAppointment);
        }

        /// <summary>
        /// Returns true when the patient has no active waiting list entry matching the grouped
        /// AppointmentUid conditions, which cover an entry with no appointment link and one linked
        /// to another appointment.
        /// </summary>
        protected bool ValidateWaitingList()
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                DynamicQualifier qualifier = new DynamicQualifier();

                qualifier.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, appointment.PatientUid);
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                {
                    qualifier.AppendCondition("AppointmentUid", null);
                    qualifier.AppendCondition("AppointmentUid", DynamicQualifier.ComparisonType.NotEqual, appointment.AppointmentUid);
                }
                qualifier.EndGroupCondition();
                qualifier.AppendCondition("Inactive", false);

                ViewFindWaitingListDetailFactory factory = new ViewFindWaitingListDetailFactory(objectContext);

                return factory.Find(qualifier.Qualifer).Count == 0;
            }
        }

        /// <summary>
        /// Asks for confirmation before resource-linked appointments end up on different days or a
        /// primary or linked appointment is canceled; a "No" returns false and stops validation.
        /// </summary>
        protected bool ValidateResourceAppointment()
        {
            bool isNotSameDate = false;

            foreach (RelAppointmentResourceAppointment relationship in appointment.RelAppointmentResourceAppointmentAppointment)
            {
                // Both relation lists are checked for a linked appointment whose start date
                // differs from this one's.
                if (relationship.ResourceAppointment.StartDateTime.Date != appointment.StartDateTime.Date)
                {
                    isNotSameDate = true;

                    break;
                }
            }

            foreach (RelAppointmentResourceAppointment relationship in appointment.RelAppointmentResourceAppointmentResourceAppointment)
            {
                if (relationship.ResourceAppointment.StartDateTime.Date != appointment.StartDateTime.Date)
                {
                    isNotSameDate = true;

                    break;
                }
            }

            // A "Yes" keeps going; a date mismatch alone never fails validation.
            if (isNotSameDate && MessageBox.Show(
                this,
                "The appointment for this resource is associated with a primary appointment. All associated appointments for various resources must occur on the same day. Changing the appointment date for this associated appointment will disassociate it from the primary appointment, but will not change the appointment date of the primary appointment.\rAssociated appointments are:\r" + appointment.ResourceAppointment + "\rDo you want to continue?",
                "Resource Appointment",
                MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return false;
            }

            // The cancel prompt applies to an existing appointment whose status is canceled and
            // whose status value differs from the stored one.
            if (appointment != null && appointment.AppointmentStatusUid != Guid.Empty && appointment.AppointmentStatus.IsCanceledStatus && !appointment.IsCreated && appointment.Row["AppointmentStatusUid", DataRowVersion.Original] != appointment.Row["AppointmentStatusUid", DataRowVersion.Current])
            {
                // Canceling a primary appointment warns that linked resource appointments are
                // canceled too; a linked resource appointment gets the detach warning instead.
                if (appointment.RelAppointmentResourceAppointmentAppointment.Count > 0)
                {
                    if (MessageBox.Show(this,
                        "You are canceling a primary appointment. All associated appointments for various resources will also be canceled. Associated appointments are:\r" + appointment.ResourceAppointment + "\rDo you want to continue?",
                        "Resource Appointment",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                else if (appointment.RelAppointmentResourceAppointmentResourceAppointment.Count > 0)
                {
                    if (MessageBox.Show(this,
                        "The appointment for this resource is associated with a primary appointment. Cancelling this appointment will disassociate it from the primary appointment, but will not cancel the primary appointment.\rAssociated primary appointment is:\r" + appointment.PrimaryAppointment + "\rDo you want to continue?",
                        "Resource Appointment",
                        MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        public Appointment Appointment
        {
            get
            {
                return appointment;
            }
        }

        /// <summary>
        /// Opens the edit form without waiting and attaches okAction to it; a failed security check
        /// opens nothing.
        /// </summary>
        public static void ModifyAppointmentWithOkAction(IWin32Window parentForm, Guid appointmentUid, Action okAction)
        {
            if (!CheckSecurity(parentForm, new[] { "Schedule" }))
            {
                return;
            }

            var formAsync = PrmForm.StartThreadedFormAsync(typeof(ControlAppointmentEdit), appointmentUid, false);
            if (okAction != null)
            {
                formAsync.OkAction = okAction;
            }
        }

        public static bool ModifyAppointment(IWin32Window parentForm, Guid appointmentUid, bool modal)
        {
            return ModifyAppointment(parentForm, appointmentUid, modal, false);
        }

        /// <summary>
        /// Modal mode returns false when the dialog is canceled; non-modal mode returns true as
        /// soon as the threaded form starts.
        /// </summary>
        public static bool ModifyAppointment(IWin32Window parentForm, Guid appointmentUid, bool modal, bool controlAccountFocus)
        {
            // Security check before we create the form.
            if (!CheckSecurity(parentForm, new[] { "Schedule" }))
            {
                return false;
            }

            if (modal)
            {
                using (FormAsync<ControlAppointmentEdit> formAsync = new FormAsync<ControlAppointmentEdit>(appointmentUid, controlAccountFocus))
                {
                    if (formAsync.ShowDialog(parentForm) == DialogResult.Cancel) return false;
                    return true;
                }
            }

            PrmForm.StartThreadedFormAsync(typeof(ControlAppointmentEdit), appointmentUid, controlAccountFocus);
            return true;
        }

        /// <summary>
        /// Checks whether the patient's account is in a restricted collection status and informs the user.
        /// </summary>
        /// <param name="PersonUid"></param>
        /// <param name="AccountUid"></param>
        /// <param name="IsaReminder">false when checking at save</param>
        /// <param name="IsaNewAppointment"></param>
        /// <returns>True when the new appointment must be aborted.</returns>
        public static bool AbortBecausePatientInCollection(Guid PersonUid, Guid AccountUid, bool IsaReminder, bool IsaNewAppointment)
        {
            #region Code to implement displaying message when the patient's account is restricted

            // Incoming data can be empty, or non-sensical. That's fine.
            if (!RestrictedCollectionStatus.ParametersAreValid(PersonUid, AccountUid, IsaNewAppointment))
                return false;

            // This is the new object that shows all this logic and data and can be displayed.
            RestrictedCollectionStatus status = new RestrictedCollectionStatus(RestrictedCollectionStatus.GetPatientAccountRestrictedCollectionStatus(PersonUid), RestrictedCollectionStatus.AllowAppointmentForPatientInCollections());

            // If the account is not restricted, we can return back, safe in the knowledge that we are allowed to do all that we wanted to do.
            if (!status.IsPatientAccountInRestrictedCollectionStatus(AccountUid))
                return false;

            // Depending on whether we're saving at the last minute - in the middle of typing it in, or we're just giving a reminder - at the beginning. By this time, all our searching has been done. Visual parts!
            if (IsaReminder)
                return status.DisplayReminderMessage_AbortNewAppointment();

            // It is restricted, so we want to do something, depending on whether we're allowed. false means, keep going. true means stop.
            if (status.Allowed)
                return false;

            // Reaching here means, great! All the searching is done.
            return status.DisplayRejectionMessage_AbortNewAppointment();

            #endregion
        }



        /// <summary>
        /// Uses the user's saved scheduler calendar when set; a non-empty setting must parse as a
        /// Guid. The appointment Uid of the new form is not reported back.
        /// </summary>
        public static void NewAppointmentWithOkAction(IWin32Window parentForm, Guid patientUid, DateTime defaultAppointmentDate, Action okAction)
        {
            Guid calendarUid = Guid.Empty;
            string calendarUidStr = PrmApplication.ApplicationContext.CurrentUser.GetSetting("Scheduler", "CalendarUid");
            if (calendarUidStr.Length > 0)
            {
                calendarUid = new Guid(calendarUidStr);
            }

            if (!CheckSecurity(parentForm, new[] { "Schedule" }))
            {
                return;
            }

            var formAsync = PrmForm.StartThreadedFormAsync(typeof(ControlAppointmentEdit), patientUid, calendarUid, Guid.Empty, defaultAppointmentDate);
            if (okAction != null)
            {
                formAsync.OkAction = okAction;
            }
        }

        /// <summary>
        /// Chooses the calendar through the registered ICalendarLookup from the current user and
        /// the selected calendars; the security check runs before any database context is created.
        /// </summary>
        public static void NewAppointmentForCurrentUser(IWin32Window parentForm, Guid patientUid, List<Guid> selectedCalendarIds, DateTime defaultAppointmentDate)
        {
            // Security check before we create the db context.
            if (!CheckSecurity(parentForm, new[] { "Schedule" }))
            {
                return;
            }

            Guid calendarUid;
            using (var dbCtx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ICalendarLookup lookup = PrmApplication.ApplicationContext.DependencyService.GetInstance<ICalendarLookup>();
                calendarUid = lookup.DetermineCalendarForNewAppointment(dbCtx, PrmApplication.RuntimeContext.CurrentUserGuid, selectedCalendarIds.ToArray());
            }

            PrmForm.StartThreadedFormAsync(typeof(ControlAppointmentEdit), patientUid, calendarUid, Guid.Empty, defaultAppointmentDate);
        }

        /// <summary>
        /// Opens a non-modal new-appointment form with no patient, the user's calendar and the
        /// current time.
        /// </summary>
        public static bool NewAppointment(IWin32Window parentForm)
        {
            return NewAppointment(parentForm, Guid.Empty, PrmApplication.ApplicationContext.CurrentUser.CalendarUid,
                Guid.Empty, DateTime.Now, false);
        }

        /// <summary>
        /// Defaults to the user's saved scheduler calendar and the current time; modal defaults to
        /// false.
        /// </summary>
        public static bool NewAppointment(IWin32Window parentForm, Guid PersonGuid, bool modal = false)
        {
            Guid calendarUid = Guid.Empty;
            string calendarUidStr = PrmApplication.ApplicationContext.CurrentUser.GetSetting("Scheduler", "CalendarUid");
            if (calendarUidStr.Length > 0)
            {
                calendarUid = new Guid(calendarUidStr);
            }

            return NewAppointment(parentForm, PersonGuid, calendarUid, Guid.Empty, DateTime.Now, modal);
        }


        /// <summary>
        /// Always modal, since the new appointment's Uid is read from the form after it closes; a
        /// cancel leaves it empty and returns false.
        /// </summary>
        public static bool NewAppointment(IWin32Window parentForm, Guid patientUid, Guid calendarUid, DateTime? startDate,
                                          Guid appointmentTypeUid, int apptFindValue, string apptFindTimeFrame,
                                          Guid originVisitUid, Guid? originRecallUid, out Guid appointmentUid)
        {
            appointmentUid = Guid.Empty;

            // Security check before we create the form.
            if (!CheckSecurity(parentForm, new[] { "Schedule" }))
            {
                return false;
            }

            using (FormAsync<ControlAppointmentEdit> formAsync = new FormAsync<ControlAppointmentEdit>(patientUid, calendarUid, startDate, appointmentTypeUid, apptFindValue, apptFindTimeFrame, originVisitUid, originRecallUid))
            {
                if (formAsync.ShowDialog(parentForm) == DialogResult.Cancel)
                    return false;

                appointmentUid = formAsync.MainControl.Appointment.AppointmentUid;
                return true;

            }
        }

        /// <summary>
        /// Modal mode returns false on cancel; both modes return true otherwise.
        /// </summary>
        public static bool NewAppointment(IWin32Window parentForm, Guid patientUid, Guid calendarUid, Guid waitingListDetailUid, DateTime? startDate, bool modal)
        {
            // Security check before we create the form.
            if (!CheckSecurity(parentForm, new[] { "Schedule" }))
            {
                return false;
            }

            if (modal)
            {
                using (FormAsync<ControlAppointmentEdit> formAsync = new FormAsync<ControlAppointmentEdit>(patientUid, calendarUid, waitingListDetailUid, startDate))
                {
                    if (formAsync.ShowDialog(parentForm) == DialogResult.Cancel) return false;
                }
            }
            else
            {
                PrmForm.StartThreadedFormAsync(typeof(ControlAppointmentEdit), patientUid, calendarUid, waitingListDetailUid, startDate);
            }

            return true;
        }

        // Appointment UID is not set for a new appointment
        public static bool NewAppointment(IWin32Window parentForm, Guid patientUid, Guid calendarUid, Guid waitingListDetailUid,
            Guid appointmentTypeUid, DateTime? startDate, bool modal)
        {
            // Security check before we create the form.
            if (!CheckSecurity(parentForm, new[] { "Schedule" }))
            {
                return false;
            }

            if (modal)
            {
                // Passes the appointment type so the form derives the end time from the slot
                // start.
                using (FormAsync<ControlAppointmentEdit> formAsync = new FormAsync<ControlAppointmentEdit>(patientUid, calendarUid, waitingListDetailUid, appointmentTypeUid, startDate))
                {
                    if (formAsync.ShowDialog(parentForm) == DialogResult.Cancel) return false;
                }
            }
            else
            {
                PrmForm.StartThreadedFormAsync(typeof(ControlAppointmentEdit), patientUid, calendarUid, waitingListDetailUid, appointmentTypeUid,
                    startDate);
            }
            return true;
        }

        /// <summary>
        /// Reschedules a given appointment; the accept button is enabled up front.
        /// </summary>
        public static bool EditAppointment(IWin32Window parentForm, Appointment appointment, bool modal)
        {
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(parentForm as Form, "Schedule"))
                return false;

            if (modal)
            {
                using (FormAsync<ControlAppointmentEdit> formAsync = new FormAsync<ControlAppointmentEdit>(appointment))
                {
                    ((Control)formAsync.AcceptButton).Enabled = true;
                    if (formAsync.ShowDialog(parentForm) == DialogResult.Cancel) return false;
                }
            }
            else
            {
                PrmForm.StartThreadedFormAsync(typeof(ControlAppointmentEdit), appointment);
            }
            return true;
        }

        /// <summary>
        /// Modal new appointment that reports the created Uid, which stays Guid.Empty when the
        /// dialog is canceled.
        /// </summary>
        public static bool NewAppointment(IWin32Window parentForm, Guid patientUid, Guid calendarUid, Guid waitingListDetailUid, DateTime? startDate, out Guid appointmentUid)
        {
            appointmentUid = Guid.Empty;

            // Security check before we create the form.
            if (!CheckSecurity(parentForm, new[] { "Schedule" }))
            {
                return false;
            }

            using (FormAsync<ControlAppointmentEdit> formAsync = new FormAsync<ControlAppointmentEdit>(patientUid, calendarUid, waitingListDetailUid, startDate))
            {
                if (formAsync.ShowDialog(parentForm) == DialogResult.Cancel) return false;

                appointmentUid = formAsync.MainControl.Appointment.AppointmentUid;
            }

            return true;
        }

        private void appointment_Updated(object sender, DataColumnChangeEventArgs e)
        {
            // An account change reloads the account, publishes the new Uid to the form's control
            // context and refreshes the caption.
            if (e.Column.ColumnName == "AccountUid")
            {
                appointment.ReloadAccountFromDB();
                ParentDOForm.ControlContext["AccountUid"] = new ControlContextValue(appointment.AccountUid, false, true);
                OnCaptionChanged();
            }

            // Any column change marks the appointment as modified for the future appointments tab.
            appointmentUpdated = true;
        }

        private void controlAppointmentPayment_CopayVoided(object sender, EventArgs e)
        {
            enablePrintPaymentReceiptButton();
        }

        /// <summary>
        /// Refreshes the selected tab once data is loaded, and guards the recurrence tab against
        /// cases where recurrence cannot apply.
        /// </summary>
        private void tabControl_SelectionChanged(Crownwood.DotNetMagic.Controls.TabControl sender, Crownwood.DotNetMagic.Controls.TabPage oldPage, Crownwood.DotNetMagic.Controls.TabPage newPage)
        {
            if (this.tabControl.SelectedTab == pageAccount && this.bLoaded)
            {
                controlAppointmentAccount.RefreshAccount();
                
            }

            else if (this.tabControl.SelectedTab == pageServiceOrders && this.bLoaded)
            {
                controlServiceOrders.RefreshServiceOrdersControl();
            }


            else if (this.tabControl.SelectedTab == pageFutureAppointments && this.bLoaded) 
            {
                // An unsaved edit of a future-dated appointment asks to save before the list
                // refreshes; the list refreshes whatever the answer, and a same-day or past
                // appointment skips both.
                if (appointmentUpdated)
                {
                    if (appointment.StartDateTime.Date > DateTime.Today)
                    {
                        DialogResult result = MessageBox.Show("The appointment has been modified & requires saving before proceeding. Do you wish to save the appointment?", "Save Appointment", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (result == DialogResult.Yes)
                        {
                            SaveDataToAppServer(appointment.Context);
                            appointmentUpdated = false;
                        }
                        controlFutureAppointments.RefreshAppointments();
                    }
                }
            }
            else if (this.tabControl.SelectedTab == pageRecurrence)
            {
                // The recurrence tab needs a patient on a patient visit; selection returns to the
                // appointment tab with a message.
                if (this.appointment != null && this.appointment.ScheduleType == Appointment.ScheduleTypes.PatientVisit && this.appointment.PatientUid == Guid.Empty)
                {
                    this.tabControl.SelectedTab = this.pageAppointment;
                    MessageBox.Show("The patient must be set for the appointment before proceeding to appointment recurrence.", "Patient Not Selected", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else if (this.appointment != null && this.appointment.RecurringInstanceUid != Guid.Empty)
                {
                    // An appointment already in a series loses the recurrence tab for good in this
                    // form.
                    this.tabControl.SelectedTab = this.pageAppointment;
                    MessageBox.Show("Appointment recurrence has already been instantiated.", "Recurrence option no longer available", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.tabControl.TabPages.Remove(this.pageRecurrence);
                }
            }
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Disposes the container, then the base control, then each tab page that is still
        /// undisposed; the tab code may have removed those pages from the tab control. The ribbon
        /// is disposed last and the ribbon fields cleared.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

            if (pageAccount != null && !pageAccount.IsDisposed)
            {
                pageAccount.Dispose();
            }

            if (pageSuperbill != null && !pageSuperbill.IsDisposed)
            {
                pageSuperbill.Dispose();
            }

            if (pageFutureAppointments != null && !pageFutureAppointments.IsDisposed)
            {
                pageFutureAppointments.Dispose();
            }

            if (pageGroupPatients != null && !pageGroupPatients.IsDisposed)
            {
                pageGroupPatients.Dispose();
            }

            if (pageHMRules != null && !pageHMRules.IsDisposed)
            {
                pageHMRules.Dispose();
            }

            if (pageRecurrence != null && !pageRecurrence.IsDisposed)
            {
                pageRecurrence.Dispose();
            }

            // Clearing both fields stops later code from using the ribbon and its patient tab
            // after disposal.
            if (menuRibbon != null && !menuRibbon.IsDisposed)
            {
                menuRibbon.Dispose();
                menuRibbon = null;
                patientToolRibbon = null;
            }
        }

        /// <summary>
        /// Builds the tab control with eight pages in a fixed order and wires the events this class
        /// handles. The print receipt button starts disabled and the recurrence control starts as
        /// daily on weekdays, ending after one occurrence.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlAppointment = new ControlAppointment();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlAppointmentEdit));
            this.tabControl = new cyviRix.Prm.Client.UI.BaseControls.PrmTabControl();
            this.pageAppointment = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this._labelLastModifiedByName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCreatedByName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelCreatedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelModifiedBy = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.controleRxDownload = new ControlAppointmenteRxDownload();
            this.controlScheduleType = new ControlScheduleType();
            this.pageAccount = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.panelPayment = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.buttonPrintPaymentReceipt = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.controlAppointmentPayment = new ControlAppointmentPayment();
            this.controlAppointmentAccount = new ControlAppointmentAccount();
            this.pageSuperbill = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlVisitNote = new ControlVisitNote();
            this.pageFutureAppointments = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlFutureAppointments = new cyviRix.Prm.Client.UI.Scheduler.ControlFutureAppointments();
            this.pageHMRules = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlHMRule = new ControlHMRule();
            this.pageServiceOrders = new cyviRix.Prm.Client.UI.BaseControls.PrmTabPage();
            this.controlServiceOrders = new ControlServiceOrders();
            this.pageGroupPatients = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlGroupPatients = new cyviRix.Prm.Client.UI.Scheduler.ControlGroupPatients();
            this.pageRecurrence = new Crownwood.DotNetMagic.Controls.TabPage();
            this.controlRecurrence = new cyviRix.Prm.Client.UI.Scheduler.ControlRecurrence();
            this._controlWarning = new cyviRix.Prm.Client.UI.BaseControls.PrmControlWarning();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageAppointment)).BeginInit();
            this.pageAppointment.SuspendLayout();
            this.prmPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageAccount)).BeginInit();
            this.pageAccount.SuspendLayout();
            this.panelPayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageSuperbill)).BeginInit();
            this.pageSuperbill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageFutureAppointments)).BeginInit();
            this.pageFutureAppointments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageHMRules)).BeginInit();
            this.pageHMRules.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageServiceOrders)).BeginInit();
            this.pageServiceOrders.SuspendLayout();
            this.pageGroupPatients.SuspendLayout();
            this.pageRecurrence.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.AllowDragReorder = false;
            this.tabControl.Appearance = Crownwood.DotNetMagic.Controls.VisualAppearance.MultiDocument;
            this.tabControl.AutoSize = true;
            this.tabControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.IDE2005HeaderBorder = true;
            this.tabControl.Location = new System.Drawing.Point(0, 31);
            this.tabControl.Name = "tabControl";
            this.tabControl.OfficeDockSides = false;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.ShowClose = false;
            this.tabControl.ShowDropSelect = false;
            this.tabControl.Size = new System.Drawing.Size(801, 679);
            this.tabControl.Style = Crownwood.DotNetMagic.Common.VisualStyle.IDE2005;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new Crownwood.DotNetMagic.Controls.TabPage[] {
            this.pageAppointment,
            this.pageAccount,
            this.pageSuperbill,
            this.pageFutureAppointments,
            this.pageHMRules,
            this.pageServiceOrders,
            this.pageGroupPatients,
            this.pageRecurrence});
            this.tabControl.TextTips = true;
            this.tabControl.SelectionChanged += new Crownwood.DotNetMagic.Controls.SelectTabHandler(this.tabControl_SelectionChanged);
            // 
            // pageAppointment
            // 
            this.pageAppointment.AutoScroll = true;
            this.pageAppointment.BackColor = System.Drawing.Color.White;
            this.pageAppointment.Controls.Add(this.prmPanel1);
            this.pageAppointment.Controls.Add(this.controleRxDownload);
            this.pageAppointment.Controls.Add(this.controlAppointment);
            this.pageAppointment.Controls.Add(this.controlScheduleType);
            this.pageAppointment.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageAppointment.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageAppointment.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageAppointment.Location = new System.Drawing.Point(1, 24);
            this.pageAppointment.Name = "pageAppointment";
            this.pageAppointment.SelectBackColor = System.Drawing.Color.Empty;
            this.pageAppointment.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageAppointment.SelectTextColor = System.Drawing.Color.Empty;
            this.pageAppointment.Size = new System.Drawing.Size(799, 654);
            this.pageAppointment.TabIndex = 4;
            this.pageAppointment.Text = "Appointment";
            this.pageAppointment.Title = "Appointment";
            this.pageAppointment.ToolTip = "Appointment";
            this.pageAppointment.UseVisualStyleBackColor = false;
            // 
            // prmPanel1
            // 
            this.prmPanel1.BackColor = System.Drawing.Color.White;
            this.prmPanel1.Controls.Add(this._labelLastModifiedByName);
            this.prmPanel1.Controls.Add(this._labelCreatedByName);
            this.prmPanel1.Controls.Add(this.prmLabelCreatedBy);
            this.prmPanel1.Controls.Add(this.prmLabelModifiedBy);
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.prmPanel1.Location = new System.Drawing.Point(0, 645);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(782, 24);
            this.prmPanel1.TabIndex = 7;
            // 
            // _labelLastModifiedByName
            // 
            this._labelLastModifiedByName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._labelLastModifiedByName.AutoSize = true;
            this._labelLastModifiedByName.Location = new System.Drawing.Point(549, 6);
            this._labelLastModifiedByName.Name = "_labelLastModifiedByName";
            this._labelLastModifiedByName.Size = new System.Drawing.Size(151, 15);
            this._labelLastModifiedByName.TabIndex = 4;
            this._labelLastModifiedByName.Text = "_labelLastModifiedByName";
            this._labelLastModifiedByName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCreatedByName
            // 
            this._labelCreatedByName.AutoSize = true;
            this._labelCreatedByName.Location = new System.Drawing.Point(82, 6);
            this._labelCreatedByName.Name = "_labelCreatedByName";
            this._labelCreatedByName.Size = new System.Drawing.Size(123, 15);
            this._labelCreatedByName.TabIndex = 3;
            this._labelCreatedByName.Text = "_labelCreatedByName";
            this._labelCreatedByName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelCreatedBy
            // 
            this.prmLabelCreatedBy.AutoSize = true;
            this.prmLabelCreatedBy.Location = new System.Drawing.Point(5, 6);
            this.prmLabelCreatedBy.Name = "prmLabelCreatedBy";
            this.prmLabelCreatedBy.Size = new System.Drawing.Size(67, 15);
            this.prmLabelCreatedBy.TabIndex = 5;
            this.prmLabelCreatedBy.Text = "Created By:";
            this.prmLabelCreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelModifiedBy
            // 
            this.prmLabelModifiedBy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.prmLabelModifiedBy.AutoSize = true;
            this.prmLabelModifiedBy.Location = new System.Drawing.Point(441, 6);
            this.prmLabelModifiedBy.Name = "prmLabelModifiedBy";
            this.prmLabelModifiedBy.Size = new System.Drawing.Size(98, 15);
            this.prmLabelModifiedBy.TabIndex = 6;
            this.prmLabelModifiedBy.Text = "Last Modified By:";
            this.prmLabelModifiedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // controleRxDownload
            // 
            this.controleRxDownload.BackColor = System.Drawing.Color.White;
            this.controleRxDownload.Dock = System.Windows.Forms.DockStyle.Top;
            this.controleRxDownload.Location = new System.Drawing.Point(0, 525);
            this.controleRxDownload.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controleRxDownload.Name = "controleRxDownload";
            this.controleRxDownload.Size = new System.Drawing.Size(782, 120);
            this.controleRxDownload.TabIndex = 0;
            // 
            // controlAppointment
            // 
            this.controlAppointment.BackColor = System.Drawing.Color.White;
            this.controlAppointment.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlAppointment.Location = new System.Drawing.Point(0, 49);
            this.controlAppointment.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.controlAppointment.MinimumSize = new System.Drawing.Size(771, 476);
            this.controlAppointment.Name = "controlAppointment";
            this.controlAppointment.Size = new System.Drawing.Size(782, 476);
            this.controlAppointment.TabIndex = 1;
            this.controlAppointment.PatientChanged += new System.EventHandler(this.controlAppointment_PatientChanged);
            this.controlAppointment.AppointmentStatusChanged += new System.EventHandler(this.controlAppointment_AppointmentStatusChanged);
            this.controlAppointment.SliderAttributeChanged += new System.EventHandler(this.SliderAttributeChanged);
            // 
            // controlScheduleType
            // 
            this.controlScheduleType.BackColor = System.Drawing.Color.White;
            this.controlScheduleType.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlScheduleType.Location = new System.Drawing.Point(0, 0);
            this.controlScheduleType.Name = "controlScheduleType";
            this.controlScheduleType.ScheduleType = cyviRix.Prm.BusinessObject.Appointment.ScheduleTypes.PatientVisit;
            this.controlScheduleType.Size = new System.Drawing.Size(782, 49);
            this.controlScheduleType.TabIndex = 2;
            this.controlScheduleType.RadioButtonChanged += new System.EventHandler(this.controlScheduleType_RadioButtonChanged);
            // 
            // pageAccount
            // 
            this.pageAccount.AutoScroll = true;
            this.pageAccount.BackColor = System.Drawing.Color.White;
            this.pageAccount.Controls.Add(this.panelPayment);
            this.pageAccount.Controls.Add(this.controlAppointmentPayment);
            this.pageAccount.Controls.Add(this.controlAppointmentAccount);
            this.pageAccount.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageAccount.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageAccount.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageAccount.Location = new System.Drawing.Point(1, 24);
            this.pageAccount.Name = "pageAccount";
            this.pageAccount.SelectBackColor = System.Drawing.Color.Empty;
            this.pageAccount.Selected = false;
            this.pageAccount.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageAccount.SelectTextColor = System.Drawing.Color.Empty;
            this.pageAccount.Size = new System.Drawing.Size(799, 654);
            this.pageAccount.TabIndex = 5;
            this.pageAccount.Text = "Account";
            this.pageAccount.Title = "Account";
            this.pageAccount.ToolTip = "Account";
            this.pageAccount.UseVisualStyleBackColor = false;
            // 
            // panelPayment
            // 
            this.panelPayment.BackColor = System.Drawing.Color.White;
            this.panelPayment.Controls.Add(this.buttonPrintPaymentReceipt);
            this.panelPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPayment.Location = new System.Drawing.Point(0, 613);
            this.panelPayment.Name = "panelPayment";
            this.panelPayment.Size = new System.Drawing.Size(799, 36);
            this.panelPayment.TabIndex = 0;
            // 
            // buttonPrintPaymentReceipt
            // 
            this.buttonPrintPaymentReceipt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrintPaymentReceipt.Enabled = false;
            this.buttonPrintPaymentReceipt.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPrintPaymentReceipt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrintPaymentReceipt.Image = null;
            this.buttonPrintPaymentReceipt.Location = new System.Drawing.Point(4, 4);
            this.buttonPrintPaymentReceipt.Name = "buttonPrintPaymentReceipt";
            this.buttonPrintPaymentReceipt.Size = new System.Drawing.Size(144, 27);
            this.buttonPrintPaymentReceipt.TabIndex = 0;
            this.buttonPrintPaymentReceipt.Text = "Print Payment Receipt";
            this.buttonPrintPaymentReceipt.Click += new System.EventHandler(this.buttonPrintPaymentReceipt_Clicked);
            // 
            // controlAppointmentPayment
            // 
            this.controlAppointmentPayment.BackColor = System.Drawing.Color.White;
            this.controlAppointmentPayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlAppointmentPayment.Location = new System.Drawing.Point(0, 49);
            this.controlAppointmentPayment.Name = "controlAppointmentPayment";
            this.controlAppointmentPayment.Size = new System.Drawing.Size(799, 564);
            this.controlAppointmentPayment.TabIndex = 1;
            // 
            // controlAppointmentAccount
            // 
            this.controlAppointmentAccount.BackColor = System.Drawing.Color.White;
            this.controlAppointmentAccount.Dock = System.Windows.Forms.DockStyle.Top;
            this.controlAppointmentAccount.Location = new System.Drawing.Point(0, 0);
            this.controlAppointmentAccount.Name = "controlAppointmentAccount";
            this.controlAppointmentAccount.Size = new System.Drawing.Size(799, 49);
            this.controlAppointmentAccount.TabIndex = 2;
            this.controlAppointmentAccount.SliderAttributeChanged += new System.EventHandler(this.SliderAttributeChanged);
            // 
            // pageSuperbill
            // 
            this.pageSuperbill.BackColor = System.Drawing.Color.White;
            this.pageSuperbill.Controls.Add(this.controlVisitNote);
            this.pageSuperbill.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageSuperbill.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageSuperbill.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageSuperbill.Location = new System.Drawing.Point(1, 24);
            this.pageSuperbill.Name = "pageSuperbill";
            this.pageSuperbill.SelectBackColor = System.Drawing.Color.Empty;
            this.pageSuperbill.Selected = false;
            this.pageSuperbill.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageSuperbill.SelectTextColor = System.Drawing.Color.Empty;
            this.pageSuperbill.Size = new System.Drawing.Size(799, 654);
            this.pageSuperbill.TabIndex = 6;
            this.pageSuperbill.Text = "Superbill";
            this.pageSuperbill.Title = "Superbill";
            this.pageSuperbill.ToolTip = "Superbill";
            this.pageSuperbill.UseVisualStyleBackColor = false;
            // 
            // controlVisitNote
            // 
            this.controlVisitNote.BackColor = System.Drawing.Color.White;
            this.controlVisitNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlVisitNote.Location = new System.Drawing.Point(0, 0);
            this.controlVisitNote.Name = "controlVisitNote";
            this.controlVisitNote.ReferralSrc = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.controlVisitNote.Size = new System.Drawing.Size(799, 654);
            this.controlVisitNote.TabIndex = 0;
            // 
            // pageFutureAppointments
            // 
            this.pageFutureAppointments.BackColor = System.Drawing.Color.White;
            this.pageFutureAppointments.Controls.Add(this.controlFutureAppointments);
            this.pageFutureAppointments.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageFutureAppointments.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageFutureAppointments.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageFutureAppointments.Location = new System.Drawing.Point(1, 24);
            this.pageFutureAppointments.Name = "pageFutureAppointments";
            this.pageFutureAppointments.SelectBackColor = System.Drawing.Color.Empty;
            this.pageFutureAppointments.Selected = false;
            this.pageFutureAppointments.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageFutureAppointments.SelectTextColor = System.Drawing.Color.Empty;
            this.pageFutureAppointments.Size = new System.Drawing.Size(799, 654);
            this.pageFutureAppointments.TabIndex = 7;
            this.pageFutureAppointments.Text = "Appointments";
            this.pageFutureAppointments.Title = "Appointments";
            this.pageFutureAppointments.ToolTip = "Appointments";
            this.pageFutureAppointments.UseVisualStyleBackColor = false;
            // 
            // controlFutureAppointments
            // 
            this.controlFutureAppointments.BackColor = System.Drawing.Color.White;
            this.controlFutureAppointments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlFutureAppointments.Location = new System.Drawing.Point(0, 0);
            this.controlFutureAppointments.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlFutureAppointments.Name = "controlFutureAppointments";
            this.controlFutureAppointments.Size = new System.Drawing.Size(799, 654);
            this.controlFutureAppointments.TabIndex = 0;
            // 
            // pageHMRules
            // 
            this.pageHMRules.BackColor = System.Drawing.Color.White;
            this.pageHMRules.Controls.Add(this.controlHMRule);
            this.pageHMRules.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageHMRules.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageHMRules.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageHMRules.Location = new System.Drawing.Point(1, 24);
            this.pageHMRules.Name = "pageHMRules";
            this.pageHMRules.SelectBackColor = System.Drawing.Color.Empty;
            this.pageHMRules.Selected = false;
            this.pageHMRules.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageHMRules.SelectTextColor = System.Drawing.Color.Empty;
            this.pageHMRules.Size = new System.Drawing.Size(799, 654);
            this.pageHMRules.TabIndex = 8;
            this.pageHMRules.Text = "Clinical Decision Support";
            this.pageHMRules.Title = "Clinical Decision Support";
            this.pageHMRules.ToolTip = "Clinical Decision Support";
            this.pageHMRules.UseVisualStyleBackColor = false;
            // 
            // controlHMRule
            // 
            this.controlHMRule.AutoScroll = true;
            this.controlHMRule.AutoSize = true;
            this.controlHMRule.BackColor = System.Drawing.Color.White;
            this.controlHMRule.DisplayMode = HMRuleDisplayMode.FNC;
            this.controlHMRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlHMRule.HMRuleDue = false;
            this.controlHMRule.Location = new System.Drawing.Point(0, 0);
            this.controlHMRule.Name = "controlHMRule";
            this.controlHMRule.Size = new System.Drawing.Size(799, 654);
            this.controlHMRule.TabIndex = 0;
            this.controlHMRule.HMRuleDueChanged += new System.EventHandler(this.controlHMRule_HMRuleDueChanged);
            // 
            // pageServiceOrders
            // 
            this.pageServiceOrders.BackColor = System.Drawing.Color.White;
            this.pageServiceOrders.Controls.Add(this.controlServiceOrders);
            this.pageServiceOrders.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageServiceOrders.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageServiceOrders.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageServiceOrders.Location = new System.Drawing.Point(1, 24);
            this.pageServiceOrders.Name = "pageServiceOrders";
            this.pageServiceOrders.SelectBackColor = System.Drawing.Color.Empty;
            this.pageServiceOrders.Selected = false;
            this.pageServiceOrders.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageServiceOrders.SelectTextColor = System.Drawing.Color.Empty;
            this.pageServiceOrders.Size = new System.Drawing.Size(799, 654);
            this.pageServiceOrders.TabIndex = 9;
            this.pageServiceOrders.Text = "Service Orders";
            this.pageServiceOrders.Title = "Service Orders";
            this.pageServiceOrders.ToolTip = "Service Orders";
            this.pageServiceOrders.UseVisualStyleBackColor = false;
            // 
            // controlServiceOrders
            // 
            this.controlServiceOrders.BackColor = System.Drawing.Color.White;
            this.controlServiceOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlServiceOrders.Location = new System.Drawing.Point(0, 0);
            this.controlServiceOrders.Name = "controlServiceOrders";
            this.controlServiceOrders.Size = new System.Drawing.Size(799, 654);
            this.controlServiceOrders.TabIndex = 0;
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
            this.pageGroupPatients.Size = new System.Drawing.Size(799, 654);
            this.pageGroupPatients.TabIndex = 10;
            this.pageGroupPatients.Title = "Group Patients";
            this.pageGroupPatients.ToolTip = "Group Patients";
            // 
            // controlGroupPatients
            // 
            this.controlGroupPatients.BackColor = System.Drawing.Color.White;
            this.controlGroupPatients.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlGroupPatients.Location = new System.Drawing.Point(0, 0);
            this.controlGroupPatients.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.controlGroupPatients.Name = "controlGroupPatients";
            this.controlGroupPatients.Size = new System.Drawing.Size(799, 654);
            this.controlGroupPatients.TabIndex = 1;
            // 
            // pageRecurrence
            // 
            this.pageRecurrence.BackColor = System.Drawing.Color.White;
            this.pageRecurrence.Controls.Add(this.controlRecurrence);
            this.pageRecurrence.InactiveBackColor = System.Drawing.Color.Empty;
            this.pageRecurrence.InactiveTextBackColor = System.Drawing.Color.Empty;
            this.pageRecurrence.InactiveTextColor = System.Drawing.Color.Empty;
            this.pageRecurrence.Location = new System.Drawing.Point(1, 24);
            this.pageRecurrence.Name = "pageRecurrence";
            this.pageRecurrence.SelectBackColor = System.Drawing.Color.Empty;
            this.pageRecurrence.Selected = false;
            this.pageRecurrence.SelectTextBackColor = System.Drawing.Color.Empty;
            this.pageRecurrence.SelectTextColor = System.Drawing.Color.Empty;
            this.pageRecurrence.Size = new System.Drawing.Size(799, 654);
            this.pageRecurrence.TabIndex = 11;
            this.pageRecurrence.TabStop = true;
            this.pageRecurrence.Title = "Recurrence";
            this.pageRecurrence.ToolTip = "Appointment Recurrence";
            // 
            // controlRecurrence
            // 
            this.controlRecurrence.AutoSize = true;
            this.controlRecurrence.BackColor = System.Drawing.Color.White;
            this.controlRecurrence.ColumnName_StartDateTimeNull = null;
            this.controlRecurrence.Location = new System.Drawing.Point(1, 1);
            this.controlRecurrence.Name = "controlRecurrence";
            this.controlRecurrence.RecurrenceEndAfter = 1;
            this.controlRecurrence.RecurrenceEndBy = ((cyviRix.Framework.Types.PrmDateTime)(resources.GetObject("controlRecurrence.RecurrenceEndBy")));
            this.controlRecurrence.RecurrenceEndType = ScheduleRecurrenceUtility.RecurrenceEndTypeEnum.EndAfter;
            this.controlRecurrence.RecurrencePatternDailyEvery = 1;
            this.controlRecurrence.RecurrencePatternDailyType = ScheduleRecurrenceUtility.RecurrencePatternDailyTypeEnum.Weekday;
            this.controlRecurrence.RecurrencePatternMonthlyDayOfMonth = 1;
            this.controlRecurrence.RecurrencePatternMonthlyEvery = 1;
            this.controlRecurrence.RecurrencePatternMonthlyTheDayOfMonth = ScheduleRecurrenceUtility.RecurrencePatternMonthlyTheDayOfMonthEnum.None;
            this.controlRecurrence.RecurrencePatternMonthlyTheDaySelect = ScheduleRecurrenceUtility.RecurrencePatternMonthlyTheDaySelectEnum.None;
            this.controlRecurrence.RecurrencePatternMonthlyTheEvery = 1;
            this.controlRecurrence.RecurrencePatternMonthlyType = ScheduleRecurrenceUtility.RecurrencePatternMonthlyTypeEnum.Day;
            this.controlRecurrence.RecurrencePatternWeekly = 1;
            this.controlRecurrence.RecurrencePatternWeeklyFriday = false;
            this.controlRecurrence.RecurrencePatternWeeklyMonday = false;
            this.controlRecurrence.RecurrencePatternWeeklySaturday = false;
            this.controlRecurrence.RecurrencePatternWeeklySunday = false;
            this.controlRecurrence.RecurrencePatternWeeklyThursday = false;
            this.controlRecurrence.RecurrencePatternWeeklyTuesday = false;
            this.controlRecurrence.RecurrencePatternWeeklyWednesday = false;
            this.controlRecurrence.RecurrenceType = ScheduleRecurrenceUtility.RecurrenceTypeEnum.Daily;
            this.controlRecurrence.Size = new System.Drawing.Size(581, 243);
            this.controlRecurrence.TabIndex = 10;
            // 
            // _controlWarning
            // 
            this._controlWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this._controlWarning.HideWarnings = false;
            this._controlWarning.Location = new System.Drawing.Point(0, 0);
            this._controlWarning.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._controlWarning.Name = "_controlWarning";
            this._controlWarning.Size = new System.Drawing.Size(801, 31);
            this._controlWarning.TabIndex = 9;
            this._controlWarning.Visible = true;
            // 
            // ControlAppointmentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this._controlWarning);
            this.MinimumSize = new System.Drawing.Size(748, 550);
            this.Name = "ControlAppointmentEdit";
            this.Size = new System.Drawing.Size(801, 710);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageAppointment)).EndInit();
            this.pageAppointment.ResumeLayout(false);
            this.prmPanel1.ResumeLayout(false);
            this.prmPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageAccount)).EndInit();
            this.pageAccount.ResumeLayout(false);
            this.panelPayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageSuperbill)).EndInit();
            this.pageSuperbill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageFutureAppointments)).EndInit();
            this.pageFutureAppointments.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pageHMRules)).EndInit();
            this.pageHMRules.ResumeLayout(false);
            this.pageHMRules.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pageServiceOrders)).EndInit();
            this.pageServiceOrders.ResumeLayout(false);
            this.pageGroupPatients.ResumeLayout(false);
            this.pageRecurrence.ResumeLayout(false);
            this.pageRecurrence.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private PrmTabControl tabControl;
        private PrmTabPage pageAppointment;
        private PrmTabPage pageAccount;
        private PrmTabPage pageSuperbill;
        private PrmTabPage pageFutureAppointments;
        private PrmTabPage pageHMRules;
        private PrmTabPage pageServiceOrders;
        private ControlScheduleType controlScheduleType;
        private ControlAppointment controlAppointment;
        private ControlAppointmentAccount controlAppointmentAccount;
        private ControlAppointmenteRxDownload controleRxDownload;
        private PrmPanel panelPayment;
        private ControlAppointmentPayment controlAppointmentPayment;
        private PrmButton buttonPrintPaymentReceipt;
        private ControlHMRule controlHMRule;
        private ControlFutureAppointments controlFutureAppointments;
        private ControlVisitNote controlVisitNote;
        private PrmLabel _labelLastModifiedByName;
        private PrmLabel _labelCreatedByName;
        private PrmLabel prmLabelModifiedBy;
        private PrmLabel prmLabelCreatedBy;
        private ControlServiceOrders controlServiceOrders;
        /// <summary>
        /// Protected, unlike the other controls, so derived controls can reach the warning strip.
        /// </summary>
        protected PrmControlWarning _controlWarning;
        private Crownwood.DotNetMagic.Controls.TabPage pageGroupPatients;
        private ControlGroupPatients controlGroupPatients;
        private Crownwood.DotNetMagic.Controls.TabPage pageRecurrence;
        private ControlRecurrence controlRecurrence;
        private PrmPanel prmPanel1;
        /// <summary>
        /// Set only by the find-slot constructor and cleared after OnLoad runs the search.
        /// </summary>
        private FindAppointmentEventArgs findAppointmentEventArgs = null;
        /// <summary>
        /// Read once in LoadData to select the Account tab.
        /// </summary>
        private bool controlAccountFocus = false;
        /// <summary>
        /// Fixed in InitUI; gates the cancel-series prompt in
        /// controlAppointment_AppointmentStatusChanged.
        /// </summary>
        private bool triggerRecurCancel = false;
        /// <summary>
        /// Holds the user's answer to the cancel-series prompt for SaveDataToAppServer.
        /// </summary>
        private bool cancelRecurrenceInstances = false;
        /// <summary>
        /// Set in LoadDataFromAppServer from the notes marker and read by IsNewAppointment.
        /// </summary>
        private bool isCopy = false;

        #region Recurrence Child Classes
        /// <summary>
        /// Holds a patient's restricted accounts as name and Uid pairs plus the override
        /// permission, and builds the messages for the reminder on load and the rejection at save.
        /// </summary>
        public class RestrictedCollectionStatus
        {
            /// <summary>
            /// Filled from the restricted-collection stored procedure; each pair is an account name
            /// and its Uid.
            /// </summary>
            List<(string,Guid)> PatientAccounts;
            /// <summary>
            /// Zero when no list was given.
            /// </summary>
            public int AccountCount
            {
                get
                {
                    if (this.PatientAccounts != null)
                    {
                        return this.PatientAccounts.Count();
                    }
                    return 0;
                }
            }

            /// <summary>
            /// PatientAccount count > 1. Purely uses the AccountCount property
            /// </summary>
            public bool IsPlural { get { return this.AccountCount > 1; } }

            /// <summary>
            /// Tells whether we're allowed to create a new patient with this status. 
            /// </summary>
            public bool Allowed { get; set; }

            /// <summary>
            /// Takes the list from GetPatientAccountRestrictedCollectionStatus and the result of
            /// AllowAppointmentForPatientInCollections.
            /// </summary>
            public RestrictedCollectionStatus(List<(string, Guid)> patientAccounts, bool allowed)
            {
                PatientAccounts = patientAccounts;
                Allowed = allowed;
            }
            /// <summary>
            /// True when the given account is in the restricted list; the appointment's own account
            /// decides, not the patient's other accounts.
            /// </summary>
            public bool IsPatientAccountInRestrictedCollectionStatus(Guid AccountUid)
            {
                var accts = from account in this.PatientAccounts
                            where account.Item2 == AccountUid
                            select account;
                return accts.Count() >= 1;
            }

            /// <summary>
            /// Shared suffixes appended after a blank line to the explanatory text.
            /// </summary>
            static public readonly string TwoNewLines = Environment.NewLine + Environment.NewLine;
            static public readonly string AddendumToContinue = TwoNewLines + "Would you like to continue with the new appointment?";
            static public readonly string AddendumRejection = TwoNewLines + "You cannot create this appointment.";

            /// <summary>
            /// Returns the dialog title and body; one account names it, two or more use the list
            /// form, and an empty list keeps the generic sentence.
            /// </summary>
            public (string, string) BuildExplanatoryMessage()
            {

                var message = "This patient's account is in a collection status that restricts new appointments.";

                if (this.PatientAccounts.Count == 1)
                    message = string.Format("This patient's account {0} is in a collection status that restricts new appointments.", this.PatientAccounts[0].Item1);
                else
                    if (this.PatientAccounts.Count >= 2)
                    message = BuildComplexExplanatoryMessage();



                return ("Patient Account in Collections with Restricted Status", message);
            }
            /// <summary>
            /// Joins names as a list ending in "and": A, B, C gives "A, B, and C", and two accounts
            /// A, B give "A, and B".
            /// </summary>
            public string BuildComplexExplanatoryMessage()
            {
                string message;

                StringBuilder sb = new StringBuilder();
                // Last is the index of the final name; the loop adds the others, each with a
                // trailing comma and space.
                int Last = this.PatientAccounts.Count - 1;
                for (int i = 0; i < Last; i++)
                    sb.Append(PatientAccounts[i].Item1 + ", ");
                sb.Append("and " + PatientAccounts[Last].Item1);

                message = String.Format("This patient's accounts {0} are in a collection status that restricts new appointments.", sb.ToString());

                return message;
            }
            /// <summary>
            /// Tells the user whether booking may go ahead; without the override the wording
            /// depends on whether there is more than one account.
            /// </summary>
            public string BuildReminderMessageAddendum()
            {
                string buildMessage = Environment.NewLine + Environment.NewLine +
                    ((this.Allowed) ? "You are allowed to book this appointment." :
                        ((this.IsPlural) ? "You are not able to book an appointment with any of these accounts." :
                            "You are not able to book an appointment with this account."));
                return buildMessage;
            }

            /// <summary>
            /// Converts the fetched accounts into name and Uid pairs, keeping their order.
            /// </summary>
            static public List<(string, Guid)> GetPatientAccountRestrictedCollectionStatus(IEntityObjectList<BusinessObject.Account> accounts)
            {
                List<(string, Guid)> restrictedAccounts = new List<(string, Guid)>(accounts.Count);
                foreach (BusinessObject.Account account in accounts)
                    restrictedAccounts.Add((account.Name, account.AccountUid));

                return restrictedAccounts;
            }

            /// <summary>
            /// Runs the restricted-collection stored procedure for the person in its own
            /// short-lived context.
            /// </summary>
            static public List<(string, Guid)> GetPatientAccountRestrictedCollectionStatus(Guid PersonUid)
            {
                using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // First, make sure we do not have to show restricted account status message
                    string sp = "dbo.PatientAccountRestrictedCollectionStatus";
                    var factory = new AccountFactory(objectContext);
                    IEntityObjectList<BusinessObject.Account> accounts = factory.FetchEntityList(sp, "@PersonUid", PersonUid);
                    return GetPatientAccountRestrictedCollectionStatus(accounts);
                }
            }
            /// <summary>
            /// Checks the override feature with no parent window.
            /// </summary>
            static public bool AllowAppointmentForPatientInCollections()
            {
                string securityValue = "AllowAppointmentForPatientInCollections";

                return PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, securityValue, true);
            }
            /// <summary>
            /// Shows the rejection text and returns true, which aborts the new appointment.
            /// </summary>
            public bool DisplayRejectionMessage_AbortNewAppointment()
            {
                (string header, string message) = this.BuildExplanatoryMessage();
                MessageBox.Show(message + AddendumRejection, header, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            /// <summary>
            /// Shows the reminder text and returns false, so a reminder never aborts anything.
            /// </summary>
            public bool DisplayReminderMessage_AbortNewAppointment()
            {
                (string header, string message) = this.BuildExplanatoryMessage();
                MessageBox.Show(message + this.BuildReminderMessageAddendum(), header, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            /// <summary>
            /// The check is skipped unless the appointment is new and has both a person and an
            /// account; an empty Guid in either means there is nothing to check yet.
            /// </summary>
            static public bool ParametersAreValid(Guid PersonUid, Guid AccountUid, bool IsaNewAppointment)
            {
                // This method is not about status, but whether we should skip running this entire security check. Is it a new appointment?
                if (!IsaNewAppointment)
                    return false;

                // Are these empty guids. Checking this, because all the methods called following this will fill up the guids with whatever updated/inserted/deleted. We must not show anything related to us.
                if (PersonUid == Guid.Empty)
                    return false;
                if (AccountUid == Guid.Empty)
                    return false;
                return true;
            }
        }

        private enum DayUnit
        {
            none,
            day,
            weekday,
            weekend,
            sunday,
            monday,
            tuesday,
            wednesday,
            thursday,
            friday,
            saturday,
        }

        private enum DayPrefix
        {
            none,
            first,
            second,
            third,
            fourth,
            fifth,
            last,
        }
        #endregion Recurrence Child Classes
    }
}
