/*
 * Handles the appointment editor's patient, date, calendar, waiting list and confirmation call
 * events. Each handler writes the change into the shared _appointment object, then reloads the
 * child controls that depend on it (phone, time pickers, referral source, recalls, case) and
 * usually raises SliderAttributeChanged. Handlers return early while _appointment is still null,
 * before InitDOControl binds it. Picking a waiting list entry sets _bFromWaitingList, which
 * SaveAppointmentToWaitingList reads at save time so the appointment is not put on a list again.
 * DateTimeChange uses _inStartDateTimeUpdate to block re-entry while it moves the start and end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    /// <summary>
    /// Handlers of the appointment's patient, date, calendars, waiting list and confirmation call
    /// fields.
    /// </summary>
    public partial class ControlAppointment
    {
        /// <summary>
        /// An appointment without a contact phone takes the patient's first phone (Phone1 to
        /// Phone4) that has a number. Nothing happens before an appointment with a patient is bound.
        /// </summary>
        private void SetPhoneToPrefered()
        {
            if (_appointment == null || _appointment.PatientUid == Guid.Empty || _appointment.Patient == null)
                return;
            if (!string.IsNullOrEmpty(_appointment.Phone.PhoneNumber))
                return;

            Person person = _appointment.Patient.Person;
            // The first match in Phone1 to Phone4 order wins, and a phone with a number but no
            // phone type is skipped. Example: Phone1 empty, Phone2 numbered but untyped, Phone3
            // numbered and typed gives Phone3.
            Phone preferred = new[] { person.Phone1, person.Phone2, person.Phone3, person.Phone4 }
                .FirstOrDefault(p => p != null && !string.IsNullOrEmpty(p.PhoneNumber) && p.PhoneTypeUid != Guid.Empty);
            if (preferred == null)
                return;

            _appointment.Phone.PhoneNumber = preferred.PhoneNumber;
            _appointment.Phone.PhoneTypeUid = preferred.PhoneTypeUid;
            _appointment.Phone.PhoneType = preferred.PhoneType;
            // The SMS phone control is reloaded only once it is bound, so it shows the copied
            // number.
            if (controlPhoneSms.DataObject != null)
                controlPhoneSms.LoadData();
        }

        /// <summary>
        /// A new date moves the start and end to that day, keeping their times and the length.
        /// </summary>
        private void DateTimeChange(object sender, EventArgs e)
        {
            // Returns while the update below is running, and when the date field is empty.
            if (_inStartDateTimeUpdate || _appointment == null || !_findDateAppt.DateTimeValueNull.HasValue)
                return;

            DateTime date = _findDateAppt.DateTimeValue.Date;
            // On the same day there is nothing to move, so the pickers are not reloaded and no
            // slider event is raised.
            if (date == _appointment.StartDateTime.Date)
                return;

            _inStartDateTimeUpdate = true;
            try
            {
                // The length is taken before the start moves. Example: 9:00 to 9:45 moved to
                // Wednesday gives Wednesday 9:00 to 9:45, and an end past midnight stays on the
                // next day.
                TimeSpan length = _appointment.EndDateTime - _appointment.StartDateTime;
                _appointment.StartDateTime = date + _appointment.StartDateTime.TimeOfDay;
                _appointment.EndDateTime = _appointment.StartDateTime + length;
                _timePickerStart.LoadData();
                _timePickerEnd.LoadData();
                SetApptLength();
            }
            finally
            {
                // Cleared in finally, so a failing picker load cannot leave later date changes
                // ignored.
                _inStartDateTimeUpdate = false;
            }

            // The case expiry is checked against the new date only after the move is done.
            if (_controlPatientCaseReferral.CaseExpired(_findDateAppt.DateTimeValueNull, true, false))
            {
                ShowCaseExpirationMessage();
            }
            OnSliderAttributeChanged();
        }

        /// <summary>
        /// The chosen patient becomes the appointment's patient; the waiting list, phone, referral
        /// source, recalls, case and confirmation call follow the patient.
        /// </summary>
        private void findPatient_SelectionChanged(object sender, EventArgs e)
        {
            if (_appointment == null)
                return;

            // Written only on a real change, so reselecting the same patient leaves the field
            // alone.
            if (_appointment.PatientUid != findPatient.SelectedGuid)
                _appointment.PatientUid = findPatient.SelectedGuid;
            bool hasPatient = findPatient.SelectedGuid != Guid.Empty;

            findWaitingList.Enabled = hasPatient;
            // With no patient, the shown phone is cleared; SetPhoneToPrefered below returns at
            // once for an empty patient, so nothing refills it.
            if (!hasPatient)
            {
                controlPhoneSms.TextPhone = "";
                controlPhoneSms.PhoneTypeFindTextControl.Clear();
            }

            // These run after PatientUid is set because each one reads the appointment's patient.
            SetPhoneToPrefered();
            LoadReferralSource();
            LoadPatientRecall();
            _controlPatientCaseReferral.LoadData();
            SetConfirmationCallControlVisibility(hasPatient);
            // Restarts the insurance participation check, which also removes the previous
            // patient's warning.
            SetProviderNonParticipating();
        }

        /// <summary>
        /// Shared by the primary and the resource calendar. Choosing another primary calendar
        /// shows that calendar's notes once and takes it for the appointment.
        /// </summary>
        private void _findTextCalendar_SelectionChanged(object sender, EventArgs e)
        {
            if (_appointment == null)
                return;

            // A resource calendar change, or an emptied primary calendar, only raises the slider
            // event below.
            if (sender == _findTextCalendar && _findTextCalendar.SelectedGuid != Guid.Empty)
            {
                Guid calendarUid = _findTextCalendar.SelectedGuid;
                if (_appointment.CalendarUid != calendarUid)
                    _appointment.CalendarUid = calendarUid;

                // Only the last alerted calendar is remembered, so switching A to B and back to A
                // shows A's notes again.
                if (calendarUid != lastAlertedCalendarUid)
                {
                    lastAlertedCalendarUid = calendarUid;
                    ListCalendar calendar = new ListCalendarFactory(_appointment.Context).FindObject(calendarUid);
                    if (calendar != null && !string.IsNullOrWhiteSpace(calendar.Notes))
                    {
                        MessageBox.Show(this, calendar.Notes, calendar.Name, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                // The time zone follows the newly chosen calendar.
                SetTimeZone();
            }

            OnSliderAttributeChanged();
        }

        /// <summary>
        /// "From Waiting List": picks one of the patient's open waiting list entries and fills the
        /// appointment from it. The entry is removed once the appointment is saved.
        /// </summary>
        private void _buttonWaitingList_Click(object sender, EventArgs e)
        {
            if (_appointment == null || _appointment.PatientUid == Guid.Empty)
            {
                MessageBox.Show(this, "Select a patient first.", "From Waiting List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ObjectContext context = _appointment.Context;
            var entries = new List<RelWaitingListWaitingListDetail>();
            // Open entries are active details not yet tied to an appointment. A detail on two
            // lists yields two relation rows, so it is offered once per list.
            foreach (WaitingListDetail detail in new WaitingListDetailFactory(context).Find("PatientUid = {0} AND Inactive = 0 AND AppointmentUid = NULL", _appointment.PatientUid))
            {
                foreach (RelWaitingListWaitingListDetail rel in detail.RelWaitingListWaitingListDetailWaitingListDetail)
                    entries.Add(rel);
            }

            if (entries.Count == 0)
            {
                MessageBox.Show(this, "The patient has no open waiting list entries.", "From Waiting List", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A single entry is taken without asking; a null from the dialog means the user
            // cancelled.
            RelWaitingListWaitingListDetail chosen = entries.Count == 1 ? entries[0] : ChooseWaitingListEntry(entries);
            if (chosen == null)
                return;

            // These fields record the chosen entry for the save; _bFromWaitingList makes
            // SaveAppointmentToWaitingList skip adding the appointment to a list.
            m_orwlwld = chosen;
            m_owld = chosen.WaitingListDetail;
            _relWaitingListDetailUid = chosen.RelWaitingListWaitingListDetailUid;
            _waitingListDetailUid = chosen.WaitingListDetailUid;
            _bFromWaitingList = true;
            _bWaitingListClicked = true;

            // Only values the entry actually holds overwrite the appointment; empty ones keep what
            // is already set.
            if (m_owld.AppointmentTypeUid != Guid.Empty)
            {
                findApptType.LoadData(m_owld.AppointmentTypeUid);
                _appointment.AppointmentTypeUid = m_owld.AppointmentTypeUid;
            }
            if (m_owld.ProviderUid != Guid.Empty)
            {
                findProvider.LoadData(m_owld.ProviderUid);
                // Runs the provider selection handler as if the user had picked the provider.
                findProvider_SelectionChanged(this, EventArgs.Empty);
            }
            if (m_owld.ServiceSiteUid != Guid.Empty)
            {
                _appointment.ServiceSiteUid = m_owld.ServiceSiteUid;
                findServiceSite.LoadData(m_owld.ServiceSiteUid);
            }
            if (!string.IsNullOrEmpty(m_owld.Notes))
            {
                _appointment.Reason = m_owld.Notes;
                _textBoxReason.Text = m_owld.Notes;
            }

            findWaitingList.LoadData(chosen.WaitingListUid, chosen.WaitingList.Name);
            // Marks the editor as changed, since the fields above were set in code.
            Modified = true;
        }

        private RelWaitingListWaitingListDetail ChooseWaitingListEntry(List<RelWaitingListWaitingListDetail> entries)
        {
            // The list items are added in the same order as entries, so SelectedIndex maps
            // straight back to an entry.
            using (var form = new Form { Text = "From Waiting List", StartPosition = FormStartPosition.CenterParent, Size = new Size(480, 320), MinimizeBox = false, MaximizeBox = false })
            using (var list = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false })
            using (var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom, Height = 30 })
            {
                foreach (RelWaitingListWaitingListDetail rel in entries)
                {
                    WaitingListDetail detail = rel.WaitingListDetail;
                    string when = detail.StartDateTimeNull.HasValue ? detail.StartDateTime.ToString("g") + " " : string.Empty;
                    list.Items.Add(rel.WaitingList.Name + ": " + when + detail.Notes);
                }
                // The first entry is preselected, so pressing OK without a click returns it.
                list.SelectedIndex = 0;
                list.DoubleClick += (s, a) => form.DialogResult = DialogResult.OK;
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                // Closing the dialog any other way returns null, which the caller treats as
                // cancel.
                return form.ShowDialog(this) == DialogResult.OK && list.SelectedIndex >= 0 ? entries[list.SelectedIndex] : null;
            }
        }

        private void _findTextWaitingList_SelectionChanged(object sender, EventArgs e)
        {
            Modified = true;
        }

        /// <summary>
        /// Puts the appointment on the waiting list chosen in the waiting list field, unless the
        /// appointment came from a waiting list entry or is already on that list.
        /// </summary>
        private void SaveAppointmentToWaitingList()
        {
            Guid waitingListUid = findWaitingList.SelectedGuid;
            // Nothing is added for an appointment taken from a waiting list, with no list chosen,
            // or without a patient.
            if (_bFromWaitingList || waitingListUid == Guid.Empty || _appointment.PatientUid == Guid.Empty)
                return;

            ObjectContext context = _appointment.Context;
            // If a detail for this appointment is already on the chosen list, nothing is added.
            // Being on a different list does not stop a new entry.
            foreach (WaitingListDetail existing in new WaitingListDetailFactory(context).Find("AppointmentUid = {0}", _appointment.AppointmentUid))
            {
                if (existing.RelWaitingListWaitingListDetailWaitingListDetail.Cast<RelWaitingListWaitingListDetail>().Any(r => r.WaitingListUid == waitingListUid))
                    return;
            }

            // The detail copies the appointment's patient, provider, site, type, times and reason,
            // and stays linked to the appointment through AppointmentUid.
            WaitingListDetail detail = context.CreateObject<WaitingListDetail>();
            detail.PatientUid = _appointment.PatientUid;
            detail.ProviderUid = _appointment.ProviderUid;
            detail.ServiceSiteUid = _appointment.ServiceSiteUid;
            detail.AppointmentTypeUid = _appointment.AppointmentTypeUid;
            detail.StartDateTime = _appointment.StartDateTime;
            detail.EndDateTime = _appointment.EndDateTime;
            detail.Notes = _appointment.Reason;
            detail.AppointmentUid = _appointment.AppointmentUid;
            detail.CreatedDateTime = DateTime.Now;

            // The relation row is what places the detail on the chosen list.
            RelWaitingListWaitingListDetail rel = context.CreateObject<RelWaitingListWaitingListDetail>();
            rel.WaitingListUid = waitingListUid;
            rel.WaitingListDetailUid = detail.WaitingListDetailUid;
        }

        /// <summary>
        /// Shows what the confirmation call system reported for the appointment.
        /// </summary>
        private void _linkLabelConfirmationCall_Click(object sender, EventArgs e)
        {
            // A null appointment or an empty status detail both show the fallback text.
            string detail = _appointment == null ? null : _appointment.CallConfirmStatusDetail;
            MessageBox.Show(this, string.IsNullOrEmpty(detail) ? "There are no confirmation call details for this appointment." : detail,
                "Confirmation Call", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
