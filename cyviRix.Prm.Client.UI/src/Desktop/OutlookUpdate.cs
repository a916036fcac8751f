/*
 * Copies appointments from the application database into an Outlook calendar, then removes linked
 * Outlook items once they are old enough, using settings read from the attributes of an
 * outlookSync XML element. UpdateAppointments takes a per-instance lock and calls
 * UpdateOutlookAppointments. That method builds the calendar and user-defined-data filters and
 * turns the configured future time span into a day count. For each changed appointment it then
 * creates, updates or deletes the matching Outlook item. OutlookSynchronized records link each
 * appointment and user to the Outlook EntryID, and their newest LastModifiedDate marks the last
 * sync. When a past time span is configured, RemoveOldAppontments then deletes linked items that
 * started before a computed cutoff, and errors for one item are shown, logged and skipped.
 */
using System;
using System.Xml;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Runtime.InteropServices;
using log4net;
using System.IO;
using System.Globalization;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public class OutlookUpdate
    {
        /// <summary>
        /// Holding the instance lock stops two sync runs on the same OutlookUpdate object from
        /// mixing their Outlook and database work. Separate instances each have their own _object,
        /// so they do not block each other.
        /// </summary>
        public void UpdateAppointments(ObjectContext objectContext, XmlElement outlookSync, Guid personUid)
        {
            lock (_object)
            {
                UpdateOutlookAppointments(objectContext, outlookSync, personUid);
            }
        }

        /// <summary>
        /// Shared logger that every catch block in this class passes to LogException.
        /// </summary>
        public static ILog log = cyviRix.Framework.Util.Logging.MyLogger;

        /// <summary>
        /// Lock target for UpdateAppointments. It is private, so no outside code can lock on it.
        /// </summary>
        private Object _object = new Object();

        private void UpdateOutlookAppointments(ObjectContext objectContext, XmlElement outlookSync, Guid personUid)
        {
            string[] calendarLst = null;
            // If the CalendarUid attribute is missing, GetAttribute returns an empty string and
            // Split gives one empty element, which the check below treats as no calendars.
            calendarLst = outlookSync.GetAttribute("CalendarUid").Split(',');

            string CalendarQry = "(";
            if (!String.IsNullOrEmpty(calendarLst[0]))
            {
                for (int i = 0; i < calendarLst.Length; i++)
                {
                    // Each single quote is doubled so the uid stays inside its quoted literal.
                    // Example: uids a,b build "( CalendarUid = 'a' Or  CalendarUid = 'b' Or ".
                    CalendarQry = CalendarQry + " CalendarUid = '" + calendarLst[i].Replace("'", "''") + "' Or ";
                }
                // Cutting three characters removes the trailing "Or " but keeps its leading space,
                // so the example becomes "( CalendarUid = 'a' Or  CalendarUid = 'b' " before the
                // closing parenthesis is added.
                CalendarQry = CalendarQry.Substring(0, CalendarQry.Length - 3);
                CalendarQry += ")";
            }
            string[] duDataLst = null;
            // SyncData lists the user-defined data entries that choose which fields fill the
            // subject, location and body of patient visits below.
            duDataLst = outlookSync.GetAttribute("SyncData").Split(',');

            string duDataQry = "";
            if (!String.IsNullOrEmpty(duDataLst[0]))
            {
                for (int i = 0; i < duDataLst.Length; i++)
                {
                    duDataQry = duDataQry + " UserDefinedDataUid = '" + duDataLst[i].Replace("'", "''") + "' Or ";
                }
                // Built the same way as the calendar filter but without parentheses, because it is
                // used alone as the whole query for udList.
                duDataQry = duDataQry.Substring(0, duDataQry.Length - 3);
            }

            // new Guid throws on a missing or badly formed attribute. This happens outside any try
            // block, so the exception leaves UpdateAppointments and no appointment is synced.
            Guid timeSpanFutureUid = new Guid(outlookSync.GetAttribute("CalendarSyncTimeSpanUid"));
            string sProfileToSync = outlookSync.GetAttribute("ProfileToSync");
            // RemoveFromOutlookAfter holds the uid of the past time span. Guid.Empty here skips
            // the old-appointment removal at the end.
            Guid iTimespanPast = new Guid(outlookSync.GetAttribute("RemoveFromOutlookAfter"));
            Int32 remindMin = 0;
            // Reminders are used only when RemindAppointment is present and converts to true.
            // Otherwise remindMin stays 0, which later turns the reminder off.
            if (!String.IsNullOrEmpty(outlookSync.GetAttribute("RemindAppointment")) && Convert.ToBoolean(outlookSync.GetAttribute("RemindAppointment")))
            {
                remindMin = Convert.ToInt32(outlookSync.GetAttribute("RemindAppointmentMins"));
            }
            // Find the days to sync new appointments
            ViewTimeSpanFuture ts = new ViewTimeSpanFutureFactory(objectContext).FindObject(timeSpanFutureUid);
            XmlDocument timeSpanData = new XmlDocument();
            // The root element of the time span's DataXml carries quantity and unitUid attributes.
            // The unit's list entry Val then selects a case below.
            timeSpanData.LoadXml(ts.DataXml);

            Int32 tsFutureQuantity = Convert.ToInt32(timeSpanData.DocumentElement.Attributes.GetNamedItem("quantity").Value);
            Guid tsFutureUnitUid = new Guid(timeSpanData.DocumentElement.Attributes.GetNamedItem("unitUid").Value);

            Int32 futureSyncDays = 0;
            ListMisc tsFutureUnitUid_type = new ListMiscFactory(objectContext).FindObject(tsFutureUnitUid);
            string tsFutureUnitValue = tsFutureUnitUid_type.Val;

            // Turns quantity and unit into a number of days ahead. Example: "week" with quantity 2
            // gives 14, and "day" with quantity 5 gives 5. An unknown unit leaves 0, so the
            // start-time window in the query below is empty.
            switch (tsFutureUnitValue)
            {
                case "month":
                    DateTime newDate = DateTime.Now;
                    newDate = newDate.AddMonths(tsFutureQuantity);
                    TimeSpan tsFutureMonth = newDate.Subtract(DateTime.Now);
                    futureSyncDays = tsFutureMonth.Days;
                    break;
                case "year":
                    DateTime newDate2 = DateTime.Now;
                    newDate2 = newDate2.AddYears(tsFutureQuantity);
                    TimeSpan tsFutureyear = newDate2.Subtract(DateTime.Now);
                    futureSyncDays = tsFutureyear.Days;
                    break;
                case "week":
                    futureSyncDays = tsFutureQuantity * 7;
                    break;
                // This case ignores the quantity and counts days from now to the last day of the
                // current quarter. On 15 May, for example, the end is 30 June.
                case "quarter":
                    DateTime firstDayQtr;
                    if (DateTime.Now.Month <= 3)
                        firstDayQtr = new DateTime(DateTime.Now.Year, 3, 31);
                    else if (DateTime.Now.Month <= 6)
                        firstDayQtr = new DateTime(DateTime.Now.Year, 6, 30);
                        else if (DateTime.Now.Month <= 9)
                            firstDayQtr = new DateTime(DateTime.Now.Year, 9, 30);
                        else
                            firstDayQtr = new DateTime(DateTime.Now.Year, 12, 31);
                    TimeSpan tsFuturequart = firstDayQtr.Subtract(DateTime.Now);
                    futureSyncDays = tsFuturequart.Days;
                    break;
                case "day":
                    futureSyncDays = tsFutureQuantity;
                    break;
                default:
                    break;
            }

            // Start processing syncing the appointments
            //  Only grab the appointments that match the outlook sync CalendarUid and are
            //      with in the future time span.
            IEntityObjectList<ListUserDefinedData> udList = null;
            if (!String.IsNullOrEmpty(duDataQry))
                udList = new ListUserDefinedDataFactory(objectContext).Find(duDataQry);

            // Loads all link records for this user with the newest modification first, so element
            // 0 holds the last sync time.
            IEntityObjectList<OutlookSynchronized> apptOLSList = new OutlookSynchronizedFactory(objectContext).Find("UserUid = {0}", personUid);
            apptOLSList.Sort("LastModifiedDate", SortDirection.Descending);
            // With no link records, the far-past date lets every appointment pass the
            // LastModifiedDate filter, so a first run syncs everything in the window.
            DateTime lasthSyncDateTime = apptOLSList.Count > 0 ? apptOLSList[0].LastModifiedDate : DateTime.Parse("1875-01-01");
            // The window end is taken in UTC, like the UtcNow lower bound in the query below.
            DateTime synDaysDateTime = DateTime.UtcNow.AddDays(futureSyncDays);

            // The round-trip "O" format gives ISO 8601 text for the query string.
            string LastSyncDateTimestr = lasthSyncDateTime.ToString("O");
            string synDaysDateTimestr = synDaysDateTime.ToString("O");

            // Selects only appointments in the chosen calendars that start between now and the
            // window end and were modified after the last sync. Unchanged appointments are
            // skipped.
            IEntityObjectList<Appointment> apptLst = new AppointmentFactory(objectContext).Find(CalendarQry + " and StartDateTime > '" + DateTime.UtcNow.ToString("O") + "' and StartDateTime < '" + synDaysDateTimestr + "' and LastModifiedDate > '" + LastSyncDateTimestr + "'");

            foreach (Appointment apptObj in apptLst)
            {
                try
                {
                    // The flag is true when any OUTLOOK process is running. In that case the
                    // running instance is reused and left open.
                    bool userClosedOutlok = UserOutlookIsOpen();
                    Outlook.Application oApp = null;
                    Outlook.NameSpace oNS = null;
                    if (userClosedOutlok == true)
                    {
                        oApp = Marshal.GetActiveObject("Outlook.Application") as Outlook.Application;
                    }
                    else
                    {
                        // Otherwise a new instance is started and logged on to the configured
                        // profile without a dialog. A non-null oNS marks that this iteration owns
                        // the instance and must log off and close it at the end. Because this sits
                        // inside the loop, it repeats for each appointment.
                        ShutdownOutlook();
                        oApp = new Outlook.Application();
                        oNS = oApp.GetNamespace("MAPI");
                        oNS.Logon(sProfileToSync, "", false, true);
                    }
                    Outlook.AppointmentItem newAppt = null;

                    // Looks up the stored EntryID that links this appointment to an Outlook item
                    // for this user.
                    OutlookSynchronized outlookSynchronized = new OutlookSynchronizedFactory(objectContext).FindFirst("AppointmentUid = {0} and UserUid = {1}", apptObj.AppointmentUid, personUid);
                    string oEntryID = null;

                    //get the  the appt entry id from the database.
                    if (outlookSynchronized != null)
                    {
                        oEntryID = outlookSynchronized.OutlookEntryID;

                        //try to retrieve the appointment item, using the entry id that we saved when the appointment was created
                        try
                        {
                            // GetItemFromID throws if the stored item no longer exists in Outlook.
                            // The exception is swallowed, newAppt stays null, and a fresh item is
                            // created below.
                            newAppt = (Outlook.AppointmentItem)oApp.Session.GetItemFromID(oEntryID, null);
                        }
                        catch (Exception)
                        {
                        }
                    }

                    //if the appointment could not be retrieved or this is a new appointment, then create a new one.
                    if (newAppt == null || outlookSynchronized == null)
                    {
                        // Covers both a first sync and an item that could not be found by its
                        // stored EntryID.
                        newAppt = (Outlook.AppointmentItem)oApp.CreateItem(Outlook.OlItemType.olAppointmentItem);
                    }

                    // Appointments that are canceled, or whose status hides them from the desktop,
                    // are deleted from Outlook. When no link existed, the item deleted is the
                    // blank one just created.
                    if (apptObj.AppointmentStatus.IsCanceledStatus || !(apptObj.AppointmentStatus.ShowOnDesktop))
                    {
                        newAppt.Delete();

                        if (outlookSynchronized != null)
                        {
                            // Removing the link record stops later runs from looking up the
                            // deleted Outlook item.
                            IEntityObjectList<OutlookSynchronized> outlookLst = new OutlookSynchronizedFactory(objectContext).Find("AppointmentUid = {0} and UserUid = {1}", apptObj.AppointmentUid, personUid);

                            if (outlookLst != null && outlookLst.Count > 0)
                            {
                                foreach (OutlookSynchronized oLS in outlookLst)
                                {
                                    if (oLS.AppointmentUid == apptObj.AppointmentUid && oLS.UserUid == personUid)
                                    {
                                        outlookSynchronized.Delete();
                                        objectContext.SaveChanges();
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        // Fills subject, location and body according to schedule type. For any
                        // other type the item keeps its existing text, which is blank for a new
                        // item.
                        switch (apptObj.ScheduleType)
                        {
                            case Appointment.ScheduleTypes.PatientVisit:
                                // The subject starts with the patient's ExternalID, and the
                                // SyncData entries then add to it. With both "Patient Name" and
                                // "Appointment Type" selected, either order gives "Type:
                                // ExternalID - FullName".
                                newAppt.Subject = apptObj.Patient.ExternalID;
                                //options for the appointment subject.
                                if (udList != null)
                                {
                                    foreach (ListUserDefinedData list_user in udList)
                                    {
                                        switch (list_user.Name)
                                        {
                                            case "Service Site Name":
                                                // The location is set only when "Service Site Name"
                                                // is among the selected entries. Otherwise a new
                                                // item keeps an empty location.
                                                newAppt.Location = apptObj.ServiceSite != null ? apptObj.ServiceSite.Name : "";
                                                break;
                                            case "Patient Name":
                                                if (apptObj.Patient != null)
                                                    newAppt.Subject += " - " + apptObj.Patient.Person.FullName;
                                                break;
                                            case "Appointment Notes":
                                                // The body is set only when "Appointment Notes" is
                                                // selected, and an empty Reason becomes an empty
                                                // string.
                                                newAppt.Body = !String.IsNullOrEmpty(apptObj.Reason) ? apptObj.Reason : "";
                                                break;
                                            case "Appointment Type":
                                                if (apptObj.AppointmentType != null)
                                                {
                                                    newAppt.Subject = String.Format("{0}: {1}", apptObj.AppointmentType.Name, newAppt.Subject);
                                                }
                                                break;
                                        }
                                    }
                                }
                                break;
                            case Appointment.ScheduleTypes.Event:
                                newAppt.Subject = String.Format("{0}", apptObj.AppointmentType.Name);
                                newAppt.Location = apptObj.ServiceSite == null ? "" : apptObj.ServiceSite.Name;
                                newAppt.Body = String.IsNullOrEmpty(apptObj.Reason) ? "" : apptObj.Reason;
                                break;
                            case Appointment.ScheduleTypes.BlockingEvent:
                                // The "(Blocking)" suffix lets blocking events be told apart from
                                // ordinary events of the same type in Outlook.
                                newAppt.Subject = String.Format("{0} (Blocking)", apptObj.AppointmentType.Name);
                                newAppt.Location = apptObj.ServiceSite == null ? "" : apptObj.ServiceSite.Name;
                                newAppt.Body = String.IsNullOrEmpty(apptObj.Reason) ? "" : apptObj.Reason;
                                break;
                            case Appointment.ScheduleTypes.GroupVisit:
                                // Group visits use the reason text as the subject and set no body.
                                newAppt.Subject = String.IsNullOrEmpty(apptObj.Reason) ? "" : apptObj.Reason;
                                newAppt.Location = apptObj.ServiceSite == null ? "" : apptObj.ServiceSite.Name;
                                break;
                        }
                        // Formatting to minutes and parsing back drops seconds and milliseconds.
                        // Both steps use the invariant culture so the month is always read first.
                        newAppt.Start = DateTime.Parse(apptObj.StartDateTime.ToString("MM/dd/yyyy HH:mm:00", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        newAppt.End = DateTime.Parse(apptObj.EndDateTime.ToString("MM/dd/yyyy HH:mm:00", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        // Every synced item is saved as a normal-importance, busy, non-meeting
                        // entry, whatever its schedule type.
                        newAppt.Importance = Outlook.OlImportance.olImportanceNormal;
                        // A remindMin of 0 turns the reminder off, and a positive value sets how
                        // many minutes before the start it fires.
                        if (remindMin > 0)
                        {
                            newAppt.ReminderMinutesBeforeStart = remindMin;
                        }
                        else
                        {
                            newAppt.ReminderSet = false;
                        }
                        newAppt.MeetingStatus = Outlook.OlMeetingStatus.olNonMeeting;
                        newAppt.BusyStatus = Outlook.OlBusyStatus.olBusy;
                        // Save gives a new item its EntryID, so the link record can only be filled
                        // in after this call.
                        newAppt.Save();

                        if (outlookSynchronized == null)
                        {
                            outlookSynchronized = new OutlookSynchronizedFactory(objectContext).CreateObject();
                            outlookSynchronized.AppointmentUid = apptObj.AppointmentUid;
                            outlookSynchronized.UserUid = personUid;
                            outlookSynchronized.OutlookEntryID = newAppt.EntryID;
                        }
                        else
                        {
                            // The EntryID differs when a new item replaced one that could not be
                            // retrieved, so the stored id is replaced with the new one.
                            if (outlookSynchronized.OutlookEntryID != newAppt.EntryID)
                            {
                                outlookSynchronized.OutlookEntryID = newAppt.EntryID;
                            }
                            // Setting LastModifiedDate in UTC moves the last-sync time that the
                            // next run reads from the newest link record.
                            outlookSynchronized.LastModifiedDate = DateTime.Now.ToUniversalTime();
                        }
                    }

                    // Saves this appointment's link changes before the next iteration, so an
                    // exception for a later appointment does not undo them.
                    objectContext.SaveChanges();
                    //need this for synching the outlook client
                    if (oNS != null)
                    {
                        // Only an instance started in this iteration is logged off and shut down.
                        // An instance the user already had open stays running.
                        oNS.Logoff();
                        oApp = null;
                        oNS = null;

                        // Shutdown outlook
                        ShutdownOutlook();
                    }
                }
                catch (FileNotFoundException fileEx)
                {
                    // A FileNotFoundException is reported as "Check outlook is Installed." with
                    // the original source, shown and logged. The loop then moves on to the next
                    // appointment.
                    Exception ex = new Exception("Check outlook is Installed.", fileEx.InnerException);
                    ex.Source = fileEx.Source;
                    ExceptionUI.DisplayException(ex);
                    cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ex);
                }
                catch (COMException ce)
                {
                    // A COM error whose message contains this identifier gets the same
                    // installation message. Any other COM error is shown and logged as it is.
                    if (ce.Message.Contains("{0006F03A-0000-0000-C000-000000000046}"))
                    {
                        Exception ex = new Exception("Check outlook is Installed.", ce.InnerException);
                        ex.Source = ce.Source;
                        ExceptionUI.DisplayException(ex);
                        cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ex);
                    }
                    else
                    {
                        ExceptionUI.DisplayException(ce);
                        cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ce);
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure is shown and logged, and only this appointment is skipped.
                    ExceptionUI.DisplayException(ex);
                    cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ex);
                }
            }

            #region DELETE OLD APPOINTMENTS

            // Remove appointments in the sync calendar that
            //  are older than the past time span.
            if (iTimespanPast != Guid.Empty)
            {
                ViewTimeSpanPast pt = new ViewTimeSpanPastFactory(objectContext).FindObject(iTimespanPast);
                XmlDocument pastTimeSpanData = new XmlDocument();
                pastTimeSpanData.LoadXml(pt.DataXml);

                Int32 daysOlder = 0;
                Int32 tsPastQuantity = Convert.ToInt32(pastTimeSpanData.DocumentElement.Attributes.GetNamedItem("quantity").Value);
                // Reuses the future-span variables to hold the past span's unit.
                tsFutureUnitUid = new Guid(pastTimeSpanData.DocumentElement.Attributes.GetNamedItem("unitUid").Value);
                tsFutureUnitUid_type = new ListMiscFactory(objectContext).FindObject(tsFutureUnitUid);
                tsFutureUnitValue = tsFutureUnitUid_type.Val;

                // Turns the past span into a number of days back from now.
                switch (tsFutureUnitValue)
                {
                    case "month":
                        int ptYr = DateTime.Now.Year;
                        // Steps the month back and borrows years while the month is not positive.
                        // Example: month 3 with quantity 14 gives -11, which becomes month 1 of
                        // the previous year. The day is then capped at the target month's last
                        // day.
                        int ptMonth = DateTime.Now.Month - tsPastQuantity;
                        int ptDay = DateTime.Now.Day;
                        while (ptMonth <= 0)
                        {
                            ptYr -= 1;
                            ptMonth += 12;
                        }
                        if (ptDay > LastDayofMonth(ptMonth, ptYr))
                        {
                            ptDay = LastDayofMonth(ptMonth, ptYr);
                        }
                        // Example: 31 March minus one month caps the day to 28 February in a
                        // common year, so daysOlder is 31.
                        DateTime tsPastMonth = new DateTime(ptYr, ptMonth, ptDay);
                        TimeSpan tsPastMonths = DateTime.Now.Subtract(tsPastMonth);
                        daysOlder = tsPastMonths.Days;
                        break;
                    case "year":
                        int pastYr = DateTime.Now.Year - tsPastQuantity;
                        int pastMonth = DateTime.Now.Month;
                        int pastDay = DateTime.Now.Day;
                        // Caps the day so that 29 February minus a number of years lands on 28
                        // February when the target year is not a leap year.
                        if (pastDay > LastDayofMonth(pastMonth, pastYr))
                        {
                            pastDay = LastDayofMonth(pastMonth, pastYr);
                        }
                        DateTime tsPastyear = new DateTime(DateTime.Now.Year - tsPastQuantity, DateTime.Now.Month, pastDay);
                        TimeSpan tsPastyears = DateTime.Now.Subtract(tsPastyear);
                        daysOlder = tsPastyears.Days;
                        break;
                    case "week":
                        if (tsFutureQuantity == 14)
                        {
                            daysOlder = 14;
                            //two weeks back
                        }
                        else
                        {
                            daysOlder = tsPastQuantity * 7;
                        }
                        break;
                    // This case ignores the quantity and counts days since the end of the previous
                    // quarter. On 15 May, for example, the end is 31 March.
                    case "quarter":
                        DateTime firstDayQtr;
                        if (DateTime.Now.Month <= 3)
                            firstDayQtr = new DateTime(DateTime.Now.Year - 1, 12, 31);
                        else if (DateTime.Now.Month <= 6)
                            firstDayQtr = new DateTime(DateTime.Now.Year, 3, 31);
                            else if (DateTime.Now.Month <= 9)
                                firstDayQtr = new DateTime(DateTime.Now.Year, 6, 30);
                            else
                                firstDayQtr = new DateTime(DateTime.Now.Year, 9, 30);
                        TimeSpan tsPastquart = DateTime.Now.Subtract(firstDayQtr);
                        daysOlder = tsPastquart.Days;
                        break;
                    case "day":
                        daysOlder = tsPastQuantity;
                        break;
                    //default should pass 0 days;
                    default:
                        break;
                }

                // Passes the calendar filter on, so only appointments in the synced calendars are
                // removed.
                RemoveOldAppontments(daysOlder, CalendarQry, sProfileToSync, personUid, objectContext);
            }

            #endregion

        }


        private bool UserOutlookIsOpen()
        {
            // Any process named OUTLOOK counts. GetProcessesByName returns an empty array when
            // none match.
            Process[] AllProcs = Process.GetProcessesByName("OUTLOOK");
            if (AllProcs != null && AllProcs.Length > 0)
            {
                return (true);
            }
            return (false);
        }

        /// <summary>
        /// Kills every OUTLOOK process and waits ten seconds after each one, so closing n instances
        /// blocks the calling thread for 10·n seconds.
        /// </summary>
        private void ShutdownOutlook()
        {
            //This is a good last resort if ya can't figure out whats
            //wrong and why outlook wont shutdown. So you go after
            //the process with a vengeance.
            Process[] AllProcs = Process.GetProcessesByName("OUTLOOK");
            if (AllProcs != null)
            {
                if (AllProcs.Length > 0)
                {
                    foreach (Process proc in AllProcs)
                    {
                        proc.Kill();
                        Thread.Sleep(10000);
                    }
                }
            }
        }

        /// <summary>
        /// Goes through all of the user's link records. For each appointment in the synced
        /// calendars that started before the cutoff, it deletes the Outlook item and the link
        /// record. A new Outlook instance is created and logged on for every record.
        /// </summary>
        private void RemoveOldAppontments(int daysOlder, string CalendarQry, string sProfileToSync, Guid PersonUid, ObjectContext objectContext)
        {

            IEntityObjectList<OutlookSynchronized> oLSyncList = new OutlookSynchronizedFactory(objectContext).Find("UserUid = {0}", PersonUid);
            foreach (OutlookSynchronized oLS in oLSyncList)
            {
                try
                {
                    Outlook.Application oApp = new Outlook.Application();
                    Outlook.NameSpace oNS = oApp.GetNamespace("MAPI");
                    oNS.Logon(sProfileToSync, "", false, true);
                    Outlook.AppointmentItem delAppt = null;

                    // With daysOlder 7, only appointments that started more than seven days before
                    // now match. With daysOlder 0, any appointment that started before now
                    // matches.
                    Appointment apptItem = new AppointmentFactory(objectContext).FindFirst(CalendarQry + " and StartDateTime < '" + DateTime.Now.AddDays(-daysOlder).ToString() + "' and AppointmentUid ='" + oLS.AppointmentUid.ToString() + "'");
                    string oEntryID = null;
                    Thread.Sleep(5);
                    //find the appointment
                    if (apptItem != null)
                    {
                        oEntryID = oLS.OutlookEntryID;
                        try
                        {
                            delAppt = (Outlook.AppointmentItem)oApp.Session.GetItemFromID(oEntryID, null);
                            delAppt.Delete();
                        }
                        catch (COMException ce)
                        {
                            // A COM error with exactly this message text is ignored silently, and
                            // any other COM error is shown and logged. In both cases the link
                            // record is deleted next.
                            if (String.Compare(ce.Message, "The messaging interface has returned an unknown error. If the problem persists, restart Outlook.") != 0)
                            {
                                ExceptionUI.DisplayException(ce);
                                cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ce);
                            }
                        }

                        // The link record is deleted even when the Outlook item could not be
                        // found, so that item is not tried again.
                        oLS.Delete();
                    }
                }
                catch (FileNotFoundException fileEx)
                {
                    Exception ex = new Exception("Check outlook is Installed.", fileEx.InnerException);
                    ex.Source = fileEx.Source;
                    ExceptionUI.DisplayException(ex);
                    cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ex);
                }
                catch (COMException ce)
                {
                    if (ce.Message.Contains("{0006F03A-0000-0000-C000-000000000046}"))
                    {
                        Exception ex = new Exception("Check outlook is Installed.", ce.InnerException);
                        ex.Source = ce.Source;
                        ExceptionUI.DisplayException(ex);
                        cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ex);
                    }
                    else
                    {
                        ExceptionUI.DisplayException(ce);
                        cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ce);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionUI.DisplayException(ex);
                    cyviRix.Framework.Util.Logging.LogException(log, "Outlook Synchronization Exception : ", ex);
                }
            }
        }

        /// <summary>
        /// Returns the day before the first of the next month, and December rolls over to January
        /// of the next year. Example: month 2 in a leap year builds 1 March and returns 29.
        /// </summary>
        private int LastDayofMonth(int month, int year)
        {
            DateTime dt;
            if (month == 12)
            {
                year++;
                month = 0;
            }
            dt = new DateTime(year, month + 1, 1);
            dt = dt.Subtract(TimeSpan.FromDays(1.0));
            return dt.Day;
        }
    }
}
