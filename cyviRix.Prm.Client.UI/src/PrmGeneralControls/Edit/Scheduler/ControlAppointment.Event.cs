/*
 * Holds the slot-picking, validation, save-exception and telehealth logic of the appointment
 * editor, working on the shared `_appointment` object and its pickers. The provider calendar
 * picker `_findTextCalendar` supplies one calendar GUID, while `_findTextResourceCalendar` holds
 * any number of resource calendars, and most methods read or rewrite both. When a save fails with
 * a scheduling exception string, `ProcessAppointmentException` first checks its shape with
 * `DoesProcessAppointmentExceptionContinue`. It then builds a message through
 * `IsAppointmentBlocked`, `OverlappingAppointmentMessage` and `CheckExistingAppointmentMessage`,
 * and returns its verdict through a ref disposition. Telehealth helpers check room type, licensing
 * and whether the patient has an unblocked email or SMS-capable phone, posting warnings to
 * `_controlWarning`.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CommunicationPreferences;
using Neo;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment : PrmDOUserControl
    {
        /// <summary>
        /// Shows the find-slot dialog and, on OK, copies the first selected free slot that lies on
        /// the chosen provider calendar onto `_appointment`. Slots on any other calendar become the
        /// resource calendar selection, and the parent form's accept button is enabled. If no
        /// selected slot matches the provider calendar, the appointment's times stay unchanged, but
        /// the resource list is still reloaded.
        /// </summary>
        private void FindAppointmentSlot(PrmDataObject dataObject, bool IsApproxSearch, int ApptFindValue, string ApptFindTimeFrame, Guid[] ResourceCalendarUids)
        {
            PrmGeneralForms.Misc.FormFindAppointmentSlot formFindAppointmentSlot = null;
            try
            {
                // The literal `true` passed here is an argument of the dialog's constructor; its
                // meaning is not visible from this call.
                formFindAppointmentSlot = new PrmGeneralForms.Misc.FormFindAppointmentSlot(dataObject, IsApproxSearch, ApptFindValue, ApptFindTimeFrame, true, ResourceCalendarUids);
                if (formFindAppointmentSlot.ShowDialog(this) == DialogResult.OK)
                {
                    // Read once so each slot can be compared against the provider calendar; the
                    // loop stops at the first match, so later matches on the same calendar are
                    // ignored.
                    Guid providerCalendarUid = _findTextCalendar.SelectedGuid;
                    foreach (AppointmentFreeTimeSlot aft in formFindAppointmentSlot.SelectedAppointmentFreeTimeSlots)
                    {
                        if (providerCalendarUid.Equals(aft.CalendarUid))
                        {
                            _appointment.CalendarUid = aft.CalendarUid;
                            // An empty appointment type GUID on the slot clears the property to
                            // null instead of storing `Guid.Empty`.
                            if (aft.AppointmentTypeUid.Equals(Guid.Empty))
                            {
                                _appointment.SetProperty("AppointmentTypeUid", null);
                            }
                            else
                            {
                                _appointment.AppointmentTypeUid = aft.AppointmentTypeUid;
                            }
                            _appointment.StartDateTime = aft.StartDateTime;
                            _appointment.EndDateTime = aft.EndDateTime;
                            // The date box shows only the short date ("d" format) of the new start
                            // time.
                            _findDateAppt.Text = _appointment.StartDateTime.ToString("d");
                            break;
                        }
                    }
                    // Every selected slot whose calendar differs from the provider calendar
                    // becomes a resource calendar. For example, slots on P, R1 and R2 with
                    // provider P load [R1, R2].
                    _findTextResourceCalendar.LoadData(ToResourceCalendarUids(formFindAppointmentSlot.SelectedAppointmentFreeTimeSlots));
                    ((PrmButton)ParentForm.AcceptButton).Enabled = true;
                }
            }
            finally
            {
                // Runs on every exit, including exceptions thrown while applying the slot, so the
                // dialog is always released unless it already disposed itself.
                if (formFindAppointmentSlot != null
                    && !formFindAppointmentSlot.IsDisposed)
                {
                    formFindAppointmentSlot.Dispose();
                }
            }
        }

        /// <summary>
        /// Filters the provider calendar out of the slots' calendar GUIDs, keeping order and
        /// duplicates. An empty slot array yields an empty `Guid[]`, not null.
        /// </summary>
        private Guid[] ToResourceCalendarUids(AppointmentFreeTimeSlot[] Selectedafts)
        {
            ArrayList guidlist = new ArrayList();
            Guid providerCalendarUid = _findTextCalendar.SelectedGuid;
            foreach (AppointmentFreeTimeSlot aft in Selectedafts)
            {
                if (!providerCalendarUid.Equals(aft.CalendarUid))
                {
                    guidlist.Add(aft.CalendarUid);
                }
            }
            // `ToArray(typeof(Guid))` builds a typed `Guid` array, so the `as` cast succeeds.
            return guidlist.ToArray(typeof(Guid)) as Guid[];
        }

        /// <summary>
        /// Decides whether the confirmation-call panel or the communication-preferences button is
        /// shown. Telehealth licensing takes priority over appointment confirmation.
        /// </summary>
        private void SetConfirmationCallControlVisibility(bool bShow)
        {
            // Queried on every call, so the result follows the current licence state.
            bool telehealthLicensed = ControlCommunicationPreferenceHelper.IsConnectProviderEnabled();
            //Case: Adding a new appointment or updating an existing appointment with a patient selected
            if (telehealthLicensed && bShow)
            {
                _panelConfirmationCall.Visible = false;
                // The preferences button is shown only when a patient is selected. It is not
                // touched in the other branches, so it keeps whatever visibility it had there.
                prmButtonCommunicationPreferences.Visible = findPatient.SelectedItems.Count > 0;

                return;
            }

            //Case: Adding a new appointment or updating an existing appointment with a patient selected
            if (AppointmentConfirmationEnabled && bShow && !telehealthLicensed)
            {
                _panelConfirmationCall.Visible = true;
                return;
            }

            //Case: Removing an existing patient from an existing appointment
            _panelConfirmationCall.Visible = false;
        }

        /// <summary>
        /// Shows the provider calendar's time zone in `labelTimeZone`. With no calendar selected
        /// the label is hidden. With more than one selected, the label is left exactly as it was.
        /// </summary>
        private void SetTimeZone()
        {
            if (_findTextCalendar.SelectedItems.Count == 0)
            {
                labelTimeZone.Visible = false;
                return;
            }

            if (_findTextCalendar.SelectedItems.Count == 1)
            {
                // Reads the raw stored "TimeZone" value of the single selected calendar.
                string timeZoneName = _findTextCalendar.SelectedItems.Item(0).GetStoredPropertyValue<string>("TimeZone");
                if (!String.IsNullOrEmpty(timeZoneName))
                {
                    // If the name resolves to a `TimeZoneInfo`, its display name replaces the raw
                    // name. Otherwise the raw string is shown as is.
                    TimeZoneInfo timeZoneInfo = Framework.Util.PrmDateTimeUtil.GetTimeZoneInfo(timeZoneName);
                    if (timeZoneInfo != null)
                    {
                        timeZoneName = timeZoneInfo.DisplayName;
                    }
                }
                labelTimeZone.Visible = !string.IsNullOrEmpty(timeZoneName);
                labelTimeZone.Text = timeZoneName;
            }
        }

        /// <summary>
        /// Builds the user-facing conflict text and reports whether any blocking items were listed.
        /// It returns false with only the overlap and calendar text when the list is blank or holds
        /// a non-GUID entry. It returns true when every entry parses, listing one line per blocking
        /// appointment.
        /// </summary>
        private bool IsAppointmentBlocked(string NumberOfExistingAppointments, string AppointmentUid, string BlockingAppointmentStringList, ObjectContext context, out string message)
        {
            message = string.Empty;
            // Splitting an empty string yields one empty element, so the blank case is caught by
            // the `IsNullOrWhiteSpace` test, not by the length test.
            string[] BlockingAppointmentList = BlockingAppointmentStringList.Split(',');
            if (string.IsNullOrWhiteSpace(BlockingAppointmentStringList) || BlockingAppointmentList.Length < 1)
            {
                message = OverlappingAppointmentMessage(NumberOfExistingAppointments, AppointmentUid, context) + CheckExistingAppointmentMessage();
                return false;
            }

            // The header is singular for one item and plural otherwise. For example, "G1,G2" gives
            // "items:" followed by two lines.
            if (BlockingAppointmentList.Length == 1)
                message = "This appointment is blocked by the following item:" + Environment.NewLine;
            else
                message = "This appointment is blocked by the following items:" + Environment.NewLine;

            ListAppointmentTypeFactory listApptTypeFactory = new ListAppointmentTypeFactory(context);
            foreach (string guidString in BlockingAppointmentList)
            {
                Guid guid;
                // A single unparsable entry discards everything built so far and falls back to the
                // non-blocked message.
                if (!Guid.TryParse(guidString, out guid))
                {
                    message = OverlappingAppointmentMessage(NumberOfExistingAppointments, AppointmentUid, context) + CheckExistingAppointmentMessage();
                    return false;
                }
                AppointmentFactory factory = new AppointmentFactory(context);
                // Each GUID is loaded in the caller's context. An appointment with no patient
                // (`Guid.Empty`) is labelled "Blocking Event", any other "Patient Visit", followed
                // by its type name and trimmed reason when present.
                Appointment blockingAppt = factory.FindObject(guid);
                ListAppointmentType typeOfBlockingAppt = blockingAppt.AppointmentType;
                var BlockingObjectLabel = blockingAppt.PatientUid == Guid.Empty ? "     Blocking Event (" : "     Patient Visit (";
                message += BlockingObjectLabel + (typeOfBlockingAppt != null ? typeOfBlockingAppt.Name.Trim() : string.Empty) + ")" + (blockingAppt.Reason != null ? ": " + blockingAppt.Reason.Trim() : string.Empty) + "\n";
            }
            // The overlap summary and calendar list are appended after two blank lines, so both
            // sections appear in one message box.
            message += Environment.NewLine + Environment.NewLine + OverlappingAppointmentMessage(NumberOfExistingAppointments, AppointmentUid, context) + CheckExistingAppointmentMessage();
            return true;
        }

        /// <summary>
        /// Formats the overlap part of the message from the patient-visit count and an optional
        /// event appointment GUID. It returns an empty string when the count is 0 and no GUID is
        /// given. For example, "3" and blank give a header plus "3 Patient Visit(s)".
        /// </summary>
        private string OverlappingAppointmentMessage(string NumberOfExistingAppointments, string AppointmentUid, ObjectContext context)
        {
            // The count string is expected to be a base-10 integer;
            // `DoesProcessAppointmentExceptionContinue` has already checked it with
            // `int.TryParse`.
            int overlapNum = Convert.ToInt32(NumberOfExistingAppointments, 10);
            if (overlapNum > 0 || !string.IsNullOrWhiteSpace(AppointmentUid))
            {
                var OverlapMessage = "This appointment overlaps with the following item(s):\n";
                if (overlapNum > 0)
                    OverlapMessage += "     " + overlapNum.ToString() + " Patient Visit(s)\n";
                if (!string.IsNullOrWhiteSpace(AppointmentUid))
                {
                    AppointmentFactory factory = new AppointmentFactory(context);
                    // A non-blank `AppointmentUid` is loaded and shown as "Event" with its trimmed
                    // reason, if it has one.
                    Appointment appt = factory.FindObject(new Guid(AppointmentUid));
                    OverlapMessage += "     Event" + (appt.Reason != null ? ": " + appt.Reason.Trim() : string.Empty) + "\n";
                }
                return OverlapMessage;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Lists the names of all selected provider and resource calendars, joined by "; " after a
        /// leading newline. For example, provider A and resources B and C give "...: A; B; C". It
        /// returns empty when nothing is selected.
        /// </summary>
        private string CheckExistingAppointmentMessage()
        {
            var N = _findTextCalendar.SelectedItems.Count + _findTextResourceCalendar.SelectedItems.Count;
            if (N == 0)
                return string.Empty;
            var calendarNameArray = new List<string>(N);
            foreach (SelectedItem selectedItem in _findTextCalendar.SelectedItems)
            {
                calendarNameArray.Add(selectedItem.Name);
            }
            foreach (SelectedItem selectedItem in _findTextResourceCalendar.SelectedItems)
            {
                calendarNameArray.Add(selectedItem.Name);
            }
            var calendars = string.Join("; ", calendarNameArray);
            return Environment.NewLine + "Check calendar(s) for existing appointments: " + calendars;
        }

        /// <summary>
        /// Parses a save-exception string of the form "count;eventGuid;guid1,guid2,..." into its
        /// three parts. It returns true only when the first part is an integer and every non-blank
        /// GUID part parses. Extra parts after the third are ignored. For example, "2;;" passes
        /// with an empty event and an empty blocking list, while "x;;" and "2;" fail.
        /// </summary>
        public static bool DoesProcessAppointmentExceptionContinue(string sException, out string NumberOfExistingAppointments, out string AppointmentUid, out string BlockingAppointmentStringList)
        {
            // All three outputs start empty so callers see defined values even when parsing fails
            // early.
            NumberOfExistingAppointments = AppointmentUid = BlockingAppointmentStringList = string.Empty;

            if (string.IsNullOrWhiteSpace(sException))
                return false;

            string[] arrMessages = sException.Split(';');
            if (arrMessages.Length < 3)
                return false;

            NumberOfExistingAppointments = arrMessages[0];
            int temp;
            // The null test can never fail, because `Split` never produces null elements; the real
            // check is `TryParse`.
            if (NumberOfExistingAppointments != null && !int.TryParse(NumberOfExistingAppointments, out temp))
                return false;

            AppointmentUid = arrMessages[1];
            Guid tempguid;
            if (!string.IsNullOrWhiteSpace(AppointmentUid) && !Guid.TryParse(AppointmentUid, out tempguid))
                return false;

            BlockingAppointmentStringList = arrMessages[2];
            var blockingAppointmentList = BlockingAppointmentStringList.Split(',');
            foreach (string guidString in blockingAppointmentList)
            {
                // Blank entries, such as those produced by a trailing comma, are tolerated here,
                // but `IsAppointmentBlocked` later treats them as unparsable.
                if (!string.IsNullOrWhiteSpace(guidString) && !Guid.TryParse(guidString, out tempguid))
                    return false;
            }

            return true;//working within the expected range of Exceptions
        }

        /// <summary>
        /// Interprets a scheduling exception raised during save. It returns null when the string is
        /// not in the expected format, false with `Cancel` when the save must stop, and true with
        /// `Ignore` when the save may proceed. The checks run in this order: blocking items first,
        /// then allocated appointments, then overbooking rights. Setting `TriggerOverride` to false
        /// before each `Ignore` outcome is part of letting the save continue.
        /// </summary>
        public bool? ProcessAppointmentException(string sException, ref SaveExceptionDispositionEnum saveExceptionDisposition)
        {
            string NumberOfExistingAppointments, AppointmentUid, BlockingAppointmentStringList;
            if (!DoesProcessAppointmentExceptionContinue(sException, out NumberOfExistingAppointments, out AppointmentUid, out BlockingAppointmentStringList))
                return null;

            // One short-lived context serves every lookup below and is disposed on every return
            // path.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                string message;
                bool blocked = IsAppointmentBlocked(NumberOfExistingAppointments, AppointmentUid, BlockingAppointmentStringList, context, out message);
                if (blocked)   //Fall-back determinate of Appointment Blocked
                {
                    // Blocked appointments can never be overbooked; the user only gets an OK box.
                    MessageBox.Show(null, message, "Appointment Blocked", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    saveExceptionDisposition = SaveExceptionDispositionEnum.Cancel;
                    return false;
                }

                // `CheckForAllocatedAppointment` is called with this context and the appointment;
                // when it returns true, the conflict is ignored without prompting the user.
                if (CheckForAllocatedAppointment(context, _appointment))
                {
                    _appointment.TriggerOverride = false;
                    saveExceptionDisposition = SaveExceptionDispositionEnum.Ignore;
                    return true;
                }

                // Overbooking is considered only when the appointment's own calendar books at
                // Resource level and the current user passes the "appointmentoverbook" access
                // check.
                if ((BookingLevelEnum)_appointment.Calendar.BookingLevel == BookingLevelEnum.Resource
                    && PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "appointmentoverbook", true))
                {
                    //if user has 'appointmentoverbook' rights, then as long as the appointment to override does not fall on a provider calendar, then the overbook is permitted. 
                    AppointmentFactory apptFactory = new AppointmentFactory(context);
                    // Each linked resource appointment whose calendar books at Provider level is
                    // checked for an existing appointment with exactly the same calendar and start
                    // time. Any hit cancels the save with the overlap message.
                    foreach (RelAppointmentResourceAppointment rara in _appointment.RelAppointmentResourceAppointmentAppointment)
                    {
                        if ((BookingLevelEnum)rara.ResourceAppointment.Calendar.BookingLevel == BookingLevelEnum.Provider)
                        {
                            //The appointment falls on a provider calendar. Let's see if there are any appointment on that provider calendar - - -
                            Neo.Core.IEntityObjectList<Appointment> appts = apptFactory.Find("CalendarUid={0} AND StartDateTime={1}", new object[] { rara.ResourceAppointment.CalendarUid, rara.ResourceAppointment.StartDateTime });
                            // The match is on equal start time only, so appointments that overlap
                            // without sharing the start time are not found here.
                            if (appts.Count >= 1)
                            {
                                MessageBox.Show(null, message, "Appointment Overlap", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                saveExceptionDisposition = SaveExceptionDispositionEnum.Cancel;
                                return false;
                            }
                        }
                    }
                    //if not,just confirm - yes or no
                    if (MessageBox.Show(null,
                        message + Environment.NewLine + "Do you still want to book this appointment?",
                        "Confirm Appointment Booking",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Reached when the user chooses Yes; No is the default button, so pressing
                        // Enter cancels.
                        _appointment.TriggerOverride = false;
                        saveExceptionDisposition = SaveExceptionDispositionEnum.Ignore;
                        return true;
                    }
                    else
                    {
                        saveExceptionDisposition = SaveExceptionDispositionEnum.Cancel;
                        return false;
                    }
                }

                //No overbooking is permitted. Message - and exit with error.
                MessageBox.Show(null,
                    message,
                    "Appointment Overlap",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                // Every other case, such as a provider-level calendar or a user without overbook
                // rights, ends with an error box and `Cancel`.
                saveExceptionDisposition = SaveExceptionDispositionEnum.Cancel;
                return false;
            }
        }

        #region Properties
        /// <summary>
        /// Returns the provider calendar followed by all selected resource calendars. For example,
        /// provider P and resources [R1, R2] give [P, R1, R2]. Slot 0 is always the provider GUID,
        /// even when it is `Guid.Empty`.
        /// </summary>
        public Guid[] CalendarUids
        {
            get
            {
                Guid[] calendarUids = new Guid[_findTextResourceCalendar.SelectedGuids.Length + 1];
                calendarUids[0] = _findTextCalendar.SelectedGuid;
                int index = 1;
                foreach (Guid guid in _findTextResourceCalendar.SelectedGuids)
                {
                    calendarUids[index++] = guid;
                }
                return calendarUids;
            }
        }
        /// <summary>
        /// Returns the resource picker's selection directly, without the provider calendar.
        /// </summary>
        public Guid[] ResourceCalendarUids
        {
            get { return _findTextResourceCalendar.SelectedGuids; }
        }
        public bool IsResourceAppointment
        {
            get
            {
                // under certain scenario, the resource calendar control is disabled, for example: Check-In or Patient List.
                // Also when the resource calendar control is disabled, the "EditPatientOptionsDS" is set to True or Patient List (if patient scheduler - - )
                bool bISResourceAppointment = _findTextResourceCalendar.SelectedGuids.Length > 0;
                // The database lookup runs only when no resource is selected and the picker is
                // disabled. In every other case the answer comes from the picker's selection
                // alone.
                if (!bISResourceAppointment && _findTextResourceCalendar.Enabled == false)
                {
                    using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        ViewResourceAppointmentFactory factory = new ViewResourceAppointmentFactory(objectContext);
                        // Looks for a view row whose `ResourceAppointmentUid` is this appointment;
                        // a row with a non-empty `AppointmentUid` marks it as a resource
                        // appointment.
                        ViewResourceAppointment viewRA = factory.FindFirst("ResourceAppointmentUid={0}", _appointment.AppointmentUid);

                        Guid providerAppointmentUid = Guid.Empty;
                        if (viewRA != null)
                            providerAppointmentUid = viewRA.AppointmentUid;

                        bISResourceAppointment = !providerAppointmentUid.Equals(Guid.Empty);

                        // - - just in case factory -did- materialize onto ViewLocalAppointment context since staffScheduler controls get their events from that one - - 
                        objectContext.RejectChanges();
                    }
                }
                return bISResourceAppointment;
            }
        }
        #endregion Properties

        #region Data Validation
        /// <summary>
        /// Runs the required-field and calendar checks in order and stops at the first failure;
        /// each failing check reports to the user itself. Patient selection is required for every
        /// schedule type except Event.
        /// </summary>
        public bool ValidateData()
        {
            if (_appointment.ScheduleType != AppointmentBase.ScheduleTypes.Event)
            {
                if (!findPatient.ValidateRequired())
                    return false;
            }
            if (!_findTextCalendar.ValidateRequired())
                return false;
            // The nullable start time is tested because the date may be unset even when other
            // fields are filled.
            if (!_appointment.StartDateTimeNull.HasValue)
            {
                MessageBox.Show(this, "The appointment date must be filled in", "Required Data");
                return false;
            }
            if (!findApptStatus.ValidateRequired())
                return false;
            // `ValidateCalendar` may also change the resource selection when it finds the provider
            // calendar listed as a resource.
            if (!ValidateCalendar())
                return false;
            // Schedule time is validated only after a time change. Otherwise the existing resource
            // appointments are validated instead.
            if (_appointment.ScheduledTimeChanged)
            {
                if (!ValidateScheduleTime())
                    return false;
            }
            else
            { 
                if(!ValidateResourceAppointments())
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True when a provider calendar GUID is selected, that is, anything other than
        /// `Guid.Empty`.
        /// </summary>
        public bool IsCalendarSelected()
        {
            return _findTextCalendar.SelectedGuid == Guid.Empty ? false : true;
        }

        /// <summary>
        /// Rejects a resource selection that contains the provider calendar. It shows a message,
        /// removes that calendar from the resource list, and focuses the picker. For example,
        /// provider P with resources [A, P, B] reloads [A, B] and returns false.
        /// </summary>
        public bool ValidateCalendar()
        {
            bool ValidResourceCalendar = true;
            Guid providerCalendarUid = _findTextCalendar.SelectedGuid;
            Guid duplicateResourceCalendarUid = Guid.Empty;

            foreach (Guid resourceCalendarUid in _findTextResourceCalendar.SelectedGuids)
            {
                if (providerCalendarUid.Equals(resourceCalendarUid))
                {
                    MessageBox.Show(this, "You have selected the same calendar for both provider and resource.\nPlease select a different calendar for resource.", "Duplicate Calendar");
                    ValidResourceCalendar = false;
                    duplicateResourceCalendarUid = resourceCalendarUid;
                    break;
                }
            }

            if (!ValidResourceCalendar)
            {
                // The new array is one element shorter, since it holds the selection minus the
                // matched calendar.
                Guid[] resourceCalendarUids = new Guid[_findTextResourceCalendar.SelectedGuids.Length - 1];
                int index = 0;

                foreach (Guid guid in _findTextResourceCalendar.SelectedGuids)
                {
                    if (!duplicateResourceCalendarUid.Equals(guid))
                    {
                        resourceCalendarUids[index++] = guid;
                    }
                }

                _findTextResourceCalendar.LoadData(resourceCalendarUids);
                _findTextResourceCalendar.Focus();
            }

            return ValidResourceCalendar;
        }
        #endregion Data Validation


        #region WaitingListDetail Properties
        public Guid WaitingListDetailUid { get { return _waitingListDetailUid; } }
        public Guid RelWaitingListDetailUid { get { return _relWaitingListDetailUid; } }
        public bool FromWaitingList { get { return _bFromWaitingList; } }
        #endregion

        #region Appointment Type Properties
        public BaseControls.FindTextControl FindAppointmentType
        {
            get { return findApptType; }
        }
        #endregion

        #region Referral
        /// <summary>
        /// Write-only; it toggles whether the referral source picker can be used.
        /// </summary>
        public bool EnableReferralSource
        {
            set { findTextControlReferralSrc.Enabled = value; }
        }

        /// <summary>
        /// Enables or disables the recall picker and its label together so they stay in step.
        /// </summary>
        public bool EnablePatientRecall
        {
            set
            {
                findPatientRecall.Enabled = value;
                labelPatientRecall.Enabled = value;
            }
        }
        #endregion

        /// <summary>
        /// Stores the newly selected patient case on the appointment as soon as the case changes.
        /// </summary>
        private void _controlPatientCaseReferral_CaseChanged(object sender, PatientCaseSelection e)
        {
            _appointment.PatientCaseUid = e.CaseUid;
        }

        /// <summary>
        /// Raises the status-changed notification first. Then, if the new status is checked-in,
        /// `ProcessAll` is called with the appointment's own context, patient and provider.
        /// </summary>
        private void findApptStatus_SelectionChanged(object sender, EventArgs e)
        {
            this.OnAppointmentStatusChanged();
            if (_appointment.AppointmentStatusUid == SystemGuid.CheckedInAppointmentStatusUid)
            {
                HIEPartner.PartnerHIEUtil.ProcessAll(_appointment.Context, _appointment.PatientUid, _appointment.ProviderUid, SystemGuid.CheckedInAppointmentStatusUid);
            }
        }

        /// <summary>
        /// Static counterpart of the status handler for callers that hold only an appointment GUID.
        /// It loads the appointment in a fresh context, does nothing if it is missing, and calls
        /// `ProcessAll` only when the stored status is checked-in.
        /// </summary>
        public static void PartnerHIEUtil_ProcessAll(Guid appointmentUid)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var appt = new AppointmentFactory(objectContext).FindObject(appointmentUid);
                if (appt == null)
                {
                    return;
                }
                if (appt.AppointmentStatusUid == SystemGuid.CheckedInAppointmentStatusUid)
                {
                    HIEPartner.PartnerHIEUtil.ProcessAll(appt.Context, appt.PatientUid, appt.ProviderUid, SystemGuid.CheckedInAppointmentStatusUid);
                }
            }
        }

        /// <summary>
        /// Re-checks telehealth licensing for the provider whenever focus leaves the provider
        /// picker.
        /// </summary>
        private void findProvider_Leave(object sender, EventArgs e)
        {
            WarnIfProviderNotLicensedForTelehealth();
        }

        /// <summary>
        /// Applies a new rendering provider. The recorded rendering choice is set, the recorded
        /// billing choice is cleared, and the default billing provider is loaded for the new
        /// provider before the telehealth warning is refreshed.
        /// </summary>
        private void findProvider_SelectionChanged(object sender, EventArgs e)
        {
            //It's possible that the newly chosen provider's information has been changed since it was retrieved from this appointment's context,
            // but either case it should be immediately updated in this appointment since it will need to be saved to the database anyway.
            if (_appointment.ProviderUid == findProvider.SelectedGuid)
            {
                // `ReplaceObject` is called only when the selection equals the provider already on
                // the appointment, for the same provider within the appointment's context.
                new ProviderFactory(_appointment.Context).ReplaceObject(findProvider.SelectedGuid);
            }

            _renderingProviderSelected = findProvider.SelectedGuid;
            _billingProviderSelected = Guid.Empty;

            _appointment.ProviderUid = findProvider.SelectedGuid;
            LoadDefaultBillingProvider(findProvider.SelectedGuid);

            WarnIfProviderNotLicensedForTelehealth();
        }

        /// <summary>
        /// Records and applies the billing provider. The provider refresh and telehealth warning
        /// run only when the billing provider is non-empty and equals the rendering provider.
        /// </summary>
        private void findBillingProvider_SelectionChanged(object sender, EventArgs e)
        {
            _billingProviderSelected = findBillingProvider.SelectedGuid;

            _appointment.BillingProviderUid = findBillingProvider.SelectedGuid;
            if (findBillingProvider.SelectedGuid != Guid.Empty && findBillingProvider.SelectedGuid == _appointment.ProviderUid) {

                //It's possible that the newly chosen billing provider's information has been changed since it was retrieved from this appointment's context,
                // but either case it should be immediately updated in this appointment since it will need to be saved to the database anyway.
                new ProviderFactory(_appointment.Context).ReplaceObject(_appointment.ProviderUid);

                WarnIfProviderNotLicensedForTelehealth();
            }
        }

        /// <summary>
        /// Passes the selected referral source GUID to the control's change notification.
        /// </summary>
        private void findTextControlReferralSrc_SelectionChanged(object sender, EventArgs e)
        {
            this.OnReferralSrcChangedNotify(findTextControlReferralSrc.SelectedGuid);
        }

        /// <summary>
        /// Returns whether an email address may receive telehealth notifications, plus a warning
        /// when it may not. A blank address gives (false, null), so no warning is raised. An
        /// address that can still receive mail gives (true, null). A blocked address gives false
        /// with an unsubscribed message naming it.
        /// </summary>
        private (bool canEmailBeUsed, string warningMessage) CanEmailBeUsedForTelehealthAppointmentNotifications(string emailAddress)
        {
            if (String.IsNullOrWhiteSpace(emailAddress))
            {
                return (false, null);
            }
            
            if (CanSendPatientEmailNotifications(emailAddress))
            {
                return (true, null);
            }

            return (false, $"Patient has unsubscribed from emails sent to {emailAddress}. Telehealth notifications cannot be sent to this address.");
        }

        /// <summary>
        /// Asks the email endpoint for the address's block status, refreshed from the provider. It
        /// then reads the state for the patient-notification send group and returns its `CanSend`
        /// flag.
        /// </summary>
        private bool CanSendPatientEmailNotifications(string emailAddress)
        {
            var emailBlockStatus = _emailClientEndpoint.GetEmailBlockStatusWithProviderRefresh(emailAddress);
            var blockStatusState = emailBlockStatus.GetBlockStatusState(FrameworkBO.Services.Notifications.Models.NotificationSendGroup.PatientNotification);
            return blockStatusState.CanSend;
        }

        /// <summary>
        /// True when the person can be reached by an unblocked email or an SMS-capable phone. A
        /// null person is false.
        /// </summary>
        private bool HasAtLeastOneUnblockedEmailAddressOrPhoneNumberThatSupportsTextMessages(Person person)
        {
            if (person == null)
            {
                return false;
            }

            // Both email addresses are always checked before any phone, so an unsubscribed warning
            // is posted for each blocked address even when the other address works. Both warnings
            // use the same key, "EmailAddressUnsubscribed".
            var (emailAddress1Unblocked, email1BlockedWarningMessage) = CanEmailBeUsedForTelehealthAppointmentNotifications(person.Email1);
            if (!string.IsNullOrWhiteSpace(email1BlockedWarningMessage))
            {
                _controlWarning.WarningList.AddWarning("EmailAddressUnsubscribed", email1BlockedWarningMessage);
            }
            
            var (emailAddress2Unblocked, email2BlockedWarningMessage) = CanEmailBeUsedForTelehealthAppointmentNotifications(person.Email2);
            if (!string.IsNullOrWhiteSpace(email2BlockedWarningMessage))
            {
                _controlWarning.WarningList.AddWarning("EmailAddressUnsubscribed", email2BlockedWarningMessage);
            }
            if (emailAddress1Unblocked || emailAddress2Unblocked)
            {
                return true;
            }

            // Phones are tried in order 1 to 4, and the first usable one ends the search.
            if (IsTextMessageSendingSupportedByPhoneNumber(person.Phone1))
            {
                return true;
            }
            if (IsTextMessageSendingSupportedByPhoneNumber(person.Phone2))
            {
                return true;
            }
            if (IsTextMessageSendingSupportedByPhoneNumber(person.Phone3))
            {
                return true;
            }
            return IsTextMessageSendingSupportedByPhoneNumber(person.Phone4);
        }

        /// <summary>
        /// A phone counts only when it is non-null, SMS-enabled, complete and has a non-blank
        /// number. Any failing check returns false.
        /// </summary>
        private bool IsTextMessageSendingSupportedByPhoneNumber(Phone phoneNumber)
        {
            if (phoneNumber == null)
            {
                return false;
            }
            if (!phoneNumber.IsSmsEnabled())
            {
                return false;
            }
            if (!phoneNumber.IsComplete)
            {
                return false;
            }

            return !String.IsNullOrWhiteSpace(phoneNumber.PhoneNumber);
        }

        /// <summary>
        /// Clears all three telehealth-related warning keys at once. One `RemoveWarning` call on
        /// "EmailAddressUnsubscribed" is made even though that key may have been added twice.
        /// </summary>
        private void RemoveTelehealthWarnings()
        {
            _controlWarning.WarningList.RemoveWarning("TelehealthAppointmentWarning");
            _controlWarning.WarningList.RemoveWarning("EmailAddressUnsubscribed");
            _controlWarning.WarningList.RemoveWarning("TelehealthNotLicensedWarning");
        }

        private void prmPanelInvites_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the invite dialog with the current user, appointment, patient and current
        /// participant list. On OK it applies the returned participants. When the dialog removed
        /// anyone, the new list is applied only after the user confirms with Yes.
        /// </summary>
        private void prmButtonInvite_Click(object sender, EventArgs e)
        {

            var (dialogResult, participants) = Mobile.RoutingClasses.PatientConnect.MobilePatientConnectInviteToCall
                .StartBrowserDialog(ParentForm, 
                    PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid, 
                    this._appointment.AppointmentUid,
                    this._appointment.PatientUid,
                    _inviteToCallAppointmentParticipants.GetTelehealthParticipantsDto(), 
                    true
                );
            
            if(dialogResult == DialogResult.OK)
            {
                if(_inviteToCallAppointmentParticipants.AreParticipantsUnInvited(participants))
                {
                    var dr = MessageBox.Show("You have uninvited one or more people from the telehealth call.\r\n\r\nWhen you save this action they will receive an email/text message informing them as such and their call link will no longer work.\r\n\r\nAre you sure you want to uninvite them?", "Participant Uninvited Confirmation", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        _inviteToCallAppointmentParticipants.SetParticipants(participants);
                    }
                }
                else
                {
                    _inviteToCallAppointmentParticipants.SetParticipants(participants);
                }

                // Even if the uninvite was declined, the participant display is reloaded and the
                // control is marked modified.
                LoadTelehealthParticipants();

                this.Modified = true;
            }
        }

        /// <summary>
        /// Creates a context only for the duration of the call. It resolves
        /// `IDralerexTelehealthConfigService` from the dependency service and asks it whether
        /// telehealth is licensed.
        /// </summary>
        public static bool GetIsTelehealthLicensed()
        {
            bool isTelehealthLicensed = false;
            using(ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var emstTelehealthConfigService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDralerexTelehealthConfigService>();
                isTelehealthLicensed = emstTelehealthConfigService.IsTelehealthLicensed(context);
            }
            return isTelehealthLicensed;
        }

        /// <summary>
        /// An appointment is a telehealth encounter only when it has a room whose type is
        /// VideoCall; a null appointment or room gives false.
        /// </summary>
        private bool GetIsTelehealthEncounter(Appointment appt)
        {
            if (appt == null) return false;

            var room = appt.Room;
            if(room == null)
            {
                return false;
            }

            return room.RoomType == ListRoomBase.RoomTypes.VideoCall;
        }

        /// <summary>
        /// Acts only when the room picker has been cleared, that is, when the selection is
        /// `Guid.Empty`. A non-empty selection returns at once, as it is handled by the
        /// SelectionChanged handler.
        /// </summary>
        private void _findTextRoom_Leave(object sender, EventArgs e)
        {
            var roomUid = this._findTextRoom.SelectedGuid;
            if (roomUid != Guid.Empty)
            {
                return;
            }

            // `ConfirmRoomChange` is called with the empty GUID here. On confirmation the room is
            // applied, otherwise the previous room is restored.
            var confirmed = ConfirmRoomChange(roomUid);

            if(confirmed)
            {
                ContinueRoom();
            }
            else
            {
                ResetRoom();
            }
            // The invite panel and telemedicine indicator are refreshed after either outcome,
            // since both depend on the room now in effect.
            this.prmPanelInvites.Visible = IsInviteVisible();
            ManageTelemedicineEncounterIndicator(); 
        }

        /// <summary>
        /// Handles a non-empty room choice. It confirms the change, then either applies the room or
        /// restores the previous one, and refreshes the invite panel and indicator. An empty
        /// selection is left to the Leave handler.
        /// </summary>
        private void _findTextRoom_SelectionChanged(object sender, EventArgs e)
        {
            var roomUid = this._findTextRoom.SelectedGuid;
            if(roomUid == Guid.Empty)
            {
                return;
            }

            var confirmed = ConfirmRoomChange(roomUid);

            if (confirmed)
            {
                ContinueRoom();
            }else
            {
                ResetRoom();
            }
            this.prmPanelInvites.Visible = IsInviteVisible();
            ManageTelemedicineEncounterIndicator();
        }

        private void ResetRoom()
        {
            // Puts the picker back on the room held as `ViewFindRoomUid` by the participants
            // helper.
            _findTextRoom.SelectedGuid = _inviteToCallAppointmentParticipants.ViewFindRoomUid;
        }

        private void ContinueRoom()
        {
            // Looks up the selected room and makes it the helper's current room. A null room
            // stores `Guid.Empty` on the appointment, and the participant list is then updated to
            // match.
            var room = _inviteToCallAppointmentParticipants.GetListRoom(this._findTextRoom.SelectedGuid);
            _inviteToCallAppointmentParticipants.SetCurrentRoom(room);
            _appointment.RoomUid = room?.RoomUid ?? Guid.Empty;

            UpdateListBoxParticipants();
        }
    }
}
