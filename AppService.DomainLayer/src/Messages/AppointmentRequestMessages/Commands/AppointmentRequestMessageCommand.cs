/*
 * Carries the inputs for an appointment-request message as plain settable properties: patient,
 * header, urgency, message type and subtype, appointment type, calendar, reason and requested
 * time.
 */
using System;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Commands
{
    public class AppointmentRequestMessageCommand
    {
        /// <summary>
        /// CreateNewMessage is false unless a caller sets it.
        /// </summary>
        public AppointmentRequestMessageCommand() 
        { 
            CreateNewMessage = false;
        }

        public Guid PatientId { get; set; }
        public bool CreateNewMessage { get; set; }        
        public string Header { get; set; }
        public Guid UrgencyId { get; set; }
        public Guid MessageTypeId { get; set; }
        public Guid SubTypeId { get; set; }
        public Guid AppointmentTypeId { get; set; }
        public Guid CalendarId { get; set; }
        public string Reason { get; set; }
        public DateTime RequestDateTime { get; set; }
    }
}
