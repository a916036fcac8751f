/*
 * Drives the appointment editor's time fields, save sequence, schedule-type layout and telehealth
 * room checks, all reading and writing the shared _appointment entity. Start and end pickers feed
 * SetApptLength and IsValidApptLength, while the duration spinner and appointment-type lookup
 * write EndDateTime back. SaveData runs a fixed chain of checks, each of which shows a message and
 * returns false to stop the save. It then adjusts appointment fields, saves the related
 * waiting-list, resource and recall data, and sends clipboard notifications. SetControlDisplay
 * enables, disables and clears fields for each schedule type, and the room and type handlers keep
 * telehealth state and warnings in step with the selected room.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using Neo.Core;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler;
using System.ServiceModel;
using System.Text.RegularExpressions;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment : PrmDOUserControl
    {
        /// <summary>
        /// Both labels are cleared first, so an appointment with no check-in or discharge shows
        /// blank labels instead of text left from an earlier one. A time on a different calendar
        /// date than StartDateTime gets its day of month appended. For example, a start on the 3rd
        /// and a check-in at 11:10 PM on the 4th shows "Checked In: 11:10 PM (4)" in the current
        /// culture's short time format.
        /// </summary>
        void setCheckinDischargeTimeLabels()
        {
            _labelCheckinTime.Text = string.Empty;
            _labelDischargeTime.Text = string.Empty;

            // The nullable property is the presence test, and CheckinDateTime is only read once it
            // is known to be set.
            if (_appointment.CheckinDateTimeNull != null)
            {
                if (_appointment.StartDateTime.Date == _appointment.CheckinDateTime.Date)
                    _labelCheckinTime.Text = "Checked In: " + _appointment.CheckinDateTime.ToShortTimeString();
                else
                    _labelCheckinTime.Text = "Checked In: " + _appointment.CheckinDateTime.ToShortTimeString() + " (" + _appointment.CheckinDateTime.Day.ToString() + ")";
            }

            // Same rule as check-in: no discharge value leaves the label blank.
            if (_appointment.DischargeDateTimeNull != null)
            {
                if (_appointment.StartDateTime.Date == _appointment.DischargeDateTime.Date)
                    _labelDischargeTime.Text = "Discharged: " + _appointment.DischargeDateTime.ToShortTimeString();
                else
                    _labelDischargeTime.Text = "Discharged: " + _appointment.DischargeDateTime.ToShortTimeString() + " (" + _appointment.DischargeDateTime.Day.ToString() + ")";
            }
        }

        /// <summary>
        /// Derives the duration in minutes from the start and end pickers. Both are placed on the
        /// date from _findDateAppt, so only hour and minute count and seconds are dropped. For
        /// example, 9:00 to 9:45 gives 45. When the end is not after the start, the duration and
        /// end time are reset to a default instead.
        /// </summary>
        private void SetApptLength()
        {
            // Re-entrancy guard: a nested call made while this one is still updating the spinner
            // or end picker returns at once.
            if (inSetApptLength)
            {
                return;
            }

            inSetApptLength = true;
            // The finally clears the flag even if an exception is thrown; without it, every later
            // call would return early.
            try
            {
                int year = _findDateAppt.DateTimeValue.Year;
                int month = _findDateAppt.DateTimeValue.Month;
                int day = _findDateAppt.DateTimeValue.Day;

                DateTime _startTime = new DateTime(year, month, day, _timePickerStart.Value.Hour, _timePickerStart.Value.Minute, 0);
                DateTime _endTime = new DateTime(year, month, day, _timePickerEnd.Value.Hour, _timePickerEnd.Value.Minute, 0);

                TimeSpan _spanTime = _endTime.Subtract(_startTime);

                // Covers equal or reversed times, e.g. start 9:30 and end 9:00 gives -30. Nothing
                // is changed when the appointment has no calendar.
                if (_spanTime.TotalMinutes <= 0)
                {
                    if (_appointment.Calendar != null)
                    {
                        // The default length is the calendar's display interval, replaced by the
                        // appointment type's Duration when a type is set.
                        int newDuration = Convert.ToInt32(_appointment.Calendar.DisplayInterval);
                        if (_appointment.AppointmentType != null)
                        {
                            newDuration = _appointment.AppointmentType.Duration;
                        }

                        _spinnerDuration.Value = newDuration;

                        // Any time the spin control decrements to 0, we must set the end time
                        // Otherwise, the Save will bomb by wanting the end time to be the same as the start time
                        DateTime newEndTime = _appointment.StartDateTime.AddMinutes(newDuration);
                        // A default end that spills past midnight is clamped to 23:59 of the start
                        // day. For example, a 23:30 start with 60 minutes would end at 00:30 the
                        // next day and is clamped to 23:59.
                        if (newEndTime.Date != _appointment.StartDateTime.Date)
                        {
                            newEndTime = _appointment.StartDateTime.Date.AddMinutes(1439);
                        }
                        _appointment.EndDateTime = newEndTime;

                        // The span is measured from the picker-based _startTime, not the entity's
                        // start. In the 23:30 example the spinner then gets 29.
                        TimeSpan newSpanTime = newEndTime.Subtract(_startTime);


                        _spinnerDuration.SetValue(Convert.ToInt32(newSpanTime.TotalMinutes), false);
                        // The end picker is reloaded after EndDateTime was changed directly on the
                        // entity.
                        _timePickerEnd.LoadData();
                    }
                }
                else
                {
                    // The spinner is written only when it differs from the picker span, compared
                    // as decimal because that is the spinner's value type.
                    if (_spinnerDuration.Value != (decimal)Convert.ToInt32(_spanTime.TotalMinutes))
                    {
                        _spinnerDuration.SetValue(Convert.ToInt32(_spanTime.TotalMinutes), false);
                    }
                }
            }
            finally
            {
                inSetApptLength = false;
            }
        }

        /// <summary>
        /// Repeats SetApptLength's date-and-time build but only reports the result. An end at or
        /// before the start, e.g. 10:00 to 10:00, shows an error and returns false. SaveData calls
        /// this after the base save.
        /// </summary>
        private bool IsValidApptLength()
        {
            int year = _findDateAppt.DateTimeValue.Year;
            int month = _findDateAppt.DateTimeValue.Month;
            int day = _findDateAppt.DateTimeValue.Day;

            DateTime _startTime = new DateTime(year, month, day, _timePickerStart.Value.Hour, _timePickerStart.Value.Minute, 0);
            DateTime _endTime = new DateTime(year, month, day, _timePickerEnd.Value.Hour, _timePickerEnd.Value.Minute, 0);

            TimeSpan _spanTime = _endTime.Subtract(_startTime);

            if (_spanTime.TotalMinutes <= 0)
            {
                MessageBox.Show(this, "The ending time must be after the starting time!", "Invalid End Time", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;

            }

            return true;
        }


        /// <summary>
        /// Offers to realign the appointment's provider and service site with the calendar's
        /// provider for the start time and its default service site. Nothing happens without a
        /// calendar or when StartDateTime is DBNull.
        /// </summary>
        void ResetProviderServiceSite()
        {
            if (_appointment.Calendar != null && !_appointment.IsDBNullValue("StartDateTime"))
            {
                // Continues only when the calendar yields a provider for that start or has a
                // default service site.
                if (_appointment.Calendar.CalendarUtilities.GetProviderUid(_appointment.StartDateTime) != Guid.Empty ||
                    _appointment.Calendar.DefaultServiceSiteUid != Guid.Empty)
                {
                    // providerUid can be Guid.Empty when only the default service site passed the
                    // test above; the billing-provider step below checks the new ProviderUid for
                    // that case.
                    Guid providerUid = _appointment.Calendar.CalendarUtilities.GetProviderUid(_appointment.StartDateTime);

                    // A provider reset is offered only when the appointment already has a provider
                    // and it differs from the calendar's. An empty provider is not prompted for.
                    bool resetProvider = providerUid != _appointment.ProviderUid && _appointment.ProviderUid != Guid.Empty;
                    // A service site reset is offered when the calendar has a default that differs
                    // from the current site, including when the current site is empty.
                    bool resetServiceSite = _appointment.Calendar.DefaultServiceSiteUid != Guid.Empty && _appointment.Calendar.DefaultServiceSiteUid != _appointment.ServiceSiteUid;

                    // The prompt text follows the three combinations; when neither flag is set it
                    // stays empty and no dialog appears.
                    string questionMessage = "";
                    if (resetProvider && !resetServiceSite)
                    {
                        questionMessage = "Do you want to reset default provider from calendar?";
                    }
                    else if (!resetProvider & resetServiceSite)
                    {
                        questionMessage = "Do you want to reset default service site from calendar?";
                    }
                    else if (resetProvider & resetServiceSite)
                    {
                        questionMessage = "Do you want to reset default provider and service site from calendar?";
                    }

                    if ((resetProvider | resetServiceSite) && questionMessage != "")
                    {
                        // Only a Yes answer changes anything; No leaves both values as they are.
                        if (MessageBox.Show(questionMessage, "Confirm Calendar Synchronization", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            if (resetProvider)
                            {
                                _appointment.ProviderUid = providerUid;

                                findProvider.LoadData(); // preserve FindTextControl/Entity object state

                                // The billing provider follows the new provider: the provider's
                                // DefaultBillingProviderUid when set, otherwise the provider
                                // itself.
                                if (_appointment.ProviderUid != Guid.Empty)
                                {
                                    if (_appointment.Provider.DefaultBillingProviderUid != Guid.Empty)
                                    {
                                        _appointment.BillingProviderUid = _appointment.Provider.DefaultBillingProviderUid;
                                    }
                                    else
                                    {
                                        _appointment.BillingProviderUid = providerUid;
                                    }
                                }
                                
                                findBillingProvider.LoadData(); // preserve FindTextControl/Entity object state
                            }

                            if (resetServiceSite)
                            {
                                // The service site is assigned on the entity only; no lookup
                                // control is reloaded for it here.
                                _appointment.ServiceSiteUid = _appointment.Calendar.DefaultServiceSiteUid;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Informational message shown by SaveData when the patient case has expired; SaveData then
        /// returns false.
        /// </summary>
        private void ShowCaseExpirationMessage()
        {
            MessageBox.Show("The authorization date for the patient case is or will be expired on the appointment date. " +
                "Select an appointment date prior to the case authorization expiration or modify the authorization expiration date for the case.",
                "Patient Case Authorization Expiration", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Ordered save pipeline; the first failing check returns false. Before the base save it
        /// checks that the room and service site match, any cancellation charge, that a date is
        /// present and that the case has not expired. After it, it checks schedule type against
        /// appointment type, the length and provider participation. It then adjusts fields, saves
        /// related data and notifies. The telehealth license check runs after the related saves, so
        /// moving steps changes what has already been written when it fails.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!ValidateRoomServiceSiteInSyncWithAppointmentServiceSite())
            {
                return false;
            }

            // Runs only when the status changed; a true result from the cancellation-charge check
            // stops the save.
            if (_appointment.AppointmentStatusChanged && PatientContextMenu.CancelChangeIfDueToCancelationCharge(_appointment.Context, _appointment, _appointment.AppointmentStatusUid))
            {
                return false;
            }
            // Both DateTime.MinValue and empty text count as a missing date; focus moves to the
            // date field.
            if (_findDateAppt.DateTimeValue == DateTime.MinValue || string.IsNullOrEmpty(_findDateAppt.Text))
            {
                MessageBox.Show("You must enter a value into the field Appointment Date.", "Required Field Error",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _findDateAppt.Focus();
                return false;
            }

            if (_controlPatientCaseReferral.CaseExpired(_findDateAppt.DateTimeValueNull, true, false))
            {
                ShowCaseExpirationMessage();
                return false;
            }

            // The base save runs with the caller's bypass flag; a false result aborts before any
            // appointment-specific checks.
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }

            // Runs only when a type is chosen. A group-visit schedule needs a GroupVisit type, and
            // patient visits and blocking events need a non-group type. Other schedule types are
            // not checked.
            if (_appointment.AppointmentTypeUid != Guid.Empty)
            {
                switch (_appointment.ScheduleType)
                {
                    case AppointmentBase.ScheduleTypes.GroupVisit:
                        if (!_appointment.AppointmentType.GroupVisit)
                        {
                            MessageBox.Show(this, "Appointment Type needs to be a Group Visit.", "Invalid End Time", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FindAppointmentType.Focus();
                            return false;
                        }
                        break;
                    case AppointmentBase.ScheduleTypes.PatientVisit:
                    case AppointmentBase.ScheduleTypes.BlockingEvent:
                        if (_appointment.AppointmentType.GroupVisit)
                        {
                            MessageBox.Show(this, "Appointment Type needs to be a non-Group Visit.", "Invalid End Time", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            FindAppointmentType.Focus();
                            return false;
                        }
                        break;
                }
            }

            if (!IsValidApptLength())
            {
                return false;
            }

            // A true result from ProviderNonParticipation stops the save.
            if (ProviderNonParticipation())
            {
                return false;
            }

            // The call confirmation status is cleared when there is no phone or the schedule is an
            // Event, BlockingEvent or GroupVisit.
            if (_appointment.Phone == null || _appointment.ScheduleType == AppointmentBase.ScheduleTypes.Event || _appointment.ScheduleType == AppointmentBase.ScheduleTypes.BlockingEvent || _appointment.ScheduleType == AppointmentBase.ScheduleTypes.GroupVisit)
            {
                _appointment.CallConfirmStatus = null;
            }

            // The patient uid is put in the context's ExtendedProperties under AuditPatientUid
            // only for a live, attached appointment that has a patient.
            if (!_appointment.IsDeleted && !_appointment.IsDetached && _appointment.Patient != null)
            {
                _appointment.Context.ExtendedProperties["AuditPatientUid"] = _appointment.Patient.PersonUid;
            }

            // New appointments get TriggerOverride true, but the switch below sets it false for
            // any canceled status, so a new canceled appointment ends with false.
            if (IsNewAppointment)
            {
                _appointment.TriggerOverride = true;
            }

            // A switch on a bool with only the true case acts as an if.
            switch (_appointment.AppointmentStatus.IsCanceledStatus)
            {
                case true:
                    _appointment.TriggerOverride = false;
                    break;
            }

            // The authorization code is chosen from the patient case by the appointment's start
            // date.
            if (_appointment.PatientCaseUid != Guid.Empty)
            {
                _appointment.AuthorizationCode = _appointment.PatientCase.SelectAuthorizationCode(_appointment.StartDateTime.Date);
            }

            // The waiting list, resource and recall saves run in this order, after every
            // validation except the telehealth license check.
            SaveAppointmentToWaitingList();

            SaveResourceAppointment();

            SavePatientRecall();

            // A canceled appointment sends a "remove" notification carrying its uid; any other
            // sends a general notification with no uid.
            if (_appointment.AppointmentStatus.IsCanceledStatus)
            {
                cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ViewFindAppointmentClipboard), Guid.Empty, _appointment.AppointmentUid, "remove");
            }
            else
            {
                // if appointment(s) show up on clipboard, new will show up, modified will be updated, deleted will be removed, no notification will not be generated
                cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(ViewFindAppointmentClipboard), Guid.Empty);
            }

            // For a copy, everything from the last "(copy in progress)" marker onward is cut from
            // Notes. For example, "Follow up (copy in progress)" becomes "Follow up ". Null notes
            // give -1 and are left alone.
            if (isCopy)
            {
                int copyMarkerIndex = _appointment.Notes?.LastIndexOf("(copy in progress)") ?? -1;
                if (copyMarkerIndex >= 0)
                {
                    _appointment.Notes = _appointment.Notes.Substring(0, copyMarkerIndex);
                }
            }

            _appointment.ReferralSrcUid = findTextControlReferralSrc.SelectedGuid;

            // A video room without a telehealth license stops the save at this late point.
            if (IsVideoRoom() && !HasTelehealthLicense(false))
            {
                return false;
            }

            // Need to call this before we update visit dates, otherwise it will blow out the patient case due to not having a referring provider
            _inviteToCallAppointmentParticipants.UpdateParticipants();

            // Visit dates are synced only when the application setting is on, and only after
            // participants are updated.
            if (cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.SyncDateOfServiceWithFutureAppointmentDate)
            {
                _appointment.UpdateVisitDates();
            }

            return true;
        }

        /// <summary>
        /// Reports a conflict only when the appointment's service site, its room and the room's
        /// service site are all set and the two sites differ; any empty value passes.
        /// </summary>
        private bool ValidateRoomServiceSiteInSyncWithAppointmentServiceSite()
        {
            if (_appointment.ServiceSiteUid != Guid.Empty &&
                _appointment.RoomUid != Guid.Empty &&
                _appointment.Room.ServiceSiteUid != Guid.Empty &&
                _appointment.Room.ServiceSiteUid != _appointment.ServiceSiteUid)
            {
                MessageBox.Show("Room service site must match the appointment service site", "Room Service Site Conflict", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// This method sets certain control's displaying depends on schedule type.
        /// </summary>
        /// <param name="scheduleType">AppointmentStatus ScheduleType.</param>
        public void SetControlDisplay(AppointmentBase.ScheduleTypes scheduleType)
        {
            // Each case sets which fields are usable for that schedule type and clears the values
            // that do not apply, both in the controls and, where DataObject exists, in the data
            // object. A type with no case leaves the controls unchanged.
            switch (scheduleType)
            {
                case AppointmentBase.ScheduleTypes.PatientVisit:
                    controlPhoneSms.Enabled = true;
                    _labelPhone.Enabled = true;
                    _labelPhoneType.Enabled = true;

                    findApptType.Label.Enabled = true;
                    findApptType.Enabled = true;
                    // The Blocking and GroupVisit keys in the type lookup's ControlContext are set
                    // per schedule type; a patient visit removes both.
                    findApptType.ControlContext.Remove("Blocking");
                    findApptType.ControlContext.Remove("GroupVisit");
                    _buttonFindApptSlot.Enabled = true;

                    findPatient.Label.Enabled = true;
                    findPatient.Enabled = true;

                    findProvider.Label.Enabled = true;
                    findProvider.Enabled = true;

                    findBillingProvider.Label.Enabled = true;
                    findBillingProvider.Enabled = true;

                    buttonWaitingList.Enabled = true;
                    findWaitingList.Label.Enabled = true;
                    findWaitingList.Enabled = true;

                    _controlPatientCaseReferral.Enabled = true;

                    SetConfirmationCallControlVisibility(true);

                    findServiceSite.Enabled = true;
                    _findFinancialCenter.Enabled = true;

                    // When confirmations are enabled and nothing is selected yet, a fixed
                    // confirmation item is preselected by Guid and the control is marked modified.
                    if (AppointmentConfirmationEnabled && _findTextConfirmationCall.SelectedItems.Count == 0)
                    {
                        _findTextConfirmationCall.LoadData(new Guid("20AF514B-517B-4419-88C9-6725B2469989"));
                        _findTextConfirmationCall.Modified = true;
                    }
                    break;

                // An Event clears appointment type, patient and provider in the data object.
                // Billing provider and waiting list are only cleared in their controls.
                case AppointmentBase.ScheduleTypes.Event:
                    findApptType.Label.Enabled = false;
                    findApptType.Enabled = false;
                    findApptType.ControlContext.Remove("Blocking");
                    findApptType.ControlContext.Remove("GroupVisit");
                    findApptType.Text = "";
                    if (DataObject != null)
                    {
                        DataObject.SetProperty(findApptType.ColumnName, null);
                        DataObject.SetProperty(findPatient.ColumnName, null);
                        DataObject.SetProperty(findProvider.ColumnName, null);
                    }

                    controlPhoneSms.Enabled = false;
                    _labelPhone.Enabled = false;
                    _labelPhoneType.Enabled = false;

                    _buttonFindApptSlot.Enabled = false;

                    findPatient.Label.Enabled = false;
                    findPatient.Enabled = false;
                    findPatient.Text = "";

                    findProvider.Label.Enabled = false;
                    findProvider.Enabled = false;
                    findProvider.Text = "";

                    findBillingProvider.Label.Enabled = false;
                    findBillingProvider.Enabled = false;
                    findBillingProvider.Text = "";

                    buttonWaitingList.Enabled = false;
                    findWaitingList.Label.Enabled = false;
                    findWaitingList.Enabled = false;
                    findWaitingList.Text = "";

                    SetConfirmationCallControlVisibility(false);

                    // The financial center is enabled while an empty selection is filled with the
                    // main financial center, then disabled below, so an Event ends with the field
                    // filled but read-only.
                    _findFinancialCenter.Enabled = true;
                    if (_findFinancialCenter.SelectedGuid == Guid.Empty)
                    {
                        _findFinancialCenter.SetSelectedItem(SystemGuid.MainFinancialCenterUid);
                    }

                    findServiceSite.Enabled = false;
                    _findFinancialCenter.Enabled = false;

                    _controlPatientCaseReferral.Enabled = false;
                    // The case/referral control is reloaded after being disabled, and the phone
                    // and phone type are cleared.
                    _controlPatientCaseReferral.LoadData();
                    controlPhoneSms.TextPhone = "";
                    controlPhoneSms.PhoneTypeFindTextControl.Clear();
                    break;

                // A blocking event keeps the appointment type, flagging the lookup with Blocking,
                // and clears patient and provider. Unlike Event, the financial center stays
                // enabled.
                case AppointmentBase.ScheduleTypes.BlockingEvent:
                    controlPhoneSms.Enabled = false;
                    _labelPhone.Enabled = false;
                    _labelPhoneType.Enabled = false;

                    findApptType.Label.Enabled = true;
                    findApptType.Enabled = true;
                    findApptType.ControlContext.Add("Blocking", true);
                    findApptType.ControlContext.Remove("GroupVisit");
                    _buttonFindApptSlot.Enabled = false;

                    findPatient.Label.Enabled = false;
                    findPatient.Enabled = false;
                    findPatient.Text = "";
                    if (DataObject != null)
                    {
                        DataObject.SetProperty(findPatient.ColumnName, null);
                        DataObject.SetProperty(findProvider.ColumnName, null);
                    }

                    findProvider.Label.Enabled = false;
                    findProvider.Enabled = false;
                    findProvider.Text = "";

                    findBillingProvider.Label.Enabled = false;
                    findBillingProvider.Enabled = false;
                    findBillingProvider.Text = "";

                    buttonWaitingList.Enabled = false;
                    findWaitingList.Label.Enabled = false;
                    findWaitingList.Enabled = false;
                    findWaitingList.Text = "";

                    SetConfirmationCallControlVisibility(false);

                    findServiceSite.Enabled = false;

                    _controlPatientCaseReferral.Enabled = false;

                    _findFinancialCenter.Enabled = true;
                    if (_findFinancialCenter.SelectedGuid == Guid.Empty)
                    {
                        _findFinancialCenter.SetSelectedItem(SystemGuid.MainFinancialCenterUid);
                    }

                    _controlPatientCaseReferral.LoadData();
                    controlPhoneSms.TextPhone = "";
                    controlPhoneSms.PhoneTypeFindTextControl.Clear();
                    break;

                // A group visit clears only the patient and keeps provider, billing provider and
                // service site usable. It ends by loading provider defaults after the other
                // controls are set.
                case AppointmentBase.ScheduleTypes.GroupVisit:
                    controlPhoneSms.Enabled = false;

                    findApptType.Label.Enabled = true;
                    findApptType.Enabled = true;
                    findApptType.ControlContext.Remove("Blocking");
                    findApptType.ControlContext.Add("GroupVisit", true);
                    _buttonFindApptSlot.Enabled = true;

                    findPatient.Label.Enabled = false;
                    findPatient.Enabled = false;
                    findPatient.Text = "";
                    if (DataObject != null)
                    {
                        DataObject.SetProperty(findPatient.ColumnName, null);
                    }

                    findProvider.Label.Enabled = true;
                    findProvider.Enabled = true;

                    findBillingProvider.Label.Enabled = true;
                    findBillingProvider.Enabled = true;

                    buttonWaitingList.Enabled = false;
                    findWaitingList.Label.Enabled = false;
                    findWaitingList.Enabled = false;
                    findWaitingList.Text = "";

                    SetConfirmationCallControlVisibility(false);

                    findServiceSite.Enabled = true;
                    _findFinancialCenter.Enabled = true;

                    _controlPatientCaseReferral.Enabled = false;
                    _controlPatientCaseReferral.LoadData();
                    controlPhoneSms.TextPhone = "";
                    controlPhoneSms.PhoneTypeFindTextControl.Clear();
                    LoadProviderDefaults();
                    break;

            }
        }

        /// <summary>
        /// If override this method, make sure _appointment_Updated event to be fire.
        /// </summary>
        public void AttachAppointmentUpdateHandler()
        {
            // Records the patient uid present when the handler is attached, or Guid.Empty when
            // there is no appointment.
            _patientUidSeen = _appointment != null ? _appointment.PatientUid : Guid.Empty;
            AttachEntityObjectUpdateEventHandler(_appointment, _appointment_Updated);
        }

        /// <summary>
        /// If override "AttachAppointmentUpdateHandler()", should make sure "DetachAppointmentUpdatedHandler()" will work as well.
        /// </summary>
        public void DetachAppointmentUpdatedHandler()
        {
            DetachEntityObjectUpdateEventHandler();
        }

        //
        // event handler methods
        //
        private void _spinnerDuration_ValueChanged(object sender, EventArgs e)
        {
            // Moves EndDateTime to start plus spinner minutes, e.g. a 9:00 start with 45 gives
            // 9:45. It writes only when the value differs.
            if (_appointment.EndDateTime != _appointment.StartDateTime.AddMinutes((double)_spinnerDuration.Value))
            {
                _appointment.EndDateTime = _appointment.StartDateTime.AddMinutes((double)_spinnerDuration.Value);
            }
        }

        private void _textBoxReason_TextBoxChanged(object sender, EventArgs e)
        {
            // The reason is stored trimmed of leading and trailing whitespace.
            _appointment.Reason = _textBoxReason.Text.Trim();
        }

        private void findApptType_SelectionChanged(object sender, EventArgs e)
        {
            // Looks up the type selected in the sending control; when found, its Duration becomes
            // the spinner value.
            ListAppointmentTypeFactory factory = new ListAppointmentTypeFactory(DataObject.Context);
            ListAppointmentType appointmentType = factory.FindObject(((FindTextControl)sender).SelectedGuid);

            if (appointmentType != null)
            {
                _spinnerDuration.Value = appointmentType.Duration;
            }


            // Choosing the telemedicine type while a non-video room is selected switches to the
            // system video room. The room handler is then invoked directly with null arguments so
            // its logic runs.
            if (findApptType.SelectedGuid == SystemGuid.ListAppointmentType_Telemedicine && !IsVideoRoom())
            {
                _findTextRoom.SetSelectedItem(systemDefinedVideoRoom);
                _findTextRoom_SelectionChanged(null, null);

            }


            // Called whether or not the type lookup found a type.
            OnSliderAttributeChanged();
        }

        /// <summary>
        /// With a video room it may clear the room when the patient is not eligible, then updates
        /// the license warning. Otherwise it clears TelehealthStatus and removes the telehealth
        /// warnings.
        /// </summary>
        private void ManageTelemedicineEncounterIndicator()
        {
            if (IsVideoRoom())
            {
                if (OkToSetTelehealthCheckbox() == false)
                {
                    _findTextRoom.Clear();
                    _appointment.Room = null;
                }

                WarnIfProviderNotLicensedForTelehealth();
                return;
            }

            _appointment.TelehealthStatus = null;
            RemoveTelehealthWarnings();
        }

        private void WarnIfProviderNotLicensedForTelehealth()
        {
            // The warning is added or removed under one key, so the list tracks the current room
            // and license state on each call.
            if (IsVideoRoom() && !HasTelehealthLicense(true))
            {
                _controlWarning.WarningList.AddWarning("TelehealthNotLicensedWarning", TelehealthProviderNotLicensedWarning);
            }
            else
            {
                _controlWarning.WarningList.RemoveWarning("TelehealthNotLicensedWarning");
            }
        }

        /// <summary>
        /// True only when a room is selected and its RoomType equals VideoCall; no selection gives
        /// false. The selected entity is cast to ViewFindRoom.
        /// </summary>
        private bool IsVideoRoom()
        {
            if (_findTextRoom.SelectedEntityObject == null)
            {
                return false;
            }
            
            ViewFindRoom room = (ViewFindRoom)_findTextRoom.SelectedEntityObject;

            if (room.RoomType == (int)ListRoom.RoomTypes.VideoCall)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// With no patient there is nothing to check, so it returns true. A missing date of birth
        /// or zip code shows an error and returns false. No unblocked email or text-capable phone
        /// only adds a warning and still returns true.
        /// </summary>
        private bool OkToSetTelehealthCheckbox()
        {
            if (_appointment.PatientUid == Guid.Empty)
            {
                return true;
            }

            if (HasRequiredConfigurationForTelehealthAppointment() == false)
            {
                MessageBox.Show(this, "Patient's Date of Birth and Zip Code are required for a telehealth appointment.  An appointment cannot be scheduled for this patient.", "Select Patient Error");
                return false;
            }

            if (HasAtLeastOneUnblockedEmailAddressOrPhoneNumberThatSupportsTextMessages(_appointment.Patient.Person) == false)
            {
                _controlWarning.WarningList.AddWarning("TelehealthAppointmentWarning", TelehealthAppointmentRequiresPhoneOrEmailWarning);
            }
            
            return true;
        }
    }
}
