/*
 * Keeps the resource appointments linked to the edited appointment in line with the calendars
 * chosen in the resource calendar finder, and checks schedule times before saving. The
 * parameterless UpdateResourceAppointment loads the relations where this appointment is the main
 * side. It then creates new ones, reconciles the existing ones, or, when this appointment is
 * itself a resource appointment, deletes the link after a date change or cancellation.
 * Reconciliation updates relations already on a selected calendar, moves other relations onto
 * selected calendars that still lack one, deletes the rest, and creates resource appointments for
 * any calendars left over. Validation checks the main appointment's calendar, time and allocated
 * or blocked template slots through message boxes, optionally recording slot exclusions, then
 * repeats the time check for each resource calendar and deletes links to calendars no longer
 * listed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using System.Text;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Misc;
using System.ComponentModel;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public partial class ControlAppointment : PrmDOUserControl
    {
        /// <summary>
        /// Copies the scheduling fields of _appointment onto the resource appointment of one
        /// relation and puts it on calendar racUid; a relation already marked deleted is left as it
        /// is. The reconciliation overload calls it both for relations already on a selected
        /// calendar and for relations moved onto a new one.
        /// </summary>
        private void UpdateResourceAppointment(Guid racUid, RelAppointmentResourceAppointment orara)
        {
            if (!orara.IsDeleted)
            {
                orara.ResourceAppointment.CalendarUid = racUid;
                orara.ResourceAppointment.AppointmentTypeUid = _appointment.AppointmentTypeUid;
                orara.ResourceAppointment.StartDateTime = _appointment.StartDateTime;
                orara.ResourceAppointment.EndDateTime = _appointment.EndDateTime;
                orara.ResourceAppointment.AppointmentStatusUid = _appointment.AppointmentStatusUid;
                orara.ResourceAppointment.ProviderUid = _appointment.ProviderUid;
                orara.ResourceAppointment.Phone.CopyFrom(_appointment.Phone);
                // The reason is rebuilt each time rather than appended to: for a main reason of
                // Follow-up the result is Follow-up, then "; ", then the base reason text.
                orara.ResourceAppointment.Reason = _appointment.Reason + "; " + this.buildResourceAppointmentBaseReason();
                orara.ResourceAppointment.PatientCaseUid = _appointment.PatientCaseUid;
                orara.ResourceAppointment.ServiceSiteUid = _appointment.ServiceSiteUid;
                orara.ResourceAppointment.FinancialCenterUid = _appointment.FinancialCenterUid;
            }
        }


        /// <summary>
        /// Reconciles the relations in oraral with the calendars now selected in
        /// _findTextResourceCalendar in three passes: match by calendar, reuse or delete the
        /// relations the named query returns, then create resource appointments for calendars still
        /// unmatched.
        /// </summary>
        private void UpdateResourceAppointment(Neo.Core.ObjectContext objectContext, IEntityObjectList<RelAppointmentResourceAppointment> oraral)
        {
            // A finder that was changed and now holds no selection drops every resource
            // appointment. An unmodified empty finder falls through and runs the passes with no
            // selected calendars.
            if (_findTextResourceCalendar.Modified && _findTextResourceCalendar.SelectedGuids.Length == 0)
            {
                ResourceAppointment_Deleted(oraral);
                return;
            }

            RelAppointmentResourceAppointment orara = null;
            // racList collects selected calendars that have no relation yet; its entries are later
            // overwritten with Guid.Empty when a reused relation takes them.
            ArrayList racList = new ArrayList();
            foreach (Guid racUid in _findTextResourceCalendar.SelectedGuids)
            {
                // Only the first relation found on a calendar is matched, and it is updated in
                // place.
                orara = oraral.FindFirst("ResourceAppointment.CalendarUid={0}", racUid);
                if (null == orara)
                {
                    racList.Add(racUid); // because an appointment can be scheduled on many Calendar at a time, so create ResourceAppointment if there is no orara for this calendar
                }
                else
                {
                    UpdateResourceAppointment(racUid, orara); // for each newnly fetched ResourceAppointment, update it to correct CalendarUid, while delete ResourceAppointments deleted
                }
            }

            Guid apptUid = _appointment.AppointmentUid;
            ViewResourceAppointmentFactory vraf = new ViewResourceAppointmentFactory(this.DataObject.Context);
            // The selected calendar uids are passed as the quoted, comma-separated string built by
            // ResourceCalendarUidsToString; each returned row names a relation to reuse or delete.
            IEntityObjectList<ViewResourceAppointment> vraList = vraf.FetchEntityList("LoadResourceAppointmentNotInSet", "@AppointmentUid", apptUid,
                                                                                        "ResourceCalendarUids", ResourceCalendarUidsToString(_findTextResourceCalendar.SelectedItems));
            if (vraList.Count > 0)
            {
                RelAppointmentResourceAppointmentFactory RelAppointmentResourceAppointmentFactory = new RelAppointmentResourceAppointmentFactory(DataObject.Context);

                bool useRacList = racList.Count > 0;
                int racIndex = 0;
                foreach (ViewResourceAppointment vra in vraList)
                {
                    useRacList = racIndex < racList.Count;
                    // The relation is looked up in the loaded list first and then through a
                    // factory on the same context, so a row whose relation is not in oraral is
                    // still handled; a row with no relation at all is skipped.
                    orara = oraral.FindObject(vra.RelAppointmentResourceAppointmentUid) as RelAppointmentResourceAppointment;
                    if (null == orara)
                    {
                        orara = RelAppointmentResourceAppointmentFactory.FindObject(vra.RelAppointmentResourceAppointmentUid);
                    }

                    // Example: calendars A, B and C are selected and relations exist on A, X and
                    // Y. A is updated in the first pass and racList becomes [B, C]. If the query
                    // returns X then Y, X moves to B (racList [Empty, C]) and Y moves to C, so
                    // nothing is created. If only X is returned, C is created at the end.
                    if (null != orara)
                    {
                        // if racList.Count>0 then set the new racUid; otherwise set the current calendar uid
                        // please note: there is no way to change the AppointmentType in scheduler appointment screen, so the calendar that changed must be one of the resource calendar
                        if (useRacList || orara.ResourceAppointment.HasChanges || orara.IsCreated)
                        {
                            // The new calendars in racList are used in order, one for each reused
                            // relation. Once every entry of racList is used, useRacList is false
                            // for the remaining relations.
                            Guid racUid = useRacList ? (Guid)racList[racIndex] : orara.ResourceAppointment.CalendarUid;
                            UpdateResourceAppointment(racUid, orara);
                            if (useRacList)
                            {
                                // Writing Guid.Empty keeps racIndex and racList aligned and tells
                                // the final loop not to create a second resource appointment for
                                // that calendar.
                                racList[racIndex++] = Guid.Empty; //updated, so clear it
                            }
                        }
                        else
                        {
                            // Once racList is used up, a relation whose resource appointment is
                            // unchanged and not newly created is deleted.
                            ResourceAppointment_Deleted(orara);
                        }
                    }
                }
            }

            // Calendars still holding a real Guid got no reused relation and need a new resource
            // appointment.
            foreach (Guid racUid in racList)
            {
                if (!racUid.Equals(Guid.Empty))  //if an item is not updated, create a new one for it
                {
                    CreateResourceAppointment(racUid, DataObject.Context);
                }
            }
        }

        /// <summary>
        /// Update resource appointment based on appointment this appointment is created or updated
        /// </summary>	
        private void UpdateResourceAppointment()
        {
            // Nothing is done when the edited appointment is deleted.
            if (!_appointment.IsDeleted)
            {
                Guid apptUid = _appointment.AppointmentUid;
                IEntityObjectList<RelAppointmentResourceAppointment> oraral = ResourceAppointmentList(this.DataObject.Context, apptUid);
                // With no relations yet, they are created only if the calendar selection was
                // touched. Otherwise the last branch checks whether this appointment is itself the
                // resource appointment of another one.
                if (oraral.Count == 0 && _findTextResourceCalendar.Modified)
                {
                    CreateResourceAppointment();
                }
                else if (oraral.Count > 0)
                {
                    UpdateResourceAppointment(this.DataObject.Context, oraral);
                }
                else
                {
                    // Finds the relation whose ResourceAppointmentUid is this appointment's uid;
                    // null means this appointment is not a resource appointment.
                    RelAppointmentResourceAppointment orara = ResourceAppointment(this.DataObject.Context, apptUid);

                    if (null != orara && !orara.IsDeleted)
                    {
                        // delete the resource appointment if the appointment was changed and this appt was on a calendar resource.
                        var olddate = System.DateTime.Parse(_appointment.StartDateTime.ToShortDateString());
                        // Both dates go through ToShortDateString and Parse, which drops the time
                        // of day. Moving 9:00 to 14:00 on the same day keeps the link, while a
                        // different day or a canceled status deletes it.
                        var newdate = System.DateTime.Parse(orara.Appointment.StartDateTime.ToShortDateString());
                        if (!olddate.Equals(newdate) || this._appointment.AppointmentStatus.IsCanceledStatus)
                        {
                            orara.Delete();
                        }
                    } // if appt is found

                }
            }
        }

        /// <summary>
        /// Delete a resource appointment, it should never be used when appointment is changed
        /// </summary>
        /// <param name="orara"></param>
        private void ResourceAppointment_Deleted(RelAppointmentResourceAppointment orara)
        {
            // Relations already marked deleted are skipped, so calling this again for the same
            // relation does nothing.
            if (!orara.IsDeleted)
            {
                orara.Delete();
            }
        }

        /// <summary>
        /// Delete the resource appointment which are not shown anymore
        /// </summary>
        /// <param name="oraral"></param>
        private void ResourceAppointment_Deleted(IEntityObjectList<RelAppointmentResourceAppointment> oraral)
        {
            // Deletes every relation in the list through the single-relation overload.
            foreach (RelAppointmentResourceAppointment orara in oraral)
            {
                ResourceAppointment_Deleted(orara);
            }
        }

        /// <summary>
        /// Load the resource appointment relation of a resource appointment.
        /// </summary>
        /// <param name="AppointmentUid"></param>
        /// <returns></returns>
        private RelAppointmentResourceAppointment ResourceAppointment(Neo.Core.ObjectContext objectContext, Guid AppointmentUid)
        {
            // Returns the first relation whose ResourceAppointmentUid matches, that is, where the
            // given appointment is the resource side.
            RelAppointmentResourceAppointmentFactory f = new RelAppointmentResourceAppointmentFactory(objectContext);
            return f.FindFirst("ResourceAppointmentUid={0}", AppointmentUid);
        }

        private IEntityObjectList<RelAppointmentResourceAppointment> ResourceAppointmentList(Neo.Core.ObjectContext objectContext, Guid AppointmentUid)
        {
            // Returns all relations whose AppointmentUid matches, that is, where the given
            // appointment is the main side; the list may be empty.
            RelAppointmentResourceAppointmentFactory f = new RelAppointmentResourceAppointmentFactory(objectContext);
            return f.Find("AppointmentUid={0}", AppointmentUid);
        }

        /// <summary>
        /// Builds the calendar list for the query: two selected items give 'guid1','guid2' with no
        /// spaces, and an empty selection gives an empty string.
        /// </summary>
        private static string ResourceCalendarUidsToString(SelectedItemsCollection SelectedCalendars)
        {
            StringBuilder sb = new StringBuilder();
            foreach (SelectedItem si in SelectedCalendars)
            {
                if (sb.Length > 0)
                {
                    sb.Append(",");
                }
                sb.Append("'" + si.GuidKey.ToString() + "'");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns _appointment.ResourceAppointment, read inside a child object context of the
        /// parent form; the unload scope and the context are both disposed before returning.
        /// </summary>
        private string ResourceAppointment(RelAppointmentResourceAppointment orara)
        {
            string resourceAppointment = "";
            {
                using (Neo.Core.ObjectContext objectContext = ParentDOForm.GetChildObjectContext())
                {
                    // apptUid is the other side of the relation: the main appointment when the
                    // current one is the resource side, otherwise the resource appointment.
                    Guid apptUid = _appointment.AppointmentUid.Equals(orara.ResourceAppointmentUid) ? orara.AppointmentUid : orara.ResourceAppointmentUid;
                    // The unload scope is nested inside the child context, so it ends before the
                    // context is disposed.
                    using (new Neo.Core.Util.ObjectContextUnloadType(objectContext, typeof(RelAppointmentResourceAppointment)))
                    {
                        var oraral = ResourceAppointmentList(objectContext, apptUid);
                        resourceAppointment = _appointment.ResourceAppointment;                        
                    }
                }
            }

            return resourceAppointment;
        }

        /// <summary>
        /// Checks one appointment's calendar and time with the user and returns false as soon as a
        /// check fails or the user declines; true lets saving go on. It is used for the main
        /// appointment and for each resource appointment.
        /// </summary>
        private bool ValidateScheduleTime(Appointment oa)
        {
            // An inactive calendar is a hard stop with no choice offered.
            if (oa.Calendar.Inactive)
            {
                MessageBox.Show(this, "This appointment cannot be scheduled on an inactive calendar!", "Schedule Inactive Calendar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (!oa.ScheduledInFuture && oa.AppointmentStatus.IsScheduledStatus)
            {
                // Past times are questioned only for appointments in a scheduled status, and the
                // default button is No.
                if (MessageBox.Show(this, "The time you've chosen for this appointment has passed.\n\nAre you sure you want to do this?"
                    , "Scheduled Time in Past", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    return false;
                }
            }
            // The office-hours check runs even after the user accepted a past time, so both
            // warnings can appear in turn.
            if (!oa.ScheduledInOfficeHours && MessageBox.Show(this, "The time you've chosen for this appointment is outside the calendar's office hours.\n\nAre you sure you want to do this?"
                    , "Scheduled Time Outside Office Hours", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return false;
            }

            // Earlier slot exclusions of this appointment are deleted before the slots are
            // fetched, and before any dialog below, whatever the user then answers.
            DeleteOverride(oa.Context, oa.AppointmentUid);

            // slotList holds the allocated or blocked template slots between the appointment's
            // start and end on its calendar; null or empty means no conflict.
            List<TemplateDaySlot> slotList = ListCalendar.InAllocatedBlockedTime(oa.Context, oa.CalendarUid, oa.StartDateTime, oa.EndDateTime);
            if (slotList != null && slotList.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("The time you've chosen for this appointment conflicts with the following allocated/blocked slots.").AppendLine();
                bool hasEntries = false;
                // allCannotOverridable starts as whether the user holds the appointmentoverbook
                // right and is cleared by any listed blocking slot. It ends true only when the
                // right is held and no listed slot blocks.
                bool allCannotOverridable = PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "appointmentoverbook", true);
                foreach (TemplateDaySlot slot in slotList)
                {
                    // Slots of the appointment's own type are never reported as conflicts.
                    if (slot.AppointmentTypeUid != oa.AppointmentTypeUid)
                    {
                        bool nojoin = false;
                        // A slot of another type is also ignored when a slot of the appointment's
                        // type starts at the same time. Example: slots for types T1 and T2 at 9:00
                        // with an appointment of type T2 list nothing, while a lone T1 slot at
                        // 9:00 would be listed.
                        foreach (TemplateDaySlot tempSlot in slotList)
                        {
                            if (tempSlot.AppointmentTypeUid == oa.AppointmentTypeUid
                                && tempSlot.StartTime == slot.StartTime)
                            {
                                nojoin = true;
                                break;
                            }
                        }
                        if (!nojoin)
                        {
                            hasEntries = true;
                            // A single listed blocking slot is enough to refuse the whole booking.
                            allCannotOverridable &= !slot.Blocking;
                            if (slot.Blocking)
                            {
                                sb.AppendFormat("Blocking {0} {1}", slot.AppointmentType, slot.StartDateTime.ToShortTimeString());
                            }
                            else
                            {
                                sb.AppendFormat("{0} {1}", slot.AppointmentType, slot.StartDateTime.ToShortTimeString());
                            }
                            sb.AppendLine();
                        }
                    }
                }

                // Every conflict was excused by the rules above, so the appointment passes with no
                // prompt.
                if (!hasEntries)
                {
                    return true;
                }
                else if (!allCannotOverridable)
                {
                    // Reached when the user lacks the overbook right or a listed slot is blocking:
                    // the listed slots are shown and the booking is refused.
                    sb.AppendLine().AppendLine("One of the blocked slots cannot be overridden, so this appointment cannot be booked");
                    MessageBox.Show(this, sb.ToString(), "Schedule Time Blocked");
                    return false;
                }


                // Yes records exclusions and passes. No passes without them, booking alongside the
                // slots. Cancel fails.
                sb.AppendLine().AppendLine("If you want to override the allocated/blocked slots select Yes.  If you want to book in addition to the allocated/blocked slots select No.  Otherwise select Cancel?");
                DialogResult dr = MessageBox.Show(this, sb.ToString(), "Schedule Time Blocked", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Cancel)
                {
                    return false;
                }
                else if (dr == DialogResult.Yes)
                {
                    // One exclusion is created for every slot in slotList, including slots that
                    // were not listed. Each is tied to this appointment's uid, which is what
                    // DeleteOverride finds on the next check.
                    RelCalendarTemplateHeadDaySlotExcludeFactory excFactory = new RelCalendarTemplateHeadDaySlotExcludeFactory(oa.Context);
                    foreach (TemplateDaySlot slot in slotList)
                    {
                        var relCalendarTemplateHeadDaySlotExclude = excFactory.CreateObject();
                        relCalendarTemplateHeadDaySlotExclude.RelCalendarCalendarTemplateHeadUid = slot.RelCalendarCalendarTemplateHeadUid;
                        relCalendarTemplateHeadDaySlotExclude.Date = slot.StartDateTime.Date;
                        // The exclusion starts at the later of the two start times, and takes the
                        // appointment's duration when it fits in the slot, otherwise null.
                        // Example: a slot at 9:00 with duration 60 and an appointment at 9:15 with
                        // duration 30 give start 9:15, duration 30; duration 90 gives null.
                        relCalendarTemplateHeadDaySlotExclude.StartTime = oa.StartTime < slot.StartTime ? slot.StartTime : oa.StartTime;
                        relCalendarTemplateHeadDaySlotExclude.DurationNull = oa.Duration <= slot.Duration ? (short?)oa.Duration : null;
                        relCalendarTemplateHeadDaySlotExclude.AppointmentTypeUid = slot.AppointmentTypeUid;
                        relCalendarTemplateHeadDaySlotExclude.AppointmentUid = oa.AppointmentUid;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Validate booking is overridable before saving
        /// </summary>
        /// <returns>true if it's need to save otherwise set false</returns>
        private bool ValidateBookingIsOverridable()
        {
            // BookingMsg stays empty, so the prompt begins with the fixed overlap text.
            string BookingMsg = string.Empty;
            using (Neo.Core.ObjectContext myContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // When a slot of the appointment's own type covers its time, no overbooking is
                // involved: TriggerOverride is cleared and saving may proceed.
                if (CheckForAllocatedAppointment(myContext, _appointment))
                {
                    _appointment.TriggerOverride = false;
                    return true;
                }

                // Only calendars at booking level 2, and only users with the appointmentoverbook
                // right, can confirm an overbooking; every other case shows a refusal and returns
                // false.
                if (_appointment.Calendar.BookingLevel == 2 &&
                    PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "appointmentoverbook", true))
                {
                    // Yes clears TriggerOverride and returns true; No and Cancel both return
                    // false.
                    DialogResult dr = MessageBox.Show(null, BookingMsg + "This appointment overlaps with the following item(s): Event\r\nDo you still want to book this appointment?", "Confirm Appointment Booking", MessageBoxButtons.YesNoCancel);
                    if (dr == DialogResult.Yes)
                    {
                        _appointment.TriggerOverride = false;
                        return true; //Should save
                    }
                    else if (dr == DialogResult.No)
                    {
                        return false;// Should not books but come back edit it.
                    }
                    else if (dr == DialogResult.Cancel)
                    {
                        return false;
                    }
                }
                else
                {
                    MessageBox.Show(null, "Overbooking permissions not allowed", MessageBoxButtons.OK);
                    return false;
                }
            }
            // Reached only if the dialog returns something other than Yes, No or Cancel.
            return true;
        }

        /// <summary>
        /// If appointment is updated the exception record needs to be deleted.
        /// Otherwise the relcalendartemplateheaddayslotexclude record will notallow the appointment
        /// to be updated.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="appointmentUid"></param>        
        private void DeleteOverride(Neo.Core.ObjectContext context, Guid appointmentUid)
        {
            RelCalendarTemplateHeadDaySlotExcludeFactory f = new RelCalendarTemplateHeadDaySlotExcludeFactory(context);
            Neo.Core.IEntityObjectList<RelCalendarTemplateHeadDaySlotExclude> exceptions = f.Find("AppointmentUid={0}", appointmentUid);
            // Walks backwards so that, if Delete takes an item out of the list, the indices still
            // to visit stay valid.
            for (int i = exceptions.Count - 1; i >= 0; i--)
            {
                exceptions[i].Delete();
            }
        }

        /// <summary>
        /// Validates the schedule time of the appointment and of its resource appointments
        /// </summary>
        /// <returns></returns>
        private bool ValidateScheduleTime()
        {
            // The resource appointments are checked only when the main appointment passes.
            bool isValidated = false;
            isValidated = ValidateScheduleTime(_appointment);
            if (!isValidated)
            {
                return false;
            }

            return ValidateResourceAppointments();
        }

        /// <summary>
        /// Makes sure a relation and a resource appointment exist for each calendar in
        /// ResourceCalendarUids, rechecks their time when the main schedule time changed, and
        /// deletes relations for calendars no longer listed.
        /// </summary>
        private bool ValidateResourceAppointments()
        {
            List<Guid> relAppointmentResourceAppointmentUidList = new List<Guid>();
            RelAppointmentResourceAppointmentFactory RelAppointmentResourceAppointmentFactory = new RelAppointmentResourceAppointmentFactory(_appointment.Context);
            foreach (Guid calUid in ResourceCalendarUids)
            {
                // An existing relation is matched by main appointment and resource calendar.
                RelAppointmentResourceAppointment ora = RelAppointmentResourceAppointmentFactory.FindFirst("AppointmentUid={0} AND ResourceAppointment.CalendarUid={1}", _appointment.AppointmentUid, calUid);
                if (ora == null)
                {
                    ora = RelAppointmentResourceAppointmentFactory.CreateObject() as RelAppointmentResourceAppointment;
                    ora.AppointmentUid = _appointment.AppointmentUid;
                    // A missing relation gets a clone of the main appointment moved onto the
                    // resource calendar, so each resource appointment is a separate object.
                    Appointment ra = _appointment.Clone() as Appointment; //create a cloned object, each resource appointment should be separated
                    ra.CalendarUid = calUid;

                    // Override all OB2 calendar time validations
                    if (ra.Calendar.BookingLevel == 1)
                    {
                        ra.TriggerOverride = true;
                    }

                    // Linking by uid is what makes ora.ResourceAppointment below resolve to the
                    // clone.
                    ora.ResourceAppointmentUid = ra.AppointmentUid;
                }

                // Resource appointments are rechecked only when the main time changed. A failure
                // returns at once, leaving the relations created so far in the context and
                // skipping the cleanup loop.
                if (this._appointment.ScheduledTimeChanged && !ValidateScheduleTime(ora.ResourceAppointment))
                {
                    return false;
                }

                // The collected uids mark the relations to keep.
                relAppointmentResourceAppointmentUidList.Add(ora.RelAppointmentResourceAppointmentUid);
            }

            // Walks the appointment's relations backwards and deletes each one not kept, resource
            // appointment first; the reverse order keeps indices valid if a deleted relation
            // leaves the collection.
            for (int i = _appointment.RelAppointmentResourceAppointmentAppointment.Count - 1; i >= 0; i--)
            {
                RelAppointmentResourceAppointment rel = _appointment.RelAppointmentResourceAppointmentAppointment[i];
                if (!relAppointmentResourceAppointmentUidList.Contains(rel.RelAppointmentResourceAppointmentUid))
                {
                    rel.ResourceAppointment.Delete();
                    rel.Delete();
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when some allocated or blocked slot in the appointment's time range has the
        /// appointment's own type; an empty slot list gives false.
        /// </summary>
        private bool CheckForAllocatedAppointment(Neo.Core.ObjectContext objectContext, Appointment appointment)
        {
            List<TemplateDaySlot> slotList = ListCalendar.InAllocatedBlockedTime(objectContext, appointment.CalendarUid, appointment.StartDateTime, appointment.EndDateTime);
            foreach (TemplateDaySlot slot in slotList)
            {
                if (slot.AppointmentTypeUid == appointment.AppointmentTypeUid)
                {
                    return true;
                }
            }
            return false;
        }

        private Neo.Core.IEntityObjectList<ViewResourceAppointment> _viewResourceAppointmentList
        {
            get
            {
                // Each read runs the LoadResourceAppointment query again for the appointment's
                // uid; the as cast yields null if the result is another list type.
                return DataObject.Context.FetchEntityList("LoadResourceAppointment", "@Uid", _appointment.AppointmentUid) as Neo.Core.IEntityObjectList<ViewResourceAppointment>;
            }
        }

        private bool AppointmentConfirmationEnabled
        {
            // Read from the current user's practice settings on every access, with no caching.
            get { return PrmApplication.ApplicationContext.CurrentUser.GetPracticeSetting<bool>("AppointmentConfirmationEnabled"); }
        }

        private void OnReferralSrcChangedNotify(Guid referralSourceUid)
        {
            // Raised only when a handler is attached, with this control as sender.
            if (this.ReferralSourceChanged != null)
            {
                ReferralSourceChanged(this, referralSourceUid);
            }
        }

        /// <summary>
        /// Shows the free-slot search dialog and, when the user confirms a slot, moves the
        /// appointment onto that slot's calendar and times and sets its type; the dialog is
        /// disposed in every case.
        /// </summary>
        private void FindAppointmentSlot(PrmDataObject dataObject, bool IsApproxSearch, int ApptFindValue, string ApptFindTimeFrame)
        {
            FormFindAppointmentSlot dialog = null;
            try
            {
                dialog = new FormFindAppointmentSlot(dataObject, IsApproxSearch, ApptFindValue, ApptFindTimeFrame);
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    _appointment.CalendarUid = dialog.SelectedAppointmentFreeTimeSlot.CalendarUid;
                    _appointment.StartDateTime = dialog.SelectedAppointmentFreeTimeSlot.StartDateTime;
                    _appointment.EndDateTime = dialog.SelectedAppointmentFreeTimeSlot.EndDateTime;

                    // The date field shows the new start in short date format.
                    _findDateAppt.Text = _appointment.StartDateTime.ToString("d");
                    // A slot with no appointment type clears the type, then falls back to the type
                    // picked in findApptType, whose duration also goes into the duration spinner.
                    if (dialog.SelectedAppointmentFreeTimeSlot.AppointmentTypeUid == Guid.Empty)
                    {
                        _appointment.SetProperty("AppointmentTypeUid", null);
                        if (findApptType.SelectedGuid != Guid.Empty)
                        {
                            ListAppointmentTypeFactory f = new ListAppointmentTypeFactory(this.DataObject.Context);
                            ListAppointmentType slot = f.FindObject(findApptType.SelectedGuid);
                            if (null != slot)
                            {
                                _appointment.AppointmentTypeUid = findApptType.SelectedGuid;
                                _spinnerDuration.Value = slot.Duration;
                            }
                        }
                    }
                    else
                    {
                        // Do not clear the appointment type. 
                        // There is no access to start times or durations in approximate search.  Only
                        // primary and secondary reasons.
                        _appointment.AppointmentTypeUid = dialog.SelectedAppointmentFreeTimeSlot.AppointmentTypeUid;
                    }
                    ((PrmButton)this.ParentForm.AcceptButton).Enabled = true;
                }

            }
            finally
            {
                // Dispose is skipped when the dialog was never created or is already disposed.
                if (null != dialog && !dialog.IsDisposed)
                {
                    dialog.Dispose();
                }
            }
        }
    }
}
