/*
 * Wraps a scheduled appointment row with the rules that keep its related data consistent.
 * Assigning patient, case, account, provider, calendar, service site or financial center cascades
 * defaults and checks into the linked records. Start and end times are converted between the
 * calendar's time zone and the server's local zone. Telehealth transmission and notification state
 * lives as XML in the TelehealthStatus text, and the public Telehealth properties read and edit a
 * cached parsed copy, then write it back after every change. Copay deposits are found or created
 * in the local or a master-server context, and status changes can trigger eligibility requests,
 * call-confirm resets, cancelation-fee details and strike-out of linked visits.
 */
using System;
using System.Data;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Framework;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Neo.Core.Util;
using cyviRix.Framework.NeoWrapper;
using Newtonsoft.Json;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Object representing single instance of an actual appointment
    /// </summary>
	public partial class Appointment : AppointmentBase, IScheduleEvent
	{
        /// <summary>
        /// Element names of the telehealth status XML: the root holds one Encounter element whose
        /// attributes carry transmission state, and a Notifications element with Email and SMS
        /// children, each holding Initial and JoinRoom elements.
        /// </summary>
        protected const string ENCOUNTER_NODE = "Encounter";
        protected const string NOTIFICATIONS_NODE = "Notifications";
        protected const string NOTIFICATIONS_EMAIL_NODE = "Email";
        protected const string NOTIFICATIONS_SMS_NODE = "SMS";
        protected const string NOTIFICATIONS_INITIAL_NODE = "Initial";
        protected const string NOTIFICATIONS_JOINROOM_NODE = "JoinRoom";
        
        /// <summary>
        /// Attributes written on each Initial or JoinRoom notification element; Sent holds a bool's
        /// text, SendAttempts an integer's text and Error a message.
        /// </summary>
        protected const string NOTIFICATIONS_ATT_SENT = "Sent";
        protected const string NOTIFICATIONS_ATT_ERROR = "Error";
        protected const string NOTIFICATIONS_ATT_SENDATTEMPTS = "SendAttempts";
        

        /// <summary>
        /// Attributes of the Encounter element; the transmission status is stored as the enum
        /// member's name so that GetTransmissionStatus can parse it back.
        /// </summary>
        protected const string ENCOUNTER_ATT_TRANSMISSIONSTATUS = "TransmissionStatus";
        protected const string ENCOUNTER_ATT_TRANSMISSIONERROR = "TransmissionError";
        protected const string ENCOUNTER_ATT_EXTERNALURL = "ExternalUrl";
        protected const string ENCOUNTER_ATT_INTERNALURL = "InternalUrl";

        /// <summary>
        /// Parsed copy of TelehealthStatus, built lazily by TelehealthStatusXDoc; the
        /// TelehealthStatus setter resets it to null so the next read parses the newly stored text.
        /// </summary>
        private System.Xml.Linq.XDocument _telehealthStatusXml;
        /// <summary>
        /// Read by the AppointmentStatusUid setter; true by default, so a status change to
        /// scheduled or checked-in for an appointment starting in the current UTC day requests
        /// eligibility unless a caller turns it off first.
        /// </summary>
        protected bool _generateDownloadRequest = true;

        /// <summary>
        /// Runs for every row wrapped in this class; the defaults below apply only when IsCreated
        /// is true, so rows loaded from the database keep their stored values.
        /// </summary>
        protected internal Appointment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if(this.IsCreated)
			{
				if(this.AppointmentStatusUid == System.Guid.Empty)
				{
                    // A new appointment without a status gets the status whose Name is
                    // "Scheduled", looked up by name in the context.
                    this.AppointmentStatus = new cyviRix.Prm.BusinessObject.ListAppointmentStatusFactory(this.Context).FindFirst("Name = {0}",new object[]{"Scheduled"});
				}
                // Falls back to the provider's default service site, but only when the provider
                // has one; a DBNull default leaves the site empty.
                if (this.ServiceSiteUid == System.Guid.Empty && this.ProviderUid != System.Guid.Empty)
                {
                    if (this.Provider.IsDBNullValue("DefaultServiceSiteUid") == false)
                        this.ServiceSiteUid = this.Provider.DefaultServiceSiteUid;
                }
            }
		}


        /// <summary>
        /// Builds a new appointment in the given context and fills its calendar, start, end,
        /// patient, account, service site and external id; nothing is saved here.
        /// </summary>
        public static Appointment CreateAppointment(ObjectContext context, System.Guid appointmentUid, System.Guid calendarUid,
            System.Guid patientUid, System.DateTime apptDateTime, System.Guid apptTypeUid, ScheduleTypes scheduleType)
        {
            AppointmentFactory aptFact = new AppointmentFactory(context);
            Appointment objAppointment = aptFact.CreateObject(appointmentUid);
            // The calendar is set before the start time because the StartDateTime and EndDateTime
            // setters convert from the calendar's time zone; with no calendar yet, the start would
            // be stored unconverted.
            objAppointment.CalendarUid = calendarUid;
            objAppointment.StartDateTime = apptDateTime;
            objAppointment.ScheduleType = scheduleType;
            // An empty patient leaves patient and account unset. Patient is assigned before
            // Account because the Account setter throws when the account's person differs from the
            // current patient.
            if (patientUid != System.Guid.Empty)
            {
                objAppointment.PatientUid = patientUid;
                objAppointment.Account = objAppointment.Patient.Person.MainAccount;
            }

            // A calendar's default service site overrides whatever the CalendarUid setter or
            // provider defaults put there; an empty default keeps the current site.
            if (objAppointment.CalendarUid != System.Guid.Empty)
            {
                if (objAppointment.Calendar.DefaultServiceSiteUid != System.Guid.Empty)
                {
                    objAppointment.ServiceSiteUid = objAppointment.Calendar.DefaultServiceSiteUid;
                }

            }

            // End time: with no appointment type, one calendar display interval after the start,
            // or one minute without a calendar; with a type, its Duration in minutes. For a 09:00
            // start, a display interval of 15 gives 09:15, no calendar gives 09:01, and a type
            // lasting 30 gives 09:30.
            if (apptTypeUid == System.Guid.Empty)
            {
                if (objAppointment.CalendarUid != System.Guid.Empty)
                {
                    objAppointment.EndDateTime = objAppointment.StartDateTime.AddMinutes(objAppointment.Calendar.DisplayInterval);
                }
                else
                {
                    objAppointment.EndDateTime = objAppointment.StartDateTime.AddMinutes(1);
                }
            }
            else
            {
                objAppointment.AppointmentTypeUid = apptTypeUid;
                objAppointment.EndDateTime = objAppointment.StartDateTime.AddMinutes(objAppointment.AppointmentType.Duration);
            }

            // An external id is requested only when a runtime context exists and is not cached; a
            // result of zero or less leaves ExternalID unset, and any exception from the request
            // is swallowed so creation still succeeds.
            try
            {
                cyviRix.Framework.Context.ClientRuntimeContext crc = cyviRix.Framework.Context.ClientRuntimeContext.CurrentRuntimeContext;
                if (crc != null && crc.IsCached == false)
                {
                    int newalertaptkeyuid = (int)cyviRix.Framework.Service.SyncTaskManagerClient.StartSyncTask(cyviRix.Framework.Context.PRMServerContext.CurrentMaster, typeof(cyviRix.Framework.GetExternalId), "Appointment");
                if(newalertaptkeyuid > 0)
                    objAppointment.ExternalID = newalertaptkeyuid.ToString();
                }
            }
            catch (Exception ex)
            { }

            return objAppointment;
        }

        /// <summary>
        /// Makes another occurrence of a recurring series at the given times, clearing the
        /// check-in, discharge and call-confirm data that belong to a single visit and keeping the
        /// patient case.
        /// </summary>
        public Appointment CloneRecurrenceInstance(System.DateTime startDateTime, System.DateTime endDateTime)
        {
            // The series id is assigned to this appointment first, before Clone is called, so a
            // source that was not yet part of a series gets one.
            if (this.RecurringInstanceUid == System.Guid.Empty)
            {
                this.RecurringInstanceUid = System.Guid.NewGuid();
            }

            Appointment newAppointment = this.Clone() as Appointment;
            newAppointment.StartDateTime = startDateTime;
            newAppointment.EndDateTime = endDateTime;


            // These per-occurrence fields are reset so the new occurrence starts as not yet
            // checked in, discharged or confirmed.
            newAppointment.CheckinDateTimeNull = null;
            newAppointment.DischargeDateTimeNull = null;
            newAppointment.CallConfirmStatusUid = System.Guid.Empty;
            newAppointment.CallConfirmStatusDetail = null;


            newAppointment.PatientCaseUid = this.PatientCaseUid;

            // For group visits each patient link is cloned and pointed at the new appointment. The
            // links are copied into a list first so the loop runs over a fixed snapshot while the
            // clones are created.
            if (this.ScheduleType == ScheduleTypes.GroupVisit)
            {
                List<RelGroupAppointmentPatient> grpptls = new List<RelGroupAppointmentPatient>();

                foreach (RelGroupAppointmentPatient grpptl in this.RelGroupAppointmentPatientAppointment)
                {
                    grpptls.Add(grpptl);
                }

                foreach (RelGroupAppointmentPatient grpptl in grpptls)
                {
                    RelGroupAppointmentPatient newappptlt = grpptl.Clone() as RelGroupAppointmentPatient;
                    newappptlt.AppointmentUid = newAppointment.AppointmentUid;
                }
            }

            // Same external-id request as in CreateAppointment: only with an uncached runtime
            // context, only a positive result is stored, and failures are ignored.
            try
            {
                cyviRix.Framework.Context.ClientRuntimeContext crc = cyviRix.Framework.Context.ClientRuntimeContext.CurrentRuntimeContext;
                if (crc != null && crc.IsCached == false)
                {
                    int newalertaptkeyuid = (int)cyviRix.Framework.Service.SyncTaskManagerClient.StartSyncTask(cyviRix.Framework.Context.PRMServerContext.CurrentMaster, typeof(cyviRix.Framework.GetExternalId), "Appointment");
                    if (newalertaptkeyuid > 0)
                        newAppointment.ExternalID = newalertaptkeyuid.ToString();
                }
            }
            catch (Exception ex)
            { }


            return newAppointment;
        }

        /// <summary>
        /// Moves incomplete visits forward to the appointment's start date when their date and
        /// single preliminary superbill were never edited, and returns whether anything changed.
        /// </summary>
        public bool UpdateVisitDates()
        {
            bool bChanged = false;
            // Canceled appointments are skipped; a null status counts as not canceled.
            if (this.AppointmentStatus == null || this.AppointmentStatus.IsCanceledStatus == false)
            {
                if (this.StartDateTimeNull != null
                    && this.VisitAppointment != null
                    && this.VisitAppointment.Count > 0)
                {
                    foreach (Visit apptVisit in this.VisitAppointment)
                    {
                        if (apptVisit.IsCompleted == false)
                        {
                            // Only a visit with no completed date and exactly one superbill, still
                            // in preliminary status, qualifies; two superbills or a superbill in
                            // another status leave the visit alone.
                            if (apptVisit.CompletedDateNull == null
                                && apptVisit.SuperbillVisit != null
                                && apptVisit.SuperbillVisit.Count == 1
                                && apptVisit.SuperbillVisit[0].SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Preliminary)
                            { // SYNCHRONIZE THE DATE IF NOT TOUCHED

                                // The visit counts as untouched when its date is earlier than the
                                // appointment's date and the superbill's service range starts and
                                // ends on that same date. If the appointment moved from Monday to
                                // Wednesday, a Monday visit with a Monday–Monday superbill becomes
                                // Wednesday on all three; a move to an earlier day is never
                                // followed.
                                if (apptVisit.VisitDate < apptVisit.Appointment.StartDateTime.Date
                                    && apptVisit.SuperbillVisit[0].ServiceDateStart == apptVisit.VisitDate
                                    && apptVisit.SuperbillVisit[0].ServiceDateEnd == apptVisit.VisitDate)
                                {
                                    bChanged = true;
                                    apptVisit.VisitDate = (NeoDate)apptVisit.Appointment.StartDateTime.Date;
                                    apptVisit.SuperbillVisit[0].ServiceDateStart = apptVisit.VisitDate;
                                    apptVisit.SuperbillVisit[0].ServiceDateEnd = apptVisit.VisitDate;
                                }
                            }
                        }
                    }
                }
            }
            return bChanged;
        }

        /// <summary>
        /// Reads the TransmissionStatus attribute of the Encounter element; a missing or empty
        /// attribute means NotSent.
        /// </summary>
        protected TelehealthTransmissionStatus GetTransmissionStatus()
        {
            TelehealthTransmissionStatus status = TelehealthTransmissionStatus.NotSent;
            // GetElement adds an empty Encounter element to the cached document when there is
            // none, so even this read can change the in-memory XML, though that change reaches
            // TelehealthStatus only through UpdateFromXml.
            System.Xml.Linq.XElement elmEncounter = GetElement(this.TelehealthStatusXDoc.Root, ENCOUNTER_NODE);
            string strStatus = elmEncounter.Attributes(ENCOUNTER_ATT_TRANSMISSIONSTATUS)?.FirstOrDefault()?.Value;
            if (!string.IsNullOrEmpty(strStatus))
            {
                // Parsing ignores case, so "notsent" yields NotSent; text that names no member
                // throws ArgumentException.
                status = (TelehealthTransmissionStatus)System.Enum.Parse(typeof(TelehealthTransmissionStatus), strStatus, true);
            }
            return status;
        }

        /// <summary>
        /// Writes the status name onto Encounter in the cached document; callers persist it with
        /// UpdateFromXml.
        /// </summary>
        protected void SetTransmissionStatus(TelehealthTransmissionStatus newStatus)
        {
            System.Xml.Linq.XElement elmEncounter = GetElement(this.TelehealthStatusXDoc.Root, ENCOUNTER_NODE);
            SetAttribute(elmEncounter, ENCOUNTER_ATT_TRANSMISSIONSTATUS, newStatus.ToString());
            // Resetting to NotSent clears the error through the public property, whose setter
            // already writes the whole document, new status included, back to TelehealthStatus;
            // that write resets the cache, so the caller's following UpdateFromXml finds no cache
            // and does nothing.
            if(newStatus == TelehealthTransmissionStatus.NotSent)
            {
                this.TelehealthTransmissionStatusError = null;
            }
        }

        /// <summary>
        /// Returns the TransmissionError attribute, or null when it is absent; after a null was set
        /// it comes back as an empty string, because SetAttribute stores null as "".
        /// </summary>
        protected string GetTransmissionError()
        {
            System.Xml.Linq.XElement elmEncounter = GetElement(this.TelehealthStatusXDoc.Root, ENCOUNTER_NODE);
            string strError = elmEncounter.Attributes(ENCOUNTER_ATT_TRANSMISSIONERROR)?.FirstOrDefault()?.Value;
            return strError;
        }

        protected void SetTransmissionError(string newError)
        {
            System.Xml.Linq.XElement elmEncounter = GetElement(this.TelehealthStatusXDoc.Root, ENCOUNTER_NODE);
            SetAttribute(elmEncounter, ENCOUNTER_ATT_TRANSMISSIONERROR, newError);
        }

        /// <summary>
        /// Same pattern as the error accessors, for the ExternalUrl attribute of Encounter.
        /// </summary>
        protected string GetExternalUrl()
        {
            System.Xml.Linq.XElement elmEncounter = GetElement(this.TelehealthStatusXDoc.Root, ENCOUNTER_NODE);
            string strError = elmEncounter.Attributes(ENCOUNTER_ATT_EXTERNALURL)?.FirstOrDefault()?.Value;
            return strError;
        }
        protected void SetExternalUrl(string newError)
        {
            System.Xml.Linq.XElement elmEncounter = GetElement(this.TelehealthStatusXDoc.Root, ENCOUNTER_NODE);
            SetAttribute(elmEncounter, ENCOUNTER_ATT_EXTERNALURL, newError);
        }

        /// <summary>
        /// Same pattern again, for the InternalUrl attribute of Encounter.
        /// </summary>
        protected string GetInternalUrl()
        {
            System.Xml.Linq.XElement elmEncounter = GetElement(this.TelehealthStatusXDoc.Root, ENCOUNTER_NODE);
            string strError = elmEncounter.Attributes(ENCOUNTER_ATT_INTERNALURL)?.FirstOrDefault()?.Value;
            return strError;
        }
        protected void SetInternalUrl(string newError)
        {
            System.Xml.Linq.XElement elmEncounter = GetElement(this.TelehealthStatusXDoc.Root, ENCOUNTER_NODE);
            SetAttribute(elmEncounter, ENCOUNTER_ATT_INTERNALURL, newError);
        }

        /// <summary>
        /// The null-conditional chain reads Notifications/Email/Initial without creating anything;
        /// any missing step yields false.
        /// </summary>
        protected bool GetInitialEmailSent()
        {
            bool bSent = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_EMAIL_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_INITIAL_NODE)?.FirstOrDefault()?.GetAttributeValue(NOTIFICATIONS_ATT_SENT, false) ?? false;
            return bSent;
        }

        /// <summary>
        /// Creates the Notifications, Email and Initial elements as needed and stores the flag as
        /// "True" or "False", the text bool.ToString gives.
        /// </summary>
        protected void SetInitialEmailSent(bool status)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_EMAIL_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_INITIAL_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_SENT, status.ToString());
        }

        /// <summary>
        /// Missing or empty SendAttempts gives 0; a value such as "3" gives 3, and text that is not
        /// an integer makes Int32.Parse throw FormatException.
        /// </summary>
        protected int GetInitialEmailSendAttempts()
        {
            int numAttempts = 0;
            string strAttributeValue = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_EMAIL_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_INITIAL_NODE)?.FirstOrDefault()?.GetAttributeValue<string>(NOTIFICATIONS_ATT_SENDATTEMPTS, null);
            if (!string.IsNullOrEmpty(strAttributeValue))
            {
                numAttempts = Int32.Parse(strAttributeValue);
            }
            return numAttempts;
        }

        /// <summary>
        /// Stores the count as text on Notifications/Email/Initial, creating the path as needed.
        /// </summary>
        protected void SetInitialEmailSendAttempts(int numattempts)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_EMAIL_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_INITIAL_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_SENDATTEMPTS, numattempts.ToString());
        }


        /// <summary>
        /// Same read as the initial email flag, under the SMS element instead of Email.
        /// </summary>
        protected bool GetInitialSMSSent()
        {
            bool bSent = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_SMS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_INITIAL_NODE)?.FirstOrDefault()?.GetAttributeValue(NOTIFICATIONS_ATT_SENT, false) ?? false;
            return bSent;
        }

        /// <summary>
        /// A successful send also clears the stored SMS error through the public property, which
        /// writes the document back at once; a failed send keeps the last error.
        /// </summary>
        protected void SetInitialSMSSent(bool success)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_SMS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_INITIAL_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_SENT, success.ToString());
            if(success)
            {
                this.TelehealthInitialSMSError = null;
            }
        }

        /// <summary>
        /// Same parse rules as the email attempts: absent gives 0, non-numeric text throws.
        /// </summary>
        protected int GetInitialSMSSendAttempts()
        {
            int numAttempts = 0;
            string strAttributeValue = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_SMS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_INITIAL_NODE)?.FirstOrDefault()?.GetAttributeValue<string>(NOTIFICATIONS_ATT_SENDATTEMPTS, null);
            if (!string.IsNullOrEmpty(strAttributeValue))
            {
                numAttempts = Int32.Parse(strAttributeValue);
            }
            return numAttempts;
        }

        protected void SetInitialSMSSendAttempts(int numattempts)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_SMS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_INITIAL_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_SENDATTEMPTS, numattempts.ToString());
        }

        /// <summary>
        /// Reads the Error attribute of Notifications/SMS/Initial with an empty-string default; the
        /// result is null when an element on the path is missing, because the null-conditional
        /// chain stops before the default can apply.
        /// </summary>
        protected string GetTelehealthInitialSMSError()
        {
            string strError = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_SMS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_INITIAL_NODE)?.FirstOrDefault()?.GetAttributeValue<string>(NOTIFICATIONS_ATT_ERROR, "");
            return strError;
        }

        /// <summary>
        /// Uses XElement.SetAttributeValue, which removes the attribute when newError is null,
        /// unlike SetAttribute used for the Encounter attributes.
        /// </summary>
        protected void SetTelehealthInitialSMSError(string newError)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_SMS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_INITIAL_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_ERROR, newError);
        }

        /// <summary>
        /// Same read as the initial email flag, for Notifications/Email/JoinRoom.
        /// </summary>
        protected bool GetJoinRoomEmailSent()
        {
            bool bSent = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_EMAIL_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_JOINROOM_NODE)?.FirstOrDefault()?.GetAttributeValue(NOTIFICATIONS_ATT_SENT, false) ?? false;
            return bSent;
        }

        /// <summary>
        /// Same write as the initial email flag, for the JoinRoom element.
        /// </summary>
        protected void SetJoinRoomEmailSent(bool status)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_EMAIL_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_JOINROOM_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_SENT, status.ToString());
        }

        /// <summary>
        /// Same parse rules as the initial attempts, for the JoinRoom email.
        /// </summary>
        protected int GetJoinRoomEmailSendAttempts()
        {
            int numAttempts = 0;
            string strAttributeValue = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_EMAIL_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_JOINROOM_NODE)?.FirstOrDefault()?.GetAttributeValue<string>(NOTIFICATIONS_ATT_SENDATTEMPTS, null);
            if (!string.IsNullOrEmpty(strAttributeValue))
            {
                numAttempts = Int32.Parse(strAttributeValue);
            }
            return numAttempts;
        }

        protected void SetJoinRoomEmailSendAttempts(int numattempts)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_EMAIL_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_JOINROOM_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_SENDATTEMPTS, numattempts.ToString());
        }


        /// <summary>
        /// Same read as the initial SMS flag, for the JoinRoom element.
        /// </summary>
        protected bool GetJoinRoomSMSSent()
        {
            bool bSent = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_SMS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_JOINROOM_NODE)?.FirstOrDefault()?.GetAttributeValue(NOTIFICATIONS_ATT_SENT, false) ?? false;
            return bSent;
        }

        /// <summary>
        /// As with the initial SMS, a successful send clears the JoinRoom SMS error and writes the
        /// document back.
        /// </summary>
        protected void SetJoinRoomSMSSent(bool success)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_SMS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_JOINROOM_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_SENT, success.ToString());
            if (success)
            {
                this.TelehealthJoinRoomSMSError = null;
            }
        }

        /// <summary>
        /// Same parse rules, for the JoinRoom SMS attempts.
        /// </summary>
        protected int GetJoinRoomSMSSendAttempts()
        {
            int numAttempts = 0;
            string strAttributeValue = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_SMS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_JOINROOM_NODE)?.FirstOrDefault()?.GetAttributeValue<string>(NOTIFICATIONS_ATT_SENDATTEMPTS, null);
            if (!string.IsNullOrEmpty(strAttributeValue))
            {
                numAttempts = Int32.Parse(strAttributeValue);
            }
            return numAttempts;
        }

        protected void SetJoinRoomSMSSendAttempts(int numattempts)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_SMS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_JOINROOM_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_SENDATTEMPTS, numattempts.ToString());
        }

        /// <summary>
        /// Same null-on-missing-path behavior as the initial SMS error reader.
        /// </summary>
        protected string GetTelehealthJoinRoomSMSError()
        {
            string strError = TelehealthStatusXDoc.Root?.Elements(NOTIFICATIONS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_SMS_NODE)?.FirstOrDefault()?.Elements(NOTIFICATIONS_JOINROOM_NODE)?.FirstOrDefault()?.GetAttributeValue<string>(NOTIFICATIONS_ATT_ERROR, "");
            return strError;
        }

        /// <summary>
        /// A null newError removes the attribute, as in the initial SMS error writer.
        /// </summary>
        protected void SetTelehealthJoinRoomSMSError(string newError)
        {
            System.Xml.Linq.XElement elm = TelehealthStatusXDoc.Root.FindOrCreateElement(NOTIFICATIONS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_SMS_NODE);
            elm = elm.FindOrCreateElement(NOTIFICATIONS_JOINROOM_NODE);
            elm.SetAttributeValue(NOTIFICATIONS_ATT_ERROR, newError);
        }


        /// <summary>
        /// Adds or overwrites one attribute; a null value is stored as an empty string, so the
        /// attribute stays present after being cleared.
        /// </summary>
        protected void SetAttribute(System.Xml.Linq.XElement node, string name, string value)
        {
            System.Xml.Linq.XAttribute att = node.Attributes(name)?.FirstOrDefault();
            if (att == null)
            {
                att = new System.Xml.Linq.XAttribute(name, value == null ? "" : value);
                node.Add(att);
            }
            else
            {
                att.Value = value == null ? "" : value;
            }
        }

        /// <summary>
        /// Returns the first child with the given name, creating an empty one when missing; a null
        /// parent returns null. New elements are added under the document root, which is the parent
        /// every caller here passes.
        /// </summary>
        protected System.Xml.Linq.XElement GetElement(System.Xml.Linq.XElement parent, string name)
        {
            if(parent == null)
            {
                return null;
            }
            System.Xml.Linq.XElement node = parent.Elements(name)?.FirstOrDefault();
            if (node == null)
            {
                node = new System.Xml.Linq.XElement(name);
                _telehealthStatusXml.Root.Add(node);
            }
            return node;
        }

        /// <summary>
        /// Lazily parses TelehealthStatus. Empty text, or text that fails to parse, yields a new
        /// document with a single "root" element, so callers can rely on Root being present.
        /// </summary>
        protected System.Xml.Linq.XDocument TelehealthStatusXDoc
        {
            get
            {
                if(_telehealthStatusXml != null)
                {
                    return _telehealthStatusXml;
                }
                if (!string.IsNullOrEmpty(this.TelehealthStatus))
                {
                    try
                    {
                        _telehealthStatusXml = System.Xml.Linq.XDocument.Parse(this.TelehealthStatus);
                    }
                    catch
                    { }
                }
                if (_telehealthStatusXml == null)
                {
                    _telehealthStatusXml = new System.Xml.Linq.XDocument(new System.Xml.Linq.XElement("root"));
                }
                return _telehealthStatusXml;

            }
        }

        /// <summary>
        /// Serializes the cached document into TelehealthStatus. That setter validates the XML and
        /// clears the cache, so each public Telehealth setter round-trips: edit the cache, store
        /// its text, and parse afresh on the next read. With no cache, nothing is written.
        /// </summary>
        protected void UpdateFromXml()
        {
            if(_telehealthStatusXml != null)
            {
                this.TelehealthStatus = _telehealthStatusXml.ToString();
            }
        }


        #region Public Methods
        
        /// <summary>
        /// Each Telehealth property below has the same shape: the getter reads the cached document,
        /// and the setter edits it and persists it at once with UpdateFromXml.
        /// </summary>
        public TelehealthTransmissionStatus TelehealthTransmissionStatus
        {
            get
            {
                return this.GetTransmissionStatus();
            }
            set
            {
                this.SetTransmissionStatus(value);
                this.UpdateFromXml();
            }
        }
        public string TelehealthTransmissionStatusError
        {
            get
            {
                return this.GetTransmissionError();
            }
            set
            {
                this.SetTransmissionError(value);
                this.UpdateFromXml();
            }
        }
        public string TelehealthExternalUrl
        {
            get
            {
                return this.GetExternalUrl();
            }
            set
            {
                this.SetExternalUrl(value);
                this.UpdateFromXml();
            }
        }
        public string TelehealthInternalUrl
        {
            get
            {
                return this.GetInternalUrl();
            }
            set
            {
                this.SetInternalUrl(value);
                this.UpdateFromXml();
            }
        }

        public bool TelehealthInitialEmailSent
        {
            get
            {
                return this.GetInitialEmailSent();
            }
            set
            {
                this.SetInitialEmailSent(value);
                this.UpdateFromXml();
            }
        }

        public int TelehealthInitialEmailSendAttempts
        {
            get
            {
                return this.GetInitialEmailSendAttempts();
            }
            set
            {
                this.SetInitialEmailSendAttempts(value);
                this.UpdateFromXml();
            }
        }

        public bool TelehealthInitialSMSSent
        {
            get
            {
                return this.GetInitialSMSSent();
            }
            set
            {
                this.SetInitialSMSSent(value);
                this.UpdateFromXml();
            }
        }

        public int TelehealthInitialSMSSendAttempts
        {
            get
            {
                return this.GetInitialSMSSendAttempts();
            }
            set
            {
                this.SetInitialSMSSendAttempts(value);
                this.UpdateFromXml();
            }
        }

        public string TelehealthInitialSMSError
        {
            get
            {
                return this.GetTelehealthInitialSMSError();
            }
            set
            {
                this.SetTelehealthInitialSMSError(value);
                this.UpdateFromXml();
            }
        }

        public bool TelehealthJoinRoomEmailSent
        {
            get
            {
                return this.GetJoinRoomEmailSent();
            }
            set
            {
                this.SetJoinRoomEmailSent(value);
                this.UpdateFromXml();
            }
        }

        public int TelehealthJoinRoomEmailSendAttempts
        {
            get
            {
                return this.GetJoinRoomEmailSendAttempts();
            }
            set
            {
                this.SetJoinRoomEmailSendAttempts(value);
                this.UpdateFromXml();
            }
        }

        public bool TelehealthJoinRoomSMSSent
        {
            get
            {
                return this.GetJoinRoomSMSSent();
            }
            set
            {
                this.SetJoinRoomSMSSent(value);
                this.UpdateFromXml();
            }
        }

        public int TelehealthJoinRoomSMSSendAttempts
        {
            get
            {
                return this.GetJoinRoomSMSSendAttempts();
            }
            set
            {
                this.SetJoinRoomSMSSendAttempts(value);
                this.UpdateFromXml();
            }
        }

        public string TelehealthJoinRoomSMSError
        {
            get
            {
                return this.GetTelehealthJoinRoomSMSError();
            }
            set
            {
                this.SetTelehealthJoinRoomSMSError(value);
                this.UpdateFromXml();
            }
        }



        /// <summary>
        /// This function is used to retrieve the copay deposit on an appointment from within
        /// the master server context.
        /// </summary>
        /// <param name="masterServerObjectContext"></param>
        /// <returns>The copy deposit if one is found</returns>
        
        public Deposit GetCopayDepositFromMasterServer(ObjectContext masterServerObjectContext, string type, out AR_ViewAccountPatientResponsiblePartyAggregate viewAccountPatientResponsiblePartyAggregate)
        {
            // Uses the master-server path: the account must exist in that context, and deposits
            // are matched on either AppointmentUid or ReplicationAppointmentUid.
            return this.getCopayDepositFromObjectContext(masterServerObjectContext, /*RequiresMasterSiteTreatment=*/true,  type,out viewAccountPatientResponsiblePartyAggregate);
        }

        /// <summary>
        /// Maps deposit type text to a macro id: "visit" in any letter case gives the visit macro;
        /// anything else, an empty string included, gives the account macro. A null type throws
        /// NullReferenceException.
        /// </summary>
        public static Guid ListDepositMacroUidFromText(string type)
        {
            if (type.ToLower().CompareTo("visit") == 0)
                return SystemGuid.ListDepositMacro_Visit;

            return SystemGuid.ListDepositMacro_Account;
        }

        /// <summary>
        /// Finds the first non-voided deposit for this appointment with the macro for the given
        /// type, and fills the out parameter with the account's responsible-party aggregate, or
        /// null when the appointment has no account. Returns null when no deposit matches.
        /// </summary>
        private Deposit getCopayDepositFromObjectContext(ObjectContext objectContext, bool RequiresMasterSiteTreatment, string type, out AR_ViewAccountPatientResponsiblePartyAggregate viewAccountPatientResponsiblePartyAggregate)
        {
            var depositMacroUid = ListDepositMacroUidFromText(type);
            Deposit deposit = null;
            // The lookups run under a lock on the context, so other threads locking the same
            // context do not query it at the same time.
            lock (objectContext)
            {
                if (RequiresMasterSiteTreatment)
                {
                    // Throws MasterServerConnectionException when the account is missing or its
                    // lookup fails, before any deposit search runs.
                    this.validateMasterServerAccount(objectContext, this.AccountUid);
                    // On the master server a deposit may be linked through
                    // ReplicationAppointmentUid rather than AppointmentUid, so both are matched.
                    deposit = new DepositFactory(objectContext).FindFirst("DepositMacroUid = {0} AND Void = {1} AND (ReplicationAppointmentUid = {2} OR AppointmentUid = {2})",
                            new object[] { depositMacroUid,false, this.AppointmentUid });

                }
                else
                {
                    // Locally only AppointmentUid is matched.
                    deposit = new DepositFactory(objectContext).FindFirst("DepositMacroUid = {0} AND Void = {1} AND AppointmentUid = {2}",
                        new object[] { depositMacroUid, false, this.AppointmentUid });
                }

                // Get Account Responsible Party Information
                viewAccountPatientResponsiblePartyAggregate = this.AccountUid == System.Guid.Empty ? null :
                    new AR_ViewAccountPatientResponsiblePartyAggregateFactory(objectContext).FindObject(this.Account.AccountUid);

            }

            return deposit;
        }

        /// <summary>
        /// Local lookup that drops the responsible-party aggregate.
        /// </summary>
        public Deposit GetCopayDeposit(string type)
        {
            AR_ViewAccountPatientResponsiblePartyAggregate discard = null;
            return this.getCopayDepositFromObjectContext(this.Context, /*RequiresMasterSiteTreatment=*/false,type, out discard);
        }

        public Deposit GetCopayDeposit(string type, out  AR_ViewAccountPatientResponsiblePartyAggregate viewAccountPatientResponsiblePartyAggregate)
        {
            return this.getCopayDepositFromObjectContext(this.Context, false, type, out viewAccountPatientResponsiblePartyAggregate);
        }

        
        /// <summary>
        /// Runs this appointment's deposit macros in a sibling of the seed context, disposed when
        /// done; both arguments are checked first, and an appointment that is not found is skipped
        /// without error.
        /// </summary>
        public static void ExecuteDepositMacrosInOutsideContext(ObjectContext seedContext, Guid appointmentUid, WorkflowLog workflowLog)
        {
            var wl = WorkflowLog.Create("ExecuteDepositMacrosInOutsideContext"
                    , workflowLog);

            if (seedContext == null)
                throw new DeveloperException("ExecuteDepositMacrosInOutsideContext requires a valid Seed Context");

            if (appointmentUid == Guid.Empty)
                throw new DeveloperException("ExecuteDepositMacrosInOutsideContext requires a valid appointment uid");

            wl.Add("Creating Sibing Context For Save of Deposit Processing", true);
            using (var objContext = seedContext.CreateSiblingContext())
            {
                var apt = new AppointmentFactory(objContext).FindObject(appointmentUid);
                if (apt != null)
                {
                    apt.ExecuteDepositMacros(wl);
                }
            }
        }

        /// <summary>
        /// Runs the macro of each deposit linked to this appointment, in the order given by
        /// SortOrderBasedUponDepositMacroUid, for deposits that still have a positive receipt
        /// balance, or for all of them when allocateAgain is true.
        /// </summary>
        public void ExecuteDepositMacros(WorkflowLog workflowLog, bool allocateAgain = false)
        {
            lock (this.Context) // prevents concurrency issues with MT (Multi-Threaded) Calls
            {
                var wl = WorkflowLog.Create("Appointment.ExecuteDepositMacros"
                    , workflowLog);

                wl.Add(string.Format("allocateAgain: {0}", allocateAgain), true);

                var df = new DepositFactory(this.Context);
                // Deposits are matched through either AppointmentUid or ReplicationAppointmentUid,
                // excluding voided ones and comparing DepositMacroUid against null.
                var dpMacros = df.Find("(AppointmentUid = {0} OR ReplicationAppointmentUid = {0}) AND DepositMacroUid != {1} AND Void = {2}",
                                    new object[] { this.AppointmentUid, null, false });

                if (dpMacros == null || dpMacros.Count == 0)
                {
                    wl.Add(string.Format("Find AppointmentUid = {0} AND DepositMacroUid != {1} AND Void = {2} Appointment.ExecuteDepositMacros returned No Records"
                                                , this.AppointmentUid, null, false), true);
                    return;
                }

                wl.Add(string.Format("Find AppointmentUid = {0} AND DepositMacroUid != {1} AND Void = {2} Returned Count: {3}"
                            , this.AppointmentUid, null, false, dpMacros.Count), true);

                // Sorting makes the macro run order depend on each deposit's macro rather than on
                // the order the query returned them.
                var sortedDeposits = dpMacros.OrderBy(d => d.SortOrderBasedUponDepositMacroUid());

                foreach (Deposit item in sortedDeposits)
                {
                    // A deposit known only through ReplicationAppointmentUid is attached to this
                    // appointment by copying that id into AppointmentUid before its macro runs.
                    if (item.IsDBNullValue("ReplicationAppointmentUid") == false
                                && item.IsDBNullValue("AppointmentUid"))
                        item.AppointmentUid = item.ReplicationAppointmentUid;

                    // The aggregate view is reloaded from the table to get the current receipt
                    // balance; when it is missing, the macro runs only if allocateAgain is set. A
                    // balance of 25.00 runs the macro, a balance of 0 skips it unless
                    // allocateAgain is true.
                    var vwDepostAggr = (AR_ViewDepositAggregate)this.Context.ReloadObjectFromTable("AR_ViewDepositAggregate", new object[] { item.DepositUid });
                    if (vwDepostAggr == null)
                    {
                        wl.Add(string.Format("AR_ViewDepositAggregate on DepositUid: {0}  Returned No Record", item.DepositUid), true);
                    }
                    else
                    {
                        wl.Add(string.Format("AR_ViewDepositAggregate on DepositUid: {0}  Balance: {1}", item.DepositUid, vwDepostAggr.ReceiptBalance), true);
                    }

                    if (allocateAgain || (vwDepostAggr != null && vwDepostAggr.ReceiptBalance > 0))
                    {
                        item.ExecuteMacro(workflowLog);
                    }

                }
            }
        }

        /// <summary>
        /// Confirms the account exists in the master context. The exception's flag tells callers
        /// how far it got: true means the lookup ran but found no account; false means the lookup
        /// itself threw.
        /// </summary>
        private void validateMasterServerAccount(ObjectContext masterServerObjectContext, Guid accountUid)
        {
            try
            {
                Account account = null;

                lock (masterServerObjectContext)
                {
                    account = new AccountFactory(masterServerObjectContext).FindObject(accountUid);
                }
                if (account == null)
                {
                    // A missing account and a lookup failure both end in a
                    // MasterServerConnectionException; a missing account keeps its own flag.
                    throw new MasterServerConnectionException(/*initialConnectionSuccessfull*/true);
                }
            }
            catch (MasterServerConnectionException)
            {
                // Rethrown as is, so the true flag from the missing-account case is kept rather
                // than replaced by the catch-all below.
                throw;
            }
            catch
            {
                throw new MasterServerConnectionException(/*initialConnectionSuccessfull*/false);
            }
        }

        /// <summary>
        /// This function is used to retrieve the copay deposit on an appointment from within
        /// the master server context.  It may be useful to create a copay deposit if it has not been created yet
        /// </summary>
        /// <param name="masterServerObjectContext"></param>
        /// <returns>The copy deposit if one is found</returns>
        public Deposit GetOrCreateCopayDepositFromMasterServer(ObjectContext masterServerObjectContext, string type, out AR_ViewAccountPatientResponsiblePartyAggregate viewAccountPatientResponsiblePartyAggregate)
        {
            // Same lookup as the master-server get; when nothing is found, a new deposit is
            // created in the master context.
            return this.getOrCreateCopayDeposit(masterServerObjectContext, /*RequiresMasterSiteTreatment=*/true,type, out viewAccountPatientResponsiblePartyAggregate);
        }
        /// <summary>
        /// Returns the existing copay deposit or creates one in the given context carrying the
        /// type's macro, this appointment's id and a responsible party; a new deposit is not saved
        /// here.
        /// </summary>
        public Deposit getOrCreateCopayDeposit(ObjectContext objectContext, bool RequiresMasterSiteTreatment, string type, out AR_ViewAccountPatientResponsiblePartyAggregate viewAccountPatientResponsiblePartyAggregate)
        {
            Deposit deposit = this.getCopayDepositFromObjectContext(objectContext, RequiresMasterSiteTreatment, type, out viewAccountPatientResponsiblePartyAggregate);
            if (deposit == null)
            {
                deposit = new DepositFactory(objectContext).CreateObject();
                
                deposit.DepositMacroUid = ListDepositMacroUidFromText(type);

                deposit.AppointmentUid = this.AppointmentUid;
                // The account's responsible party is preferred; when the account or its
                // responsible party is missing, the patient id is used instead.
                deposit.ResponsiblePartyUid = this.Account?.AccountResponsibleParty?.AccountResponsiblePartyUid ?? this.PatientUid;
            }
            return deposit;
        }

        public Deposit GetOrCreateCopayDeposit(string type)
        {
            AR_ViewAccountPatientResponsiblePartyAggregate discard = null;
            // Locks the context around the whole find-or-create; the inner lookup takes the same
            // lock again, which a Monitor allows for the thread that already holds it.
            lock(this.Context)
            {
                return this.getOrCreateCopayDeposit(this.Context, /*RequiresMasterSiteTreatment=*/false, type, out discard);
            }
        }

        public Deposit GetOrCreateCopayDeposit(string type, out AR_ViewAccountPatientResponsiblePartyAggregate viewAccountPatientResponsiblePartyAggregate)
        {
            lock (this.Context)
            {
                return this.getOrCreateCopayDeposit(this.Context, /*RequiresMasterSiteTreatment=*/false, type, out viewAccountPatientResponsiblePartyAggregate);
            }
        }

        /// <summary>
        /// Gives the appointment's patient case to its superbills selected by comparing VisitUid
        /// with null; nothing happens without a patient.
        /// </summary>
        public void SyncSuperbillPatientCase()
        {
            if (this.PatientUid == System.Guid.Empty)
            {
                return; // Nothing To Sync To
            }

            if(this.SuperbillAppointment != null && this.SuperbillAppointment.Count > 0)
            {
                var superbills = this.SuperbillAppointment.Find("VisitUid = {0}", null);
                if(superbills.Count > 0)
                {
                    foreach(Superbill superbill in superbills)
                    {
                        superbill.PatientCaseUid = this.PatientCaseUid;
                    }
                }

            }
        }

        /// <summary>
        /// Keeps account, provider, authorization code and referring provider in step with the
        /// patient case; throws ApplicationException when the case belongs to another patient.
        /// </summary>
        public void SyncPatientCaseUidAccount()
        {
            if (this.PatientUid != System.Guid.Empty)
            {
                if (this.PatientCase != null)
                {
                    if (this.PatientCase.PatientUid != this.PatientUid)
                    {
                        throw new ApplicationException("PatientCase does not belong to indicated patient!");
                    }
                    if (this.PatientCase.IsDBNullValue("AccountUid") == false)
                    { // ACCOUNT UID ON THE PATIENT CASE ALWAYS SUPERCEDES THE ACCOUNT ASSIGNED TO THE APPOINTMENT
                        if(this.IsDBNullValue("AccountUid") || this.AccountUid != this.PatientCase.AccountUid )
                            this.AccountUid = this.PatientCase.AccountUid;
                    }
                }
                // A case's provider fills only an empty provider, and that assignment runs the
                // ProviderUid setter's defaults.
                if (this.IsDBNullValue("ProviderUid"))
                {
                    if (this.PatientCase != null)
                    {
                        if (this.PatientCase.IsDBNullValue("ProviderUid") == false)
                        {
                            this.ProviderUid = this.PatientCase.ProviderUid;
                        }
                    }
                }
                // Authorization code and referring provider are copied onto the appointment's own
                // columns from the case on every call, null values included.
                if (this.PatientCase != null)
                {
                    if (this.PatientCase.AuthorizationCode != null)
                    {
                        this.SetProperty("AuthorizationCode", this.PatientCase.AuthorizationCode);
                    }
                    else
                    {
                        this.SetProperty("AuthorizationCode", null);
                    }
					this.SetProperty("ReferredbyProviderUid", this.PatientCase.ReferredByProviderUid);
                }
            }
        }

        /// <summary>
        /// Gives visits selected by comparing PatientCaseUid with null the appointment's case;
        /// visits already holding the same case are not reassigned.
        /// </summary>
        public void SyncVisitPatientCase()
        {
            if (this.PatientUid == System.Guid.Empty)
            {
                return; // Nothing To Sync To
            }

            if (this.VisitAppointment != null && this.VisitAppointment.Count > 0)
            {
                var visits = this.VisitAppointment.Find("PatientCaseUid = {0}", null);
                if(visits.Count > 0)
                {
                    foreach(Visit visit in visits)
                    {
                        if (visit.PatientCaseUid != this.PatientCaseUid)
                        {
                            visit.PatientCaseUid = this.PatientCaseUid;
                        }
                    }
                }
            }
        }

        // this function determines the copay amount for this appointment based upon the account and applicable insurance
        public decimal? GetCopayAmount(string copayType)
        {
            // The appointment's start picks the insurance in force; without a stored start the
            // current time is used. Returns null without an account.
            if (this.Account != null)
            {
                DateTime dt = DateTime.Now;
                if (this.IsDBNullValue("StartDateTime") == false)
                    dt = this.StartDateTime;

                return this.Account.GetInsuranceCopayAmount(dt, copayType);
            }
            return null;
        }

        // this function will get the Person Insurance Plan Uid that is selected as the patient's Insurance Partner at this date-time
        public System.Guid GetPrimaryPersonInsurancePlanUid()
        {
            // Returns Guid.Empty when no primary plan is found for the date.
            PersonInsurancePlan pip = this.GetPrimaryPersonInsurancePlan();
            if (pip == null)
            {
                return System.Guid.Empty;
            }
            return pip.PersonInsurancePlanUid;
        }

        // this function will get the Person Insurance Plan that is selected as the patient's Insurance Partner at this date-time
        public PersonInsurancePlan GetPrimaryPersonInsurancePlan()
        {
            // Same date rule as GetCopayAmount: the stored start, or now.
            if (this.Account != null)
            {
                DateTime dt = DateTime.Now;
                if (this.IsDBNullValue("StartDateTime") == false)
                    dt = this.StartDateTime;

                PersonInsurancePlan pip = this.Account.GetPrimaryPersonInsurancePlan(dt);
                return pip;
            }
            return null;
        }

        // this function will get the Insurance Plan that is selected as the patient's Insurance Partner at this date-time
        public InsurancePlan GetPrimaryInsurancePlan()
        {
            if (this.Account != null)
            {
                DateTime dt = DateTime.Now;
                if (this.IsDBNullValue("StartDateTime") == false)
                    dt = this.StartDateTime;

                InsurancePlan plan = this.Account.GetPrimaryInsurancePlan(dt);
                return plan;
            }
            return null;
        }

        /// <summary>
        /// The result is the carrier corporation's name and the plan name joined by a single space;
        /// no plan gives an empty string.
        /// </summary>
        public string GetPrimaryInsurancePlanName()
        {
            InsurancePlan plan = this.GetPrimaryInsurancePlan();
            if (plan == null)
            {
                return "";
            }
            string sCarrierPlan = plan.InsuranceCarrier.Corporation.Name + " " + plan.Name;

            return sCarrierPlan;
        }

        /// <summary>
        /// Copies the appointment's financial center onto each linked visit whose value differs;
        /// nothing happens without a patient. Both FinancialCenter setters call this.
        /// </summary>
        public void SyncVisitFinancialCenter()
        {
            if (this.PatientUid == System.Guid.Empty)
            {
                return; // Nothing To Sync To
            }

            if (this.VisitAppointment != null && this.VisitAppointment.Count > 0)
            {
                foreach (Visit visit in this.VisitAppointment)
                {
                    if (visit.FinancialCenterUid.ToString() != this.FinancialCenterUid.ToString())
                    {
                        visit.FinancialCenterUid = this.FinancialCenterUid;
                    }
                }
            }
        }

        /// <summary>
        /// Reloads account data for the patient through the "LoadAccount" fetch, skipping when
        /// there is no account or patient, or when IsCreated is true for the account.
        /// </summary>
        public void ReloadAccountFromDB()
        {
            if (this.Account == null || this.Account.IsCreated || this.Patient == null)
            {
                return;
            }
            this.context.FetchEntityList("LoadAccount", false, new object[] { "@PatientUid", this.PatientUid });
        }
		#endregion
        #region Properties

        /// <summary>
        /// The override adds validation on set; reads pass straight through.
        /// </summary>
        public override string TelehealthStatus
        {
            get
            {
                return base.TelehealthStatus;
            }
            set
            {
                // Only well-formed XML (or null/empty) is accepted. The cached parsed document is
                // dropped so that it is parsed again from the new value.
                if (string.IsNullOrEmpty(value) == false)
                {
                    try
                    {
                        System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Parse(value);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Telehealth Status must be valid XML", ex);
                    }
                }
                base.TelehealthStatus = value;
                _telehealthStatusXml = null;
            }
        }

        /// <summary>
        /// Prefers a ViewFindCalendar already loaded in the context over the base relation; returns
        /// null when no calendar id is set. Assigning goes through CalendarUid so its defaults
        /// apply.
        /// </summary>
        public new ICalendar Calendar
        {
            get
            {
                if (this.CalendarUid == System.Guid.Empty)
                {
                    return null;
                }
                var vwCal = this.Context.GetLocalObject<ViewFindCalendar>(this.CalendarUid);
                if(vwCal != null)
                {
                    return vwCal;
                }
                return base.Calendar;
            }
            set
            {
                if (value == null)
                {
                    this.CalendarUid = System.Guid.Empty;
                }
                else
                {
                    this.CalendarUid = value.CalendarUid;
                }
            }
        }
        /// <summary>
        /// After storing the id, a newly created appointment with no provider gets the one the
        /// calendar utilities return for the start time, and one with no service site gets the
        /// calendar's default. An empty id or an existing row stops after storing.
        /// </summary>
        public override System.Guid CalendarUid
        {
            get
            {
                return base.CalendarUid;
            }
            set
            {
                base.CalendarUid = value;
                if (value == System.Guid.Empty)
                {
                    return;
                }
                if (this.IsCreated == false)
                {
                    return;
                }
                if (this.ProviderUid == System.Guid.Empty)
                {
                    this.ProviderUid = Calendar.CalendarUtilities.GetProviderUid(this.StartDateTime);
                }
                 if (this.ServiceSiteUid == System.Guid.Empty)
                {
                    this.ServiceSiteUid = Calendar.DefaultServiceSiteUid;
                }
            }
        }

        /// <summary>
        /// Assigning a provider refreshes the care type from the provider's default, or null when
        /// cleared, fills an empty service site from the provider's default, and takes the
        /// provider's financial center whenever it has one, replacing the current value.
        /// </summary>
        public override Provider Provider
        {
            get
            {
                return base.Provider;
            }
            set
            {
                base.Provider = value;
                if (this.ProviderUid != System.Guid.Empty)
                {
                    this.ProviderCareType = this.Provider.DefaultProviderCareType;
                }
                else
                {
                    this.ProviderCareType = null;
                }
                if (this.ServiceSiteUid == System.Guid.Empty && this.ProviderUid != System.Guid.Empty)
                {
                    this.ServiceSite = this.Provider.DefaultServiceSite;
                }
                if (this.ProviderUid != System.Guid.Empty && this.Provider.FinancialCenterUid != System.Guid.Empty)
                {
                    this.FinancialCenter = this.Provider.FinancialCenter;
                }
            }
        }

        /// <summary>
        /// Copay column type of the billing provider's default care type: null without a billing
        /// provider, 0 when that provider has no default care type.
        /// </summary>
        public short? ClaimingProviderCopayColumnTypeID
        {
            get
            {
                Provider prov = this.BillingProvider;
                if (prov == null)
                {
                    return null;
                }
                if (prov.DefaultProviderCareTypeUid == System.Guid.Empty)
                {
                    return ((short)0);
                }
                return prov.DefaultProviderCareType.CopayColumnTypeID;
            }
        }

        /// <summary>
        /// Reffering to the “Claiming” Provider as refered to by the dental processor
        /// </summary>
        public Provider ClaimingProvider
        {
            // ClaimingProvider maps onto BillingProvider and RenderingProvider onto Provider, so
            // assignments to them run those setters' defaults.
            get
            {
                return base.BillingProvider;
            }
            set
            {
                BillingProvider = value;
            }
        }

        /// <summary>
        /// Referring to the “Rendering” Provider as refered to by the dental processor
        /// </summary>
        public Provider RenderingProvider
        {
            get
            {
                return base.Provider;
            }
            set
            {
                this.Provider = value;
            }
        }

        /// <summary>
        /// Setting the provider id refreshes dependent fields. Unlike the Provider setter, the
        /// financial center is taken only for an Added row whose center is still empty, and an
        /// empty billing provider is filled.
        /// </summary>
        public override System.Guid ProviderUid
        {
            get
            {
                return base.ProviderUid;
            }
            set
            {
                // The defaults below are computed inside an ObjectContextUnloadType scope for
                // Provider.
                using (new ObjectContextUnloadType(this.Context, typeof(Provider)))
                {
                    base.ProviderUid = value;
                    if (this.ProviderUid != System.Guid.Empty)
                    {
                        this.ProviderCareType = this.Provider.DefaultProviderCareType;
                    }
                    else
                    {
                        this.ProviderCareType = null;
                    }

                    
                    if (this.ServiceSiteUid == System.Guid.Empty && this.ProviderUid != System.Guid.Empty)
                    {
                        this.ServiceSite = this.Provider.DefaultServiceSite;
                    }
                    

                    if (this.RowState == DataRowState.Added && this.ProviderUid != System.Guid.Empty && this.Provider.FinancialCenterUid != System.Guid.Empty)
                    {
                        if (this.FinancialCenterUid == System.Guid.Empty)
                        {
                            this.FinancialCenter = this.Provider.FinancialCenter;
                        }
                    }
                    
                    // Example: provider P with default billing provider B gives BillingProviderUid
                    // B; with no default it gives P. A billing provider that is already set is
                    // never changed here.
                    if(this.BillingProviderUid == System.Guid.Empty && this.ProviderUid != System.Guid.Empty)
                    {
                        if(this.Provider.DefaultBillingProviderUid != System.Guid.Empty)
                        {
                            this.BillingProviderUid = this.Provider.DefaultBillingProviderUid;
                        }
                        else
                        {
                            this.BillingProviderUid = this.ProviderUid;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A site's financial center is used only when the provider supplies none, so provider
        /// centers take precedence: with no provider, or a provider without a center, the site's
        /// center is applied.
        /// </summary>
        public new ListServiceSite ServiceSite
        {
            get
            {
                return base.ServiceSite;
            }
            set
            {
                base.ServiceSite = value;

                if (this.ServiceSiteUid != System.Guid.Empty && this.ServiceSite.FinancialCenter != null)
                {
                    if ((this.ProviderUid != System.Guid.Empty && this.Provider.FinancialCenterUid == System.Guid.Empty)
                        || this.ProviderUid == System.Guid.Empty)
                    {
                        this.FinancialCenter = this.ServiceSite.FinancialCenter;
                    }
                }
            }
        }
        /// <summary>
        /// Same rule as the ServiceSite setter, applied when the id is assigned.
        /// </summary>
        public override Guid ServiceSiteUid
        {
            get
            {
                return base.ServiceSiteUid;
            }
            set
            {
                base.ServiceSiteUid = value;

                if (this.ServiceSiteUid != System.Guid.Empty && this.ServiceSite.FinancialCenter != null)
                {
                    if ((this.ProviderUid != System.Guid.Empty && this.Provider.FinancialCenterUid == System.Guid.Empty)
                    || this.ProviderUid == System.Guid.Empty)
                    {
                        this.FinancialCenter = this.ServiceSite.FinancialCenter;
                    }
                }
            }
        }

        /// <summary>
        /// Every change of financial center is pushed down to the linked visits.
        /// </summary>
        public new FinancialCenter FinancialCenter
        {
            get
            {
                return base.FinancialCenter;
            }
            set
            {
                base.FinancialCenter = value;
                this.SyncVisitFinancialCenter();
            }
        }
        public override System.Guid FinancialCenterUid
        {
            get
            {
                return base.FinancialCenterUid;
            }
            set
            {
                base.FinancialCenterUid = value;
                this.SyncVisitFinancialCenter();
            }
        }

        /// <summary>
        /// With a patient case the referring provider comes from the case; the appointment's own
        /// value is used only without one. The setter always writes the appointment's own column.
        /// </summary>
        public override Provider ReferredbyProvider
        {
            get
            {
                 if (this.PatientCaseUid != System.Guid.Empty)
                {
                    return this.PatientCase.ReferredByProvider;
                }

                return base.ReferredbyProvider;
            }
            set
            {
                base.ReferredbyProvider = value;
            }
        }
        
        public override System.Guid ReferredbyProviderUid
        {
            get
            {
                if (this.PatientCaseUid != System.Guid.Empty)
                {
                    return this.PatientCase.ReferredByProviderUid;
                }
                return base.ReferredbyProviderUid;
            }
            set
            {
                base.ReferredbyProviderUid = value;
            }
        }

        /// <summary>
        /// With a case the date comes from the case; otherwise the stored date is set to null
        /// through SetProperty before the base value is returned.
        /// </summary>
        public override NeoDate ReferringDate
        {
            get
            {
                if (this.PatientCaseUid != System.Guid.Empty)
                {
                    return this.PatientCase.ReferringDate;
                }

                this.SetProperty("ReferringDate", null);
                return base.ReferringDate;
            }
            set
            {
            }
        }

        /// <summary>
        /// The case's value wins here too, as with the referring provider.
        /// </summary>
        public override string AuthorizationCode
        {
            get
            {
                if (this.PatientCaseUid != System.Guid.Empty)
                {
                    return this.PatientCase.AuthorizationCode;
                }
                return base.AuthorizationCode;
            }
            set
            {
                base.AuthorizationCode = value;
            }
        }
        /// <summary>
        /// After assigning the patient, the account is kept consistent: cleared without a patient,
        /// replaced by the patient's main account when it belongs to another person, or filled from
        /// it when empty. A case belonging to another patient, or any case once the patient is
        /// null, is dropped.
        /// </summary>
        public override Patient Patient
        {
            get
            {
                return base.Patient;
            }
            set
            {
                base.Patient = value;
                if (this.AccountUid != System.Guid.Empty && this.PatientUid == System.Guid.Empty)
                {
                    this.AccountUid = System.Guid.Empty;
                }
                else if (this.AccountUid != System.Guid.Empty && this.Account.PersonUid != this.PatientUid)
                {
                    this.Account = this.Patient.Person.MainAccount;
                }
                else if (this.AccountUid == System.Guid.Empty && this.PatientUid != System.Guid.Empty  && this.Patient.Person != null)
                {
                    this.Account = this.Patient.Person.MainAccount;
                }

                if (this.PatientCase != null)
                {
                    if (this.Patient == null ||
                        this.PatientCase.PatientUid != this.PatientUid)
                    {
                        this.PatientCase = null;
                    }
                }
            }
        }

        /// <summary>
        /// The condition reads the previous patient id. When a patient and a case were already set,
        /// only SyncPatientCaseUidAccount runs, and it throws if the case does not belong to the
        /// new patient; otherwise the account and case are reconciled as in the Patient setter.
        /// </summary>
        public override Guid PatientUid
        {
            get
            {
                return base.PatientUid;
            }
            set
            {
                if (this.PatientUid != System.Guid.Empty && this.PatientCaseUid != System.Guid.Empty)
                { // LEAVE IT UP TO THE END USER TO MANAGE THE CASE (if there is a patientcase associated)
                    base.PatientUid = value;
                    SyncPatientCaseUidAccount();
                }
                else
                {
                    base.PatientUid = value;
                    if (this.PatientUid == System.Guid.Empty && this.AccountUid != System.Guid.Empty)
                    {
                        this.AccountUid = System.Guid.Empty;
                    }
                    else if (this.AccountUid != System.Guid.Empty && this.Account.PersonUid != this.PatientUid)
                    {
                        this.Account = this.Patient.Person.MainAccount;
                    }
                    else if (this.AccountUid == System.Guid.Empty && this.PatientUid != System.Guid.Empty && this.PatientUid != System.Guid.Empty)
                    {
                        this.Account = this.Patient.Person.MainAccount;
                    }

                    if (this.PatientCaseUid != System.Guid.Empty)
                    {
                        if (this.PatientUid == System.Guid.Empty ||
                            this.PatientCase.PatientUid != this.PatientUid)
                        {
                            this.PatientCaseUid = System.Guid.Empty;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Storing a case checks that it belongs to the current patient, throwing
        /// ApplicationException after the value is stored otherwise, then fills an empty account
        /// and provider from the case. The appointment's own authorization code and referring
        /// provider are cleared because the getters read them from the case, and visits and
        /// superbills receive the case.
        /// </summary>
        public override PatientCase PatientCase
        {
            get
            {
                return base.PatientCase;
            }
            set
            {
                base.PatientCase = value;
                if (this.PatientCase != null)
                {
                    if (this.PatientCase.PatientUid != this.PatientUid)
                    {
                        throw new ApplicationException("PatientCase does not belong to indicated patient!");
                    }
                    if (this.IsDBNullValue("AccountUid") && this.PatientCase.IsDBNullValue("AccountUid") == false)
                    {
                        this.AccountUid = this.PatientCase.AccountUid;
                    }
                    if (this.IsDBNullValue("ProviderUid") && this.PatientCase != null)
                    {
                        if (this.PatientCase.IsDBNullValue("ProviderUid") == false)
                        {
                            this.ProviderUid = this.PatientCase.ProviderUid;
                        }
                    }

                }

                if (this.PatientCase != null)
                {
                    this.SetProperty("AuthorizationCode", null);
                    this.SetProperty("ReferredbyProviderUid", null);
                }

                this.SyncVisitPatientCase();
                this.SyncSuperbillPatientCase();

            }
        }
        /// <summary>
        /// Without a patient the case id reads as empty, whatever is stored.
        /// </summary>
        public override System.Guid PatientCaseUid
        {
            get
            {
                if (this.PatientUid == System.Guid.Empty)
                {
                    return System.Guid.Empty;
                }
                return base.PatientCaseUid;
            }
            // Acts only on a change. Without a patient an empty id is stored; with one, the id is
            // stored and the account and case-derived fields are synced, then visits and
            // superbills follow.
            set
            {
                if (this.PatientCaseUid != value)
                {
                    if (this.PatientUid != System.Guid.Empty)
                    {
                        base.PatientCaseUid = value;
                    }
                    else
                    {
                        base.PatientCaseUid = System.Guid.Empty;
                    }

                    if (this.PatientUid != System.Guid.Empty)
                    {
                        this.SyncPatientCaseUidAccount();
                    }
                    this.SyncVisitPatientCase();
                    this.SyncSuperbillPatientCase();
                }
                
            }
        }

        /// <summary>
        /// Both account setters throw ApplicationException when the account's person is not the
        /// current patient; the value is already stored when they throw, so the patient must be
        /// assigned before the account.
        /// </summary>
        public override Account Account
        {
            get
            {
                return base.Account;
            }
            set
            {
                base.Account = value;
                if (this.Account != null && this.Account.PersonUid != this.PatientUid)
                {
                    throw new ApplicationException("Account does not belong to indicated patient!");
                }
            }
        }
        public override System.Guid AccountUid
        {
            get
            {
                return base.AccountUid;
            }
            set
            {
                base.AccountUid = value;
                if (this.Account != null && this.Account.PersonUid != this.PatientUid)
                {
                    throw new ApplicationException("Account does not belong to indicated patient!");
                }
            }
        }

        /// <summary>
        /// The stored start is in the server's local zone; the getter converts it to the calendar's
        /// zone, taken from a loaded ViewFindCalendar or else the calendar table. With no calendar
        /// or zone the stored value is returned. Example: on a UTC server with a calendar zone five
        /// hours behind, a stored 14:00 reads as 09:00.
        /// </summary>
        public override DateTime StartDateTime
        {
            get
            {
                if (CalendarUid == System.Guid.Empty)
                {
                    return base.StartDateTime;
                }
                string timeZoneId = string.Empty;
                var calView = this.Context.GetLocalObject<ViewFindCalendar>(CalendarUid);
                if(calView != null)
                {
                    timeZoneId = calView.TimeZone;
                }
                else
                {
                    ListCalendar calendar = this.Context.GetObjectFromTable<ListCalendar>(CalendarUid, ObjectContext.LoadRules.Preferred);
                    if (calendar != null)
                    {
                        timeZoneId = calendar.TimeZone;
                    }
                }
                if (string.IsNullOrEmpty(timeZoneId))
                {
                    return base.StartDateTime;
                }
                // FindSystemTimeZoneById throws when the id is not known on this machine.
                return TimeZoneInfo.ConvertTime(base.StartDateTime, TimeZoneInfo.FindSystemTimeZoneById(timeZoneId));
            }

            // The reverse of the getter: the value is taken as calendar-zone time and stored as
            // local time, so 09:00 in a zone five hours behind a UTC server is stored as 14:00.
            set
            {
                if (CalendarUid == System.Guid.Empty || string.IsNullOrEmpty(this.Calendar.TimeZone))
                {
                    base.StartDateTime = value;
                    return;
                }

                try
                {
                    base.StartDateTime = TimeZoneInfo.ConvertTime(value, TimeZoneInfo.FindSystemTimeZoneById(Calendar.TimeZone), TimeZoneInfo.Local);

                }
                catch (ArgumentException ae)
                {
                    // ConvertTime with a source zone throws ArgumentException when the value's
                    // Kind is Local or Utc and does not match that zone; reparsing its text gives
                    // a value of Unspecified kind, which converts.
                    value = System.DateTime.Parse(value.ToString());
                    base.StartDateTime = TimeZoneInfo.ConvertTime(value, TimeZoneInfo.FindSystemTimeZoneById(Calendar.TimeZone), TimeZoneInfo.Local);
                }
            }
        }

        /// <summary>
        /// Same conversions as StartDateTime, applied to the end time.
        /// </summary>
        public override DateTime EndDateTime
        {
            get
            {
                if (CalendarUid == System.Guid.Empty)
                {
                    return base.EndDateTime;
                }
                string timeZoneId = string.Empty;
                var calView = this.Context.GetLocalObject<ViewFindCalendar>(CalendarUid);
                if (calView != null)
                {
                    timeZoneId = calView.TimeZone;
                }
                else
                {
                    ListCalendar calendar = this.Context.GetObjectFromTable<ListCalendar>(CalendarUid, ObjectContext.LoadRules.Preferred);
                    if (calendar != null)
                    {
                        timeZoneId = calendar.TimeZone;
                    }
                }
                if (string.IsNullOrEmpty(timeZoneId))
                {
                    return base.EndDateTime;
                }
                return TimeZoneInfo.ConvertTime(base.EndDateTime, TimeZoneInfo.FindSystemTimeZoneById(timeZoneId));
            }

            set
            {
                if (CalendarUid == System.Guid.Empty || string.IsNullOrEmpty(this.Calendar.TimeZone))
                {
                    base.EndDateTime = value;
                    return;
                }

                try
                {
					base.EndDateTime = TimeZoneInfo.ConvertTime(value,
                        TimeZoneInfo.FindSystemTimeZoneById(Calendar.TimeZone), TimeZoneInfo.Local);

                }
                catch (ArgumentException ae)
                {
                    value = System.DateTime.Parse(value.ToString());

                    base.EndDateTime = TimeZoneInfo.ConvertTime(value,
                        TimeZoneInfo.FindSystemTimeZoneById(Calendar.TimeZone), TimeZoneInfo.Local);
                }
            }
        }

        /// <summary>
        /// Raw stored start read from the row without any zone conversion; DateTime.MinValue when
        /// the column is DBNull.
        /// </summary>
        public DateTime StartDateTimeUtc
        {
            get
            {
                var tm = this.row["StartDateTime"];
                if (tm == DBNull.Value)
                {
                    return DateTime.MinValue;
                }
                return (DateTime)tm;
            }
        }

        /// <summary>
        /// Raw stored end, with the same rules as StartDateTimeUtc.
        /// </summary>
        public DateTime EndDateTimeUtc
        {
            get
            {
                var tm = this.row["EndDateTime"];
                if (tm == DBNull.Value)
                {
                    return DateTime.MinValue;
                }
                return (DateTime)tm;
            }
        }

        /// <summary>
        /// Describes the resource appointments linked to this one, separated by "\r", each as
        /// "Type:Reason, Calendar:Name" with placeholders for a missing type or reason; empty when
        /// none are linked.
        /// </summary>
        public string ResourceAppointment
        {
            get
            {
                string sResAppointment = "";

                foreach (RelAppointmentResourceAppointment relApt in this.RelAppointmentResourceAppointmentAppointment)
                {
                    if (sResAppointment.Length > 0)
                    {
                        sResAppointment += "\r";
                    }
                    if (relApt.ResourceAppointment.IsDBNullValue("AppointmentTypeUid") == false)
                    {
                        sResAppointment += relApt.ResourceAppointment.AppointmentType.Name + ":";
                    }
                    else
                    {
                        sResAppointment += "<no type specified>:";
                    }
                    if (relApt.ResourceAppointment.IsDBNullValue("Reason") == false
                        && relApt.ResourceAppointment.Reason.Length > 0)
                    {
                        sResAppointment += relApt.ResourceAppointment.Reason + ", ";
                    } else {
                        sResAppointment += "<no reason specified>, ";
                    }
                    sResAppointment += "Calendar:" + relApt.ResourceAppointment.Calendar.Name;
                }
                return sResAppointment;
            }
        }

        /// <summary>
        /// Describes the primary appointments this one is a resource of, in the same format but
        /// with "\r" after every entry, the last one included.
        /// </summary>
        public string PrimaryAppointment
        {
            get
            {
                string sResAppointment = "";

                foreach (RelAppointmentResourceAppointment relApt in this.RelAppointmentResourceAppointmentResourceAppointment)
                {
                    if (relApt.Appointment.IsDBNullValue("AppointmentTypeUid") == false)
                    {
                        sResAppointment += relApt.Appointment.AppointmentType.Name + ":";

                    }
                    else
                    {
                        sResAppointment += "<no type specified>:";
                    }
                    if (relApt.Appointment.IsDBNullValue("Reason") == false && relApt.Appointment.Reason.Length > 0)
                    {
                        sResAppointment += relApt.Appointment.Reason + ", ";
                    } else {
                        sResAppointment += "<no reason specified>, ";
                    }

                    sResAppointment += "Calendar:" + relApt.Appointment.Calendar.Name + "\r";
                }
                return sResAppointment;
            }
        }


        /// <summary>
        /// After storing the status, runs follow-up steps: an eligibility request for appointments
        /// starting today, then call-confirm adjustments. Any exception from them is caught and
        /// discarded, so the status stays set.
        /// </summary>
        public override System.Guid AppointmentStatusUid
        {
            get
            {
                return base.AppointmentStatusUid;
            }
            set
            {
                base.AppointmentStatusUid = value;

                try
                {
                    if (this.GenerateDownloadRequest)  //populate the default variable to false when import the data could impact on the performace.
                    {
                        // Only when GenerateDownloadRequest is on, a start is stored, the status
                        // is scheduled or checked in, and the stored start falls in the current
                        // UTC day, eligibility is requested in a child context that saves only
                        // when it has changes. At 15:00 UTC the window runs from that day's 00:00
                        // to the next day's 00:00.
                        if (this.StartDateTimeNull.HasValue)
                        {
                            if (value.Equals(SystemGuid.ScheduledAppointmentStatusUid) || value.Equals(SystemGuid.CheckedInAppointmentStatusUid))
                            {
                                DateTime start, end;
                                start = DateTime.UtcNow.Date;
                                end = DateTime.UtcNow.AddDays(1).Date;
                                if (this.StartDateTimeUtc >= start && this.StartDateTimeUtc < end)
                                {
                                    using (ObjectContext tempContext = ObjectContextFactory.CreateChildContext(this.Context, "GenerateDownloadRequest"))
                                    {
                                        eRxMessageXML.RetrieveEligibility(tempContext, PatientUid, ProviderUid, ProviderUid);
                                        if (tempContext.HasChanges)
                                            tempContext.SaveChanges();
                                    }
                                }
                            }
                        }
                    }

                    // Confirmed sets the confirmed call status; canceled, scheduled and
                    // unconfirmed clear it. These checks write through base, so the
                    // CallConfirmStatusUid override's detail clearing does not run here.
                    if (value == SystemGuid.AppointmentStatusConfirmed)
                    {
                        base.CallConfirmStatusUid = SystemGuid.IVRCCStatus_Confirmed;
                    }

                    if (value == SystemGuid.CancelledAppointmentStatusUid || base.AppointmentStatus.IsCanceledStatus)
                    {
                        base.CallConfirmStatusUid = System.Guid.Empty;
                    }

                    if (value == SystemGuid.ScheduledAppointmentStatusUid)
                    {
                        base.CallConfirmStatusUid = System.Guid.Empty;
                    }

                    if (value == SystemGuid.AppointmentStatusUnconfirmed)
                    {
                        base.CallConfirmStatusUid = System.Guid.Empty;
                    }
                }
                catch
                { }
            }
        }
        /// <summary>
        /// True when the start is later than fifteen minutes ago: at 10:00 a start at 09:50 still
        /// counts, one at 09:40 does not.
        /// </summary>
        public bool ScheduledInFuture
        {
            get
            {
                return this.StartDateTime > DateTime.Now.AddMinutes(-15);
            }
        }

        /// <summary>
        /// Length in minutes clamped to the short range, or -1 when start or end is missing. 09:00
        /// to 09:45 gives 45; Convert.ToInt16 rounds fractional minutes to the nearest integer.
        /// </summary>
        public short Duration
        {
            get
            {
                if (this.StartDateTimeNull != null
                    && this.EndDateTimeNull != null)
                {
                    TimeSpan timeSpan = this.EndDateTime.Subtract(this.StartDateTime);
                    if (timeSpan.TotalMinutes > System.Int16.MaxValue)
                    {
                        return System.Int16.MaxValue;
                    }
                    if (timeSpan.TotalMinutes < System.Int16.MinValue)
                    {
                        return System.Int16.MinValue;
                    }
                    return System.Convert.ToInt16(timeSpan.TotalMinutes);
                }
                return -1;
            }
        }

        /// <summary>
        /// A new row counts as changed and an unchanged or deleted one as not; otherwise the
        /// original and current AppointmentStatusUid are compared, with null on both sides equal
        /// and null on one side a change.
        /// </summary>
        public bool AppointmentStatusChanged
        {
            get
            {
                System.Nullable<bool> changed = this.checkRowState();
                if (changed != null)
                {
                    return changed.Value;
                }
                bool bChanged = false;
                DataColumn col = null;
                if (this.row.Table.Columns.OfType<DataColumn>().Any(s => s.ColumnName.Equals("AppointmentStatusUid")))
                {
                    col = this.row.Table.Columns["AppointmentStatusUid"];
                }
                if (col != null)
                {
                    if (this.row.IsNull(col, DataRowVersion.Original) == true
                    && this.row.IsNull(col, DataRowVersion.Current) == true)
                    { //NULLS ARE THE EQUAL
                        bChanged = false;
                    }
                    if (this.row.IsNull(col, DataRowVersion.Original) == false
                        && this.row.IsNull(col, DataRowVersion.Current) == true)
                    {
                        bChanged = true;
                    }
                    if (this.row.IsNull(col, DataRowVersion.Original) == true
                        && this.row.IsNull(col, DataRowVersion.Current) == false)
                    {
                        bChanged = true;
                    }
                    if (this.row.IsNull(col, DataRowVersion.Original) == false
                        && this.row.IsNull(col, DataRowVersion.Current) == false)
                    {
                        Guid originalValue = (Guid)this.row[col, DataRowVersion.Original];
                        Guid currentValue = (Guid)this.row[col, DataRowVersion.Current];
                        bChanged = originalValue.CompareTo(currentValue) != 0;
                    }
                }
                return bChanged;
            }
        }

        /// <summary>
        /// Shared shortcut: true for Added, false for Unchanged or Deleted, null when the row
        /// versions must be compared.
        /// </summary>
        private System.Nullable<bool> checkRowState()
        {
            if (this.row.RowState == DataRowState.Added)
            {
                return true;
            }
            if (this.row.RowState == DataRowState.Unchanged || this.row.RowState == DataRowState.Deleted)
            {
                return false;
            }
            return null;
        }

        /// <summary>
        /// Compares calendar, start and end between the original and current row versions. The
        /// casts need non-null values in both versions; DBNull there throws InvalidCastException.
        /// </summary>
        public bool ScheduledTimeChanged
        {
            get
            {
                System.Nullable<bool> changed = this.checkRowState();
                if (changed != null)
                {
                    return changed.Value;
                }

                Guid originalCalendarUid = (Guid)this.row["CalendarUid", DataRowVersion.Original];
                Guid currentCalendarUid = (Guid)this.row["CalendarUid", DataRowVersion.Current];

                DateTime originalStartTime = (DateTime)this.row["StartDateTime", DataRowVersion.Original];
                DateTime currentStartTime = (DateTime)this.row["StartDateTime", DataRowVersion.Current];

                DateTime originalEndTime = (DateTime)this.row["EndDateTime", DataRowVersion.Original];
                DateTime currentEndTime = (DateTime)this.row["EndDateTime", DataRowVersion.Current];

                return originalCalendarUid.CompareTo(currentCalendarUid) != 0
                    || originalStartTime.CompareTo(currentStartTime) != 0
                    || originalEndTime.CompareTo(currentEndTime) != 0;
            }
        }

        /// <summary>
        /// Without visits, true only when there is no superbill either; with visits, true when any
        /// visit requires a superbill and has none.
        /// </summary>
        public bool NeedsSuperbill
        {
            get
            {
                if (this.VisitAppointment.Count == 0)
                {
                    return this.SuperbillAppointment.Count == 0;
                }
                else
                {
                    foreach (Visit vis in this.VisitAppointment)
                    {
                        if (vis.SuperbillVisit.Count == 0 && vis.SuperbillRequired)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
        }

        /// <summary>
        /// Uses the zone-converted start and end; with no calendar id set, Calendar returns null
        /// and this throws NullReferenceException.
        /// </summary>
        public bool ScheduledInOfficeHours
        {
            get
            {
                return this.Calendar.CalendarUtilities.IsInOfficeHours(this.StartDateTime, this.EndDateTime);
            }
        }

        /// <summary>
        /// Blocking events return null without checking; other schedule types pass the
        /// calendar-zone start and end to ListCalendar.InAllocatedBlockedTime.
        /// </summary>
        public List<TemplateDaySlot> ScheduledInAllocatedTime
        {
            get
            {
                if (ScheduleType == ScheduleTypes.BlockingEvent)
                {
                    return null;
                }
                return ListCalendar.InAllocatedBlockedTime(this.context, this.CalendarUid, this.StartDateTime, this.EndDateTime);
            }
        }

        /// <summary>
        /// Primary insurance copay at the start, or now without one, using the stored care type or
        /// else the provider's default; null without an account.
        /// </summary>
        public decimal? PrimaryInsuranceCopay
        {
            get
            {
                if (this.Account != null)
                {
                    DateTime dt = DateTime.Now;
                    if (this.IsDBNullValue("StartDateTime") == false)
                    {
                        dt = this.StartDateTime;
                    }
                    ListProviderCareType dpct = null;
                    if (this.ProviderCareType != null)
                    {
                        dpct = this.ProviderCareType;
                    }
                    else
                    {
                        using (new ObjectContextUnloadType(this.Context, typeof(Provider)))
                        {
                            if (this.ProviderUid != System.Guid.Empty)
                            {
                                dpct = this.Provider.DefaultProviderCareType;
                            }
                        }
                    }

                    return this.Account.GetPrimaryInsuranceCopay(dt, dpct);
                }
                return null;
            }
        }

        /// <summary>
        /// Canceled statuses and the no-show status both count as inactive.
        /// </summary>
        public bool Inactive
        {
            get
            {
                return (this.AppointmentStatus != null && this.AppointmentStatus.IsCanceledStatus)
                    || this.AppointmentStatusUid == SystemGuid.NoShowAppointmentStatusUid;
            }
        }

        /// <summary>
        /// The case is locked once it is set and the appointment has any visit.
        /// </summary>
        public bool PatientCaseIsLocked
        {
            get
            {
                return this.IsDBNullValue("PatientCaseUid") == false
                    && this.VisitAppointment != null && this.VisitAppointment.Count > 0;
            }
        }
        public bool AppointmentAssociatedWithVisit
        {
            get
            {
                return (this.PatientUid != System.Guid.Empty)
                     && (this.VisitAppointment != null)
                     && (this.VisitAppointment.Count > 0);
            }
        }

        /// <summary>
        /// Locked once any superbill of the appointment has its AR batch complete or closed; never
        /// locked without a patient.
        /// </summary>
        public bool LockFinancialCenter
        {
            get
            {
                if (this.PatientUid == System.Guid.Empty)
                {
                    return false;
                }
                if (this.SuperbillAppointment != null && this.SuperbillAppointment.Count > 0)
                {
                    foreach (Superbill sb in this.SuperbillAppointment)
                    {
                        if (sb.ARBatchState == ARBatchStateEnum.Complete
                            || sb.ARBatchState == ARBatchStateEnum.Closed)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// The appointment's own phone wins; otherwise the provider's first person phone, else
        /// null.
        /// </summary>
        public Phone AppointmentPhone
        {
            get
            {
                if (this.Phone != null)
                {
                    return this.Phone;
                }
                if (this.ProviderUid != System.Guid.Empty)
                {
                    return this.Provider.Person.Phone1;
                }
                return null;
            }
        }

        public bool GenerateDownloadRequest
        {
            get
            {
                return _generateDownloadRequest;
            }
            set
            {
                _generateDownloadRequest = value;
            }
        }

        #endregion // #endregion Properties
        
        #region Method Overides

        /// <summary>
        /// Exposes computed properties by name for name-based callers; other names go to the base
        /// lookup.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "ScheduledInFuture":
                    return this.ScheduledInFuture;
                case "ScheduledTimeChanged":
                    return this.ScheduledTimeChanged;
                case "NeedsSuperbill":
                    return this.NeedsSuperbill;
                case "ScheduledInOfficeHours":
                    return this.ScheduledInOfficeHours;
                case "PrimaryInsuranceCopay":
                    return this.PrimaryInsuranceCopay;
                case "Inactive":
                    return this.Inactive;
                case "PatientCaseIsLocked":
                    return this.PatientCaseIsLocked;
                case "AppointmentAssociatedWithVisit":
                    return this.AppointmentAssociatedWithVisit;
                case "Duration":
                    return this.Duration;
                case "AppointmentPhone":
                    return this.AppointmentPhone;
                case "AppointmentStatusUid":
                    return this.AppointmentStatusUid;
                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// For the four case-derived properties, nullness comes from the patient case when one is
        /// set, matching what their getters return.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            if (propName == "ReferringDate"
                || propName == "ReferredbyProvider"
                || propName == "ReferredbyProviderUid"
                || propName == "AuthorizationCode")
            {
                if (this.PatientCase != null)
                {
                    return this.PatientCase.IsDBNullValue(propName);
                }
            }
            return base.IsDBNullValue(propName);
        }

        /// <summary>
        /// For call-confirm status, one fixed status id also clears the detail, as the property
        /// setter does. Start and end go through the zone-converting properties, except that null
        /// writes DBNull straight to the row. Status ids go through the AppointmentStatusUid setter
        /// so its follow-up steps run.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "CallConfirmStatusUid")
            {
                if (value != null)
                {
                    // When this status is set through SetProperty, the detail is also cleared.
                    if (((Guid)value).Equals(new Guid("20AF514B-517B-4419-88C9-6725B2469989")))
                    {
                        this.SetProperty("CallConfirmStatusDetail", null);
                    }
                }
                base.SetProperty(propName, value);
                return;
            }
            if (propName == "StartDateTime")
            {
                if (value == null)
                {
                    this.row["StartDateTime"] = DBNull.Value;
                }
                else
                {
                    // Convert.ChangeType accepts any convertible value, such as a date string,
                    // before the calendar-zone conversion.
                    this.StartDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                }
                return;
            }
            if (propName == "EndDateTime")
            {
                if (value == null)
                {
                    this.row["EndDateTime"] = DBNull.Value;
                }
                else
                {
                    this.EndDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                }
                return;
            }

            if (propName == "AppointmentStatusUid" && value != null && value is Guid)
            {
                this.AppointmentStatusUid = (Guid)value;
                return;
            }

            base.SetProperty(propName, value);
        }
        #endregion

        /// <summary>
        /// Same detail clearing as SetProperty applies for that one status id.
        /// </summary>
        public override System.Guid CallConfirmStatusUid
        {
            get
            {
                return base.CallConfirmStatusUid;
            }
            set
            {
                base.CallConfirmStatusUid = value;
                if (value.Equals(new Guid("20AF514B-517B-4419-88C9-6725B2469989")))
                {
                    this.SetProperty("CallConfirmStatusDetail", null);
                }
            }
        }
        /// <summary>
        /// used by the appointment wizard to determine if it needs to navigate to the resource appointment as opposed to the parent.
        /// </summary>
        public bool IsResource(out Appointment parentAppointment)
        {
            // Finds a relation whose ResourceAppointmentUid is this appointment and returns its
            // Appointment as the parent; any exception yields false with a null parent.
            parentAppointment = null;
            bool bIsResource = false;
            try
            {
                using (new ObjectContextUnloadType(this.Context, typeof(RelAppointmentResourceAppointment)))
                {
                    RelAppointmentResourceAppointmentFactory rarf = new RelAppointmentResourceAppointmentFactory(this.Context);
                    RelAppointmentResourceAppointment resApt = rarf.FindFirst("ResourceAppointmentUid = {0}", this.AppointmentUid);
                    if (resApt != null)
                    {
                        bIsResource = true;
                        parentAppointment = resApt.Appointment;
                    }
                }
            }
            catch
            {
                parentAppointment = null;
                bIsResource = false;
            }
            return bIsResource;
        }

        /// <summary>
        /// Looks up the target status and builds cancelation-fee details; when the target is a
        /// canceled status it also strikes out linked visits, so it changes data as well as
        /// reporting.
        /// </summary>
        public AppointmentChargeCancelationDetails
            TargetStatusCallsForChargeCancelationFee(Guid targetAppointmentStatusUid)
        {
            var targetAppointmentStatus =  new ListAppointmentStatusFactory(this.Context).FindObject(targetAppointmentStatusUid);
            return TargetStatusCallsForChargeCancelationFeeProcess(this, targetAppointmentStatus);
        }

        private static AppointmentChargeCancelationDetails
            TargetStatusCallsForChargeCancelationFeeProcess(Appointment appointment, ListAppointmentStatus targetAppointmentStatus)
        {
            // Details always carry the date and type name; status names, fee flag and procedure
            // are filled only for a known target status. When ChargeFee is reported, a missing
            // financial center, service site, claiming or rendering provider each adds an error.
            var cancellationDetails = new AppointmentChargeCancelationDetails();
            if(appointment == null)
            {
                return cancellationDetails;
            }
            cancellationDetails.AppointmentDate = new NeoDate(appointment.StartDateTime);
            cancellationDetails.AppointmentTypeName = appointment.AppointmentType == null ? null : appointment.AppointmentType.Name;
            if (targetAppointmentStatus != null)
            {
                cancellationDetails.OriginalAppointmentStatusName = getOriginalAppointmentStatusName(appointment);
                cancellationDetails.TargetAppointmentStatusName = targetAppointmentStatus.Name;
                if (targetAppointmentStatus.ChargeCancelationFee) 
                {
                    cancellationDetails.StatusChargeCancelationFee = true;
                    if (appointment.AppointmentType != null && appointment.AppointmentType.ChargeCancelationProcedure != null)
                    {
                        cancellationDetails.ChargeCancelationProcedure = appointment.AppointmentType.ChargeCancelationProcedure;
                    }
                }
                if(targetAppointmentStatus.IsCanceledStatus)
                {
                    StrikeOutLinkedVisits(appointment);
                }
            }
            if (cancellationDetails.ChargeFee)
            {
                if (appointment.ClaimingProvider == null || appointment.RenderingProvider == null || appointment.FinancialCenter == null || appointment.ServiceSite == null)
                {
                    if (appointment.FinancialCenter == null)
                    {
                        cancellationDetails.AddError("Financial Center Not Defined");
                    }
                    if (appointment.ServiceSite == null)
                    {
                        cancellationDetails.AddError("Service Site Not Defined");
                    }
                    if (appointment.ClaimingProvider == null)
                    {
                        cancellationDetails.AddError("Billing Provider Not Defined");
                    }
                    if (appointment.RenderingProvider == null)
                    {
                        cancellationDetails.AddError("Claiming Provider Not Defined");
                    }
                }
            }
            return cancellationDetails;
        }

        /// <summary>
        /// Returns "&lt;Undefined&gt;" for no current status, a new row, a null original value or
        /// an original status that is not found; otherwise the original status name when the status
        /// changed, else the current name.
        /// </summary>
        private static string getOriginalAppointmentStatusName(Appointment apt)
        {
            if (apt.AppointmentStatus == null)
            {
                return "<Undefined>";
            }
            if (apt != null && apt.AppointmentStatusChanged)
            {
                if (apt.row.RowState == DataRowState.Added)
                {
                    return "<Undefined>";
                }
                var obj = apt.row["AppointmentStatusUid", DataRowVersion.Original];
                if (obj == DBNull.Value)
                {
                    return "<Undefined>";
                }
                var originalUid = (System.Guid) obj;
                var originalStatus = new ListAppointmentStatusFactory(apt.Context).FindObject(originalUid);
                if (originalStatus == null)
                {
                    return "<Undefined>";
                }
                return originalStatus.Name;
            }
            return apt.AppointmentStatus.Name;
        }
        /// <summary>
        /// Strikes out linked visits when the current user has enabled the canceled-appointment
        /// strike-out setting, returning true when at least one visit was struck out; visits
        /// already struck out are skipped.
        /// </summary>
        private static bool StrikeOutLinkedVisits(Appointment appointment)
        {
            bool strikedOut = false;
            if (appointment != null && appointment.AppointmentAssociatedWithVisit)
            {
                // 1. Get current login user UID

                cyviRix.Framework.Interfaces.ILoggedInUserService loggedInUserService =
                    cyviRix.Prm.BusinessObject.NonEntityObjects.ServiceLocator.BusinessObjectServiceLocator.GetLoggedInUserService(appointment.Context);
                var userData = loggedInUserService.CurrentUser;
                var uid = userData != null ? userData.UserUid : System.Guid.Empty;

                // 2. Get Canceled Appointment Strike Out
                if (AppointmentCanceledStrikeOutChecked(appointment.Context, uid))
                {
                    // 3. Build reason to strikeout visit(s)
                    var reasonText = "Associated appointment set to a canceled status";
                    string strikeOutReason = BuildStrikeOutReason(appointment.Context, uid, reasonText);

                    foreach (Visit visit in appointment.VisitAppointment)
                    {
                        if (visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut)
                        {
                            // 4. Set visit type to StrikeOut
                            visit.VisitTypeUid = SystemGuid.VisitType_StrikeOut;

                            // 5. Shift ordering of existing comments
                            var vfact = new VisitCommentFactory(visit.Context);
                            var visitcomments = vfact.Find("VisitUid = {0}", visit.VisitUid);
                            if(visitcomments != null && visitcomments.Count > 0)
                            {
                                // Comments at order 0 move to 1 so the new reason comment takes
                                // order 0; comments at 1 or higher keep their order.
                                var pullforward = visitcomments.ToList().Where(x => x.DisplayOrder == 0).ToList();
                                foreach(var comment in pullforward)
                                {
                                    comment.DisplayOrder = 1;
                                }
                            }

                            // 6. Create new comment - 0 order
                            var visitComment = vfact.CreateObject();
                            visitComment.VisitTypeComment = strikeOutReason;
                            visitComment.VisitUid = visit.VisitUid;
                            visitComment.DisplayOrder = 0;

                            // 7. Close Visit
                            if (visit.IsCompleted == false)
                            {
                                // A visit that was already complete keeps its completed date.
                                visit.IsCompleted = true;
                                visit.CompletedDate = DateTime.Now;
                            }
                            strikedOut = true;
                        }
                    }
                }
            }
            return strikedOut;
        }

        /// <summary>
        /// Reads the AppointmentCanceledStrikeOut attribute of the /data element in the user's
        /// OtherSettings XML, defaulting to false; no context, no user id, no user or empty
        /// settings also give false. Settings that are not XML make Parse throw.
        /// </summary>
        private static bool AppointmentCanceledStrikeOutChecked(ObjectContext objContext, Guid currentUserUid)
        {
            if (objContext == null || currentUserUid == Guid.Empty)
            {
                return false;
            }
            var user = new UserPRMFactory(objContext).FindObject(currentUserUid);
            if (user == null)
            {
                return false;
            }
            var userSettingFact = new ListUserSettingFactory(objContext);
            var userSetting = userSettingFact.FindObject(user.UserSettingUid);
            
            

            if (string.IsNullOrEmpty(userSetting?.OtherSettings))
            {
                return false;
            }
            var doc = System.Xml.Linq.XDocument.Parse(userSetting.OtherSettings);
            var data = doc.XPathSelectElement("/data");
            return data.GetAttributeValue<bool>("AppointmentCanceledStrikeOut", false);
        }

        /// <summary>
        /// Builds the reason text, a newline, then "Set by: Last, First on: &lt;date&gt;" when a
        /// Person with the user id is found, else "Set on: &lt;date&gt;"; the date uses the current
        /// culture's full "F" pattern.
        /// </summary>
        private static string BuildStrikeOutReason(ObjectContext objContext, Guid currentUserUid, string reasonText)
        {
            Person user = currentUserUid == Guid.Empty ? null : new PersonFactory(objContext).FindObject(currentUserUid);

            string newline = System.Environment.NewLine;
            string setBy = "";
            if (user != null)
            {
                setBy = "Set by: " + user.LastName + ", " + user.FirstName
                + " on: " + System.DateTime.Now.ToString("F");
            }
            else
            {
                setBy = "Set on: " + System.DateTime.Now.ToString("F");
            }
            return reasonText + newline + setBy;
            
        }
         /// <summary>
         /// Creates a superbill for this appointment on the appointment date, in ready-to-review
         /// status and assigned to the given batch, with one procedure line for the cancelation
         /// procedure and a note holding the formatted details; nothing is saved here.
         /// </summary>
         public void GenerateChargeCancelationSuperbill(AppointmentChargeCancelationDetails chargeCancellationDetails, Guid userUid, Guid arBatchUid)
        {
            Superbill superbill = Superbill.NewAppointmentSuperbill(this, this.Context, userUid);
            superbill.DefaultBatchUid = arBatchUid;
            superbill.ServiceDateStart = chargeCancellationDetails.AppointmentDate;
            superbill.SuperbillStatusUid = SystemGuid.ListSuperbillStatus_Ready_to_Review;
            var spfact = new SuperbillProcedureFactory(this.Context);
            SuperbillProcedure sbp = spfact.CreateObject();
            sbp.SuperbillUid = superbill.SuperbillUid;
            sbp.ProcedureUid = chargeCancellationDetails.ChargeCancelationProcedureUid;
            superbill.AddSuperbillNote("Created as an Appointment Cancelation Charge"+System.Environment.NewLine+System.Environment.NewLine+chargeCancellationDetails.FormatedDetailString, null, true);
        }

        /// <summary>
        /// Minutes since midnight of the zone-converted start; 09:30 gives 570.
        /// </summary>
        public short StartTime
        {
            get
            {
                return System.Convert.ToInt16(this.StartDateTime.TimeOfDay.TotalMinutes);
            }
        }

        /// <summary>
        /// Minutes since midnight of the zone-converted end, computed the same way.
        /// </summary>
        public short EndTime
        {
            get
            {
                return System.Convert.ToInt16(this.EndDateTime.TimeOfDay.TotalMinutes);
            }
        }

        public System.Guid Uid
        {
            get
            {
                return this.AppointmentUid;
            }
        }

        /// <summary>
        /// Thrown by validateMasterServerAccount; InitialConnectionSuccessfull is true when the
        /// lookup ran but found no account, false when the lookup threw.
        /// </summary>
        public class MasterServerConnectionException : ApplicationException
        {
            private bool _initialConnectionSuccessfull;
            internal MasterServerConnectionException(bool initialConnectionSuccessfull)
            {
                this._initialConnectionSuccessfull = initialConnectionSuccessfull;
            }
            public bool InitialConnectionSuccessfull
            {
                get
                {
                    return this._initialConnectionSuccessfull;
                }
            }
        }

        /// <summary>
        /// Builds replication data as an XML document rooted at AppointmentReplicationData through
        /// write-only properties, serialized by ToXml.
        /// </summary>
        public class AppointmentReplicationData
        {
            private XmlDocument _xmlDocument;
            /// <summary>
            /// Runs the default constructor first, then LoadXml replaces its empty root with the
            /// given XML.
            /// </summary>
            internal AppointmentReplicationData(string xml) : this()
            {
                this._xmlDocument.LoadXml(xml);
            }
            public AppointmentReplicationData()
            {
                this._xmlDocument = new XmlDocument();
                this._xmlDocument.AppendChild(
                    this._xmlDocument.CreateElement("AppointmentReplicationData"));
            }
            public string ToXml()
            {
                return _xmlDocument.OuterXml;
            }
            /// <summary>
            /// Stored as an attribute on the root element, added on first set and overwritten
            /// afterwards.
            /// </summary>
            public Guid MasterDepositUid
            {
                set
                {
                    XmlAttribute attr = this.getAttribute("MasterDepositUid");
                    if (attr == null)
                    {
                        attr = appendAttribute(this.xmlDocument().DocumentElement, "MasterDepositUid", value.ToString());
                    }
                    attr.Value = value.ToString();
                }
            }
            private XmlAttribute getAttribute(string name)
            {
                XmlAttribute attr = this.xmlDocument().DocumentElement.Attributes[name];
                return attr;
            }
            /// <summary>
            /// Recreates an empty document when the field is null; the MasterDepositUid path reads
            /// the document through this accessor.
            /// </summary>
            private XmlDocument xmlDocument()
            {
                if (this._xmlDocument == null)
                {
                    this._xmlDocument = new XmlDocument();
                    this._xmlDocument.AppendChild(
                        this._xmlDocument.CreateElement("AppointmentReplicationData"));
                }
                return this._xmlDocument;
            }
            /// <summary>
            /// Written as the Balance attribute of an AccountResponsibleParty child of the root;
            /// decimal.ToString uses the current culture.
            /// </summary>
            public decimal AccountResponsiblePartyBalance
            {
                set
                {
                    string nodeName = "AccountResponsibleParty";
                    string attrName = "Balance";
                    var attr = (XmlAttribute)this._xmlDocument.SelectSingleNode(
                        string.Format("//AppointmentReplicationData/{0}/@{1}", nodeName, attrName));
                    // When no Balance attribute is found, a new AccountResponsibleParty element is
                    // appended to hold it.
                    if (attr == null)
                    {
                        XmlNode node = this._xmlDocument.CreateElement(nodeName);
                        this._xmlDocument.DocumentElement.AppendChild(node);
                        attr = appendAttribute(node, attrName, value.ToString());
                    }
                    attr.Value = value.ToString();
                }
            }
            /// <summary>
            /// Replaces the whole PaymentSummaries container with one child per summary; a null
            /// list throws.
            /// </summary>
            public List<PaymentSummary> PaymentSummaries
            {
                set
                {
                    var summaries = value.ConvertAll<ISummary>(ToISummary);
                    this.setSummaries("PaymentSummaries", summaries);
                }
            }
            public List<VisitSummary> VisitSummaries
            {
                set
                {
                    var summaries = value.ConvertAll<ISummary>(ToISummary);
                    this.setSummaries("VisitSummaries", summaries);
                }
            }
            /// <summary>
            /// Removes an existing container of that name before appending a fresh one, so each
            /// assignment replaces earlier summaries rather than adding to them.
            /// </summary>
            private void setSummaries(string nodeName, List<ISummary> summaries)
            {
                var node = this._xmlDocument.SelectSingleNode("//AppointmentReplicationData/" + nodeName);
                if (node != null)
                {
                    node.ParentNode.RemoveChild(node);
                }
                node = this._xmlDocument.CreateElement(nodeName);
                this._xmlDocument.DocumentElement.AppendChild(node); // Container
                foreach (ISummary summary in summaries)
                {
                    node.AppendChild(summary.ToXmlNode(this._xmlDocument));
                }
            }

            /// <summary>
            /// Converter for List.ConvertAll; the cast succeeds for both summary classes because
            /// they implement ISummary.
            /// </summary>
            private static ISummary ToISummary(Object iSummary)
            {
                return (ISummary)iSummary;
            }
            private static XmlAttribute appendAttribute(XmlNode xmlNode, string attributeName, string attributeValue)
            {
                var attribute = xmlNode.OwnerDocument.CreateAttribute(attributeName);
                attribute.Value = attributeValue;
                xmlNode.Attributes.Append(attribute);
                return attribute;
            }
            private interface ISummary
            {
                XmlNode ToXmlNode(XmlDocument xmlDocument);
            }

            /// <summary>
            /// Snapshot of a deposit's macro, payment type, reference, date and amount, written as
            /// attributes of a PaymentSummary element.
            /// </summary>
            public class PaymentSummary : ISummary
            {
                private NeoDate _depositDate;
                private decimal _amount;
                private Guid _depositMacroUid = Guid.Empty;
                private string _depositMacroName = string.Empty;
                private string _paymentType = string.Empty;
                private string _referenceNumber = string.Empty;

                public PaymentSummary(Deposit deposit)
                {
                    this._depositMacroUid = deposit.DepositMacroUid;
                    this._depositMacroName = deposit.DepositMacro.Name;

                    // The payment type name stays empty when no payment type is set, and a null
                    // amount leaves 0.
                    if (deposit.PaymentTypeUid != Guid.Empty)
                    {
                        this._paymentType = deposit.PaymentType.Name;
                    }

                    this._referenceNumber = deposit.ReferenceNumber;
                    this._depositDate = deposit.DepositDate;
                    if (deposit.Amount != null)
                    {
                        this._amount = deposit.Amount.Value;
                    }
                }

                public XmlNode ToXmlNode(XmlDocument xmlDocument)
                {
                    XmlNode node = xmlDocument.CreateElement("PaymentSummary");
                    appendAttribute(node, "DepositMacroUid", this._depositMacroUid.ToString());
                    appendAttribute(node, "DepositMacroName", this._depositMacroName);
                    appendAttribute(node, "PaymentType", this._paymentType);
                    appendAttribute(node, "ReferenceNumber", this._referenceNumber);
                    appendAttribute(node, "DepositDate", this._depositDate.ToShortDateString());
                    appendAttribute(node, "Amount", this._amount.ToString());
                    return node;
                }
            }

            /// <summary>
            /// Snapshot of one superbill procedure line: superbill external id, procedure code and
            /// description, total charge, and insurance and patient balances.
            /// </summary>
            public class VisitSummary : ISummary
            {
                private decimal _amount;
                private decimal _insuranceDue;
                private decimal _patientDue;
                private string _superbillExternalId = string.Empty;
                private string _code = string.Empty;
                private string _shortDescription = string.Empty;

                public VisitSummary(SuperbillProcedure superbillProcedure)
                {
                    this._superbillExternalId = superbillProcedure.Superbill.ExternalID;
                    this._code = superbillProcedure.Procedure.Code;
                    this._shortDescription = superbillProcedure.Procedure.ShortDescription;
                    this._amount = superbillProcedure.TotalChargeNullToZero;
                    this._insuranceDue = superbillProcedure.InsuranceBalance;
                    this._patientDue = superbillProcedure.PatientBalance;
                }

                public XmlNode ToXmlNode(XmlDocument xmlDocument)
                {
                    XmlNode node = xmlDocument.CreateElement("VisitSummary");
                    // A blank or whitespace external id is written as "<NA>".
                    appendAttribute(node, "SuperbillExternalId",
                        string.IsNullOrWhiteSpace(this._superbillExternalId) ? "<NA>" : this._superbillExternalId);
                    appendAttribute(node, "Code", this._code);
                    appendAttribute(node, "ShortDescription", this._shortDescription);
                    appendAttribute(node, "Amount", this._amount.ToString());
                    appendAttribute(node, "InsuranceDue", this._insuranceDue.ToString());
                    appendAttribute(node, "PatientDue", this._patientDue.ToString());
                    return node;
                }
            }
        }
    }
}
