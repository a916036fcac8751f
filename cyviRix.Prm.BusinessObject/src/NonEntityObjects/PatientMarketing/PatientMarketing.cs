/*
 * Keeps, for a patient-marketing send batch, one detail document per patient and one counter
 * document per batch, plus a repository that parses either from stored XML. Each recorded attempt
 * is appended to the detail document's SendHistory, and the channel-specific Add method also
 * refreshes the summary fields. Counters are kept separately for email, text and portal messages.
 * Null or empty XML gives a new default object rather than null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientMarketing
{
	#region PatientMarketingBatchDetailXml
	[System.Serializable]
	[System.Xml.Serialization.XmlRoot("PatientMarketingBatchDetailXml")]
	public class PatientMarketingBatchDetailXml
	{
		/// <summary>
		/// The history list exists from construction, so the Add methods can append at once.
		/// </summary>
		public PatientMarketingBatchDetailXml()
		{
			SendHistory = new System.Collections.Generic.List<SendHistoryData>();
		}

		public string PatientName { get; set; }

		public System.Guid PatientUid { get; set; }

		public System.Nullable<System.DateTime> LastSentTime { get; set; }

		public System.Nullable<System.DateTime> LastSendFailedTime { get; set; }

		public bool SentAsEmail { get; set; }

		public bool SentAsText { get; set; }

		public bool SentAsPortalMessage { get; set; }

		public FormattingTemplateId LastSentFormattingTemplateId { get; set; }

		public FormattingTemplateId LastSendFailedFormattingTemplateId { get; set; }

		public System.Collections.Generic.List<SendHistoryData> SendHistory { get; set; }

		/// <summary>
		/// The entry becomes the latest successful send, and its template and time replace the
		/// previous ones. SentAsEmail is set to true and stays true through later calls.
		/// </summary>
		public void AddSendEmailHistory(SendHistoryData sendHistory)
		{
			SendHistory.Add(sendHistory);
			LastSentFormattingTemplateId = sendHistory.FormattingTemplateId;
			LastSentTime = sendHistory.SendTime;
			SentAsEmail = true;
		}

		public void AddSendTextMessageHistory(SendHistoryData sendHistory)
		{
			SendHistory.Add(sendHistory);
			LastSentFormattingTemplateId = sendHistory.FormattingTemplateId;
			LastSentTime = sendHistory.SendTime;
			SentAsText = true;
		}

		/// <summary>
		/// Which flag is set depends only on the method used; the entry's own SentAs fields are
		/// ignored. A null SendTime on the entry clears LastSentTime.
		/// </summary>
		public void AddSendPortalMessageHistory(SendHistoryData sendHistory)
		{
			SendHistory.Add(sendHistory);
			LastSentFormattingTemplateId = sendHistory.FormattingTemplateId;
			LastSentTime = sendHistory.SendTime;
			SentAsPortalMessage = true;
		}

		/// <summary>
		/// Only the failure template and time change. Example: a text sent at T1 and then a failure
		/// at T2 leaves SentAsText true, LastSentTime at T1 and LastSendFailedTime at T2.
		/// </summary>
		public void AddSendFailedHistory(SendHistoryData sendHistory)
		{
			SendHistory.Add(sendHistory);
			LastSendFailedFormattingTemplateId = sendHistory.FormattingTemplateId;
			LastSendFailedTime = sendHistory.SendTime;
		}
	}

	[System.Serializable]
	public class SendHistoryData
	{
		public System.Nullable<System.DateTime> SendTime { get; set; }

		public FormattingTemplateId FormattingTemplateId { get; set; }

		public string DestinationType { get; set; }

		public bool SentAsEmail { get; set; }

		public bool SentAsText { get; set; }

		public bool SentAsPortalMessage { get; set; }

		public string PhoneNumber { get; set; }

		public string EmailAddress { get; set; }

		public string Status { get; set; }

		public bool IsSendingEnabled { get; set; }

		public string Subject { get; set; }
	}

	public class FormattingTemplateId
	{
		public System.Guid Uid { get; set; }

		public string Name { get; set; }
	}

	[System.Serializable]
	[System.Xml.Serialization.XmlRoot("PatientMarketingBatchIntermediateXml")]
	public class PatientMarketingBatchIntermediateXml
	{
		public PatientMarketingBatchIntermediateXml()
		{
			// Each channel gets its own zeroed counter object, so increments can start without
			// null checks.
			EmailMessagesSendCounters = new PatientMarketingSendCounterData();
			TextMessageSendCounters = new PatientMarketingSendCounterData();
			PortalMessageSendCounters = new PatientMarketingSendCounterData();
		}

		public PatientMarketingSendCounterData EmailMessagesSendCounters { get; set; }

		public PatientMarketingSendCounterData TextMessageSendCounters { get; set; }

		public PatientMarketingSendCounterData PortalMessageSendCounters { get; set; }

	}

	public class PatientMarketingSendCounterData
	{
		public int SendSuccessCount { get; set; }

		public int SendFailedCount { get; set; }
	}

	#endregion

	public class PatientMarketingBatchProcessRepository
	{
		public PatientMarketingBatchDetailXml XmlToPatientMarketingBatchDetailDocument(string xml)
		{
			// Returns an empty detail document instead of null, so SendHistory can be used
			// directly.
			if (string.IsNullOrEmpty(xml))
				return new PatientMarketingBatchDetailXml();

			PatientMarketingBatchDetailXml xmlData = cyviRix.Framework.Xml.XElementObjectSerializer.FromXmlString<Prm.BusinessObject.NonEntityObjects.PatientMarketing.PatientMarketingBatchDetailXml>(xml);
			return xmlData;
		}

		public PatientMarketingBatchIntermediateXml XmlPatientMarketingBatchIntermediateXml(string xml)
		{
			if (string.IsNullOrEmpty(xml))
				return new PatientMarketingBatchIntermediateXml();

			PatientMarketingBatchIntermediateXml xmlData = cyviRix.Framework.Xml.XElementObjectSerializer.FromXmlString<Prm.BusinessObject.NonEntityObjects.PatientMarketing.PatientMarketingBatchIntermediateXml>(xml);
			return xmlData;
		}
	}
}
