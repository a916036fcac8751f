/*
 * Domain entity for an appointment request message. It adds to MessageEntityBase the survey value,
 * modification and portal-read stamps, and an email notification flag. Email send results
 * accumulate in a private list through AddEmailSendResult. The three read-only views filter that
 * list by EmailSuccessful, and each returns a new list so callers cannot change the stored
 * results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using AppService.DomainLayer.Messages.Common.Values;
using AppService.Core.Models.Messages;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities
{
	public class AppointmentRequestMessageEntity : MessageEntityBase
	{
		private readonly List<PortalMessageSendResultDto> _emailResults = new List<PortalMessageSendResultDto>();

		public AppointmentRequestMessageEntity()
		{

		}

		/// <summary>
		/// Appointment requests carry no sub-messages, so null is passed for them to the base
		/// constructor.
		/// </summary>
		public AppointmentRequestMessageEntity(Guid messageId, IEnumerable<MessageNoteValue> notes, IEnumerable<AssignedUserValue> assignedUsers, PersonValue completedBy, DateTime? completedDate) : base(messageId, notes, (IEnumerable<SubMessageValue>)null, assignedUsers, completedBy, completedDate)
		{
		}
		public AppointmentRequestMessageSurveyValue AppointmentRequestMessageSurvey { get; set; }
		public Guid LastModifiedById { get; set; }
		public DateTime LastModifiedDate { get; set; }
		public DateTime LastReadByPortalDate { get; set; }

		public IEnumerable<PortalMessageSendResultDto> EmailSendResults => _emailResults.ToList();

		public IEnumerable<PortalMessageSendResultDto> EmailSendFailures => _emailResults.Where(x => x.EmailSuccessful == false).ToList();

		public IEnumerable<PortalMessageSendResultDto> EmailSendSuccesses => _emailResults.Where(x => x.EmailSuccessful).ToList();

		public bool SendEmailNotification { get; set; }

		public void AddEmailSendResult(PortalMessageSendResultDto sendResult)
		{
			_emailResults.Add(sendResult);
		}
	}
}
