/*
 * Bundles a loaded Message with its notes and its loaded patient data so they travel together as
 * one result.
 */
using System.Collections.Generic;
using AppService.Core.Models.Messages;
using AppService.DomainLayer.Messages.Common;
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages
{
	public class LoadedAppointmentRequestMessage
	{
		public Message Message { get; set; }
		public IEnumerable<MessageInkNote> MessageNotes { get; set; }
		public LoadedMessagePatient LoadedPatient { get; set; }
	}
}
