/*
 * Holds the four survey fields of an appointment request: appointment type, calendar, reason and
 * requested time. The command constructor copies them straight from the command, and the empty
 * constructor serves object initializers.
 */
using System;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Commands;
using AppService.DomainLayer.Messages.Common.Values;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Values
{
	public class AppointmentRequestMessageSurveyValue
	{
		public AppointmentRequestMessageSurveyValue()
		{
		}

		public AppointmentRequestMessageSurveyValue(AppointmentRequestMessageCommand command)
		{
			AppointmentTypeId = command.AppointmentTypeId;
			CalendarId = command.CalendarId;
			Reason = command.Reason;
			RequestDateTime = command.RequestDateTime;
		}


		public Guid AppointmentTypeId { get; set; }
		public Guid CalendarId { get; set; }
		public string Reason { get; set; }
		public DateTime RequestDateTime { get; set; }
	}
}
