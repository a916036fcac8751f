/*
 * Turns a stored MessageSurvey into a survey value by parsing its XML through
 * AppointmentRequestMessageXml and copying the four fields. A null survey yields null rather than
 * an exception.
 */
using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages.Values
{
	public class AppointmentRequestMessageSurveyValueMapper
	{
		public static AppointmentRequestMessageSurveyValue Map(MessageSurvey messageSurvey)
		{
			if (messageSurvey == null)
				return null;

			var xml = new AppointmentRequestMessageXml(messageSurvey);
			return new AppointmentRequestMessageSurveyValue
			{
				AppointmentTypeId = xml.AppointmentTypeId,
				CalendarId = xml.CalendarId,
				Reason = xml.Reason,
				RequestDateTime = xml.RequestDateTime,
			};
		}

	}
}
