/*
 * Converts appointment request data between its in-memory fields and the XML stored on a
 * MessageSurvey. One constructor parses stored XML; the others copy the same four fields from a
 * survey value, a patient DTO or a command. ToXmlString writes an Appointment element whose Date
 * and Time children are what the parsing constructor reads back.
 */
using System;
using AppService.Core.Models.Patients;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Commands;
using cyviRix.Prm.BusinessObject;
using System.IO;
using System.Text;
using System.Xml;
using System.Globalization;
using AppService.Frameworks.Core.Extensions;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Values
{
	public class AppointmentRequestMessageXml
	{
		public Guid AppointmentTypeId { get; private set; }
		public Guid CalendarId { get; private set; }
		public string Reason { get; private set; }
		public DateTime RequestDateTime { get; private set; }

		public AppointmentRequestMessageXml(MessageSurvey messageSurvey)
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.LoadXml(messageSurvey.MessageXml);
			AppointmentTypeId = xmlDocument.FunnelGuid("//Appointment/AppointmentType");
			CalendarId = xmlDocument.FunnelGuid("//Appointment/Calendar");
			// Date and Time are joined with a space and parsed with the invariant culture, which
			// matches how ToXmlString formats them. Seconds are not stored there, so 14:30:45
			// comes back as 14:30:00, with DateTimeKind Unspecified.
			RequestDateTime = Convert.ToDateTime(xmlDocument.FunnelString("//Appointment/Date") + " " + xmlDocument.FunnelString("//Appointment/Time"), CultureInfo.InvariantCulture);
			Reason = xmlDocument.FunnelString("//Appointment/Reason");
		}

		public AppointmentRequestMessageXml(AppointmentRequestMessageSurveyValue updateMessage)
		{
			AppointmentTypeId = updateMessage.AppointmentTypeId;
			CalendarId = updateMessage.CalendarId;
			Reason = updateMessage.Reason;
			RequestDateTime = updateMessage.RequestDateTime;
		}

		public AppointmentRequestMessageXml(PatientAppointmentRequestDto updateMessage)
		{
			AppointmentTypeId = updateMessage.AppointmentTypeId;
			CalendarId = updateMessage.CalendarId;
			Reason = updateMessage.Reason;
			RequestDateTime = updateMessage.RequestDateTime;
		}

		public AppointmentRequestMessageXml(AppointmentRequestMessageCommand updateMessage)
		{
			AppointmentTypeId = updateMessage.AppointmentTypeId;
			CalendarId = updateMessage.CalendarId;
			Reason = updateMessage.Reason;
			RequestDateTime = updateMessage.RequestDateTime;

		}

		public string ToXmlString()
		{

			XmlDocument xmlDocument = new XmlDocument();
			using (MemoryStream memoryStream = new MemoryStream())
			{
				using (XmlTextWriter xmlWriter = new XmlTextWriter(memoryStream, Encoding.Unicode))
				{
					xmlWriter.WriteStartDocument();
					xmlWriter.WriteComment(" Patient Appointment Request ");
					xmlWriter.WriteStartElement("Appointment");
					// An Unspecified kind is relabeled as UTC without shifting the clock value,
					// and the property itself keeps the new kind after this call.
					if (RequestDateTime.Kind == DateTimeKind.Unspecified)
						RequestDateTime = DateTime.SpecifyKind(RequestDateTime, DateTimeKind.Utc);
					xmlWriter.WriteElementString("Calendar", Convert.ToString(CalendarId));
					xmlWriter.WriteElementString("Date", RequestDateTime.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture));
					// Twelve-hour form with an AM/PM marker, so 14:30 is written as 02:30 PM.
					xmlWriter.WriteElementString("Time", RequestDateTime.ToString("hh:mm tt", CultureInfo.InvariantCulture));
					// Uses a 24-hour pattern with a pipe between date and time; the parsing
					// constructor does not read this element.
					xmlWriter.WriteElementString("DateTime", RequestDateTime.ToString("yyyy-MM-dd|HH:mm:ss"));
					xmlWriter.WriteElementString("AppointmentType", Convert.ToString(AppointmentTypeId));
					xmlWriter.WriteElementString("Reason", Reason);
					xmlWriter.WriteEndElement();
					xmlWriter.WriteEndDocument();
					xmlWriter.Flush();
					memoryStream.Flush();
					memoryStream.Position = 0;
					// Writing in UTF-16 and reloading the stream into an XmlDocument yields the
					// finished XML as a .NET string through OuterXml.
					xmlDocument.Load(memoryStream);
				}
			}
			return xmlDocument.OuterXml;
		}
	}
}
