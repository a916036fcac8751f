/*
 * Builds an XML appointment-slot search request and submits it to the server as a synchronous task
 * for Schedule. SearchXML fills a fixed template: search-criteria attributes, then optional
 * Calendars and AppointmentTypes Guid lists. Find passes that string to
 * SyncTaskManagerClient.StartSyncTask and returns the task's result, taken as a string.
 */
using System;
using System.ServiceModel;
using System.Xml;

using cyviRix.FrameworkBO;
using cyviRix.Framework.Context;
using cyviRix.Framework.Service;
using cyviRix.Framework;
using cyviRix.FrameworkBO.Schedule;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class FindAppointmentSlot
    {
        public FindAppointmentSlot()
        {
        }

        /// <summary>
        /// Appends one child element per Guid, in array order. An empty array adds nothing; a null
        /// array throws in the foreach.
        /// </summary>
        static void UidsToXML(XmlDocument oSearchXML, XmlNode oNode, string sElementName, Guid[] Uids)
        {
            foreach (Guid uid in Uids)
            {
                XmlNode oUid = oSearchXML.CreateElement(sElementName);
                oUid.InnerText = uid.ToString();
                oNode.AppendChild(oUid);
            }
        }

        public static string SearchXML(
            DateTime dtSearchStartDateTime,
            DateTime dtSearchEndDateTime,
            bool bSearchAllCalendars,
            bool bSearchFreeTime,
            bool bFindExactMatch,
            Guid[] CalendarUids,
            Guid[] AppointmentTypeUids)
        {
            XmlDocument oSearchXML = new XmlDocument();
            oSearchXML.LoadXml(
                 "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                 "<FindAppointmentSlot>" +
                    " <SearchCriteria StartDateTime=\"\" EndDateTime=\"\" AllCalendars=\"\" FreeTime=\"\" ExactMatch=\"\" />" +
                    " <Calendars>" +
                    " </Calendars>" +
                    " <AppointmentTypes>" +
                    " </AppointmentTypes>"+
                 "</FindAppointmentSlot>");

            XmlNode oSearchCriteria = oSearchXML.SelectSingleNode("//SearchCriteria");
            // DateTime.ToString() uses the current culture's default format, so the text depends
            // on the client's settings.
            oSearchCriteria.Attributes["StartDateTime"].Value = dtSearchStartDateTime.ToString();
            oSearchCriteria.Attributes["EndDateTime"].Value = dtSearchEndDateTime.ToString();
            // Flags are written as "1" or "0"; for example, all calendars, no free time and exact
            // match give AllCalendars="1" FreeTime="0" ExactMatch="1".
            oSearchCriteria.Attributes["AllCalendars"].Value = bSearchAllCalendars ? "1" : "0" ;
            oSearchCriteria.Attributes["FreeTime"].Value = bSearchFreeTime ? "1" : "0";
            oSearchCriteria.Attributes["ExactMatch"].Value = bFindExactMatch ? "1" : "0";

            // When all calendars are searched, Calendars stays empty and CalendarUids is never
            // read, so it may be null.
            if (!bSearchAllCalendars)
                UidsToXML(oSearchXML, oSearchXML.SelectSingleNode("//Calendars"), "CalendarUid", CalendarUids);

            // Appointment types are listed only for a search that is not a free-time search;
            // otherwise AppointmentTypeUids is ignored.
            if (!bSearchFreeTime)
                UidsToXML(oSearchXML, oSearchXML.SelectSingleNode("//AppointmentTypes"), "AppointmentTypeUid", AppointmentTypeUids);

            // OuterXml includes the XML declaration.
            return oSearchXML.OuterXml;
        }

        public static string Find(
            PRMServerContext server,
            DateTime dtSearchStartDateTime,
            DateTime dtSearchEndDateTime,
            bool bSearchAllCalendars,
            bool bSearchFreeTime,
            bool bFindExactMatch,
            Guid[] CalendarUids,
            Guid[] AppointmentTypeUids)
        {
            // If the task's result is not a string, the as cast turns it into null.
            string sApptSlotUid = SyncTaskManagerClient.StartSyncTask(server, typeof(Schedule), SearchXML(
                dtSearchStartDateTime,
                dtSearchEndDateTime,
                bSearchAllCalendars,
                bSearchFreeTime,
                bFindExactMatch,
                CalendarUids,
                AppointmentTypeUids)) as string;

            return sApptSlotUid;
        }
    }
}
