/*
 * Plain data holders. Two classes keep lists of appointment Guids and tele-participant Guids
 * awaiting email or SMS notification, and two response objects carry an encounter reference and
 * access URLs. The constructors create empty lists, so callers can add entries without null
 * checks.
 */
using System;
using System.Collections.Generic;


namespace cyviRix.Framework.Utility
{
    public class PendingPatientNotifications
    {
        /// <summary>
        /// These are public fields, so callers can replace a list as well as add to it.
        /// </summary>
        public List<Guid> apptIdsForEmailNotification;
        public List<Guid> apptIdsForSMSNotification;

        public PendingPatientNotifications()
        {
            apptIdsForEmailNotification = new List<Guid>();
            apptIdsForSMSNotification = new List<Guid>();
        }
    }
    public class PendingParticipantNotifications
    {
        /// <summary>
        /// Like the appointment lists, each one starts empty and is filled separately for email and
        /// SMS.
        /// </summary>
        public List<Guid> apptTeleParticipantsForEmailNotification;
        public List<Guid> apptTeleParticipantsForSMSNotification;

        public PendingParticipantNotifications()
        {
            apptTeleParticipantsForEmailNotification = new List<Guid>();
            apptTeleParticipantsForSMSNotification = new List<Guid>();
        }
    }

    public class AddEncounterWithParticipantResultDto
    {
        public string EncounterReferenceId { get; set; }

        //for external user
        public string ExternalUrl { get; set; }

        //for internal user
        public string InternalUrl { get; set; }
    }

    public class AddParticipantToExistingEncounterResponse
    {
        //for external user
        public string ExternalUrl { get; set; }
    }
}
