/*
 * Holds the per-patient detail document and the per-batch counter document for a behavioral-health
 * send batch, plus a repository that rebuilds them from stored XML. A detail document keeps an
 * ordered SendHistory list and summary fields, which the four Add methods update as each attempt
 * is recorded. The intermediate document keeps success and failure counts for each of three
 * channels. Both repository methods return a new default object for null or empty XML, so callers
 * get an instance whose list and counters already exist.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.BehavioralHealth
{
	#region BehavioralHealthBatchDetailXml
	[System.Serializable]
	[System.Xml.Serialization.XmlRoot("BehavioralHealthBatchDetailXml")]
	public class BehavioralHealthBatchDetailXml
	{
		/// <summary>
		/// Creating the list here lets the Add methods append to a new document without a null
		/// check.
		/// </summary>
		public BehavioralHealthBatchDetailXml()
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
		/// Records a successful email send: the entry is appended and becomes the last-sent
		/// template and time. SentAsEmail is only ever set to true here; none of the Add methods
		/// clears it.
		/// </summary>
		public void AddSendEmailHistory(SendHistoryData sendHistory)
		{
			SendHistory.Add(sendHistory);
			LastSentFormattingTemplateId = sendHistory.FormattingTemplateId;
			LastSentTime = sendHistory.SendTime;
			SentAsEmail = true;
		}

		/// <summary>
		/// The channel comes from which method is called, and the SentAs flags on the entry are not
		/// read. SendTime is nullable, so an entry with no time sets LastSentTime back to null.
		/// </summary>
		public void AddSendTextMessageHistory(SendHistoryData sendHistory)
		{
			SendHistory.Add(sendHistory);
			LastSentFormattingTemplateId = sendHistory.FormattingTemplateId;
			LastSentTime = sendHistory.SendTime;
			SentAsText = true;
		}

		public void AddSendPortalMessageHistory(SendHistoryData sendHistory)
		{
			SendHistory.Add(sendHistory);
			LastSentFormattingTemplateId = sendHistory.FormattingTemplateId;
			LastSentTime = sendHistory.SendTime;
			SentAsPortalMessage = true;
		}

		/// <summary>
		/// Failures share the history list but update only the failure fields, and the last-sent
		/// fields and channel flags keep their values. Example: an email at time T1 then a failure
		/// at T2 leaves LastSentTime at T1 and LastSendFailedTime at T2.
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
	[System.Xml.Serialization.XmlRoot("BehavioralHealthBatchIntermediateXml")]
	public class BehavioralHealthBatchIntermediateXml
	{
		public BehavioralHealthBatchIntermediateXml()
		{
			// All three counters start at zero, so a new document can be incremented without first
			// creating them.
			EmailMessagesSendCounters = new BehavioralHealthSendCounterData();
			TextMessageSendCounters = new BehavioralHealthSendCounterData();
			PortalMessageSendCounters = new BehavioralHealthSendCounterData();
		}

		public BehavioralHealthSendCounterData EmailMessagesSendCounters { get; set; }

		public BehavioralHealthSendCounterData TextMessageSendCounters { get; set; }

		public BehavioralHealthSendCounterData PortalMessageSendCounters { get; set; }
	}

	public class BehavioralHealthSendCounterData
	{
		public int SendSuccessCount { get; set; }

		public int SendFailedCount { get; set; }
	}

	#endregion

	public class BehavioralHealthBatchProcessRepository
	{
		public BehavioralHealthBatchDetailXml XmlToBehavioralHealthBatchDetailDocument(string xml)
		{
			if (string.IsNullOrEmpty(xml))
				return new BehavioralHealthBatchDetailXml();

			BehavioralHealthBatchDetailXml xmlData = cyviRix.Framework.Xml.XElementObjectSerializer.FromXmlString<Prm.BusinessObject.NonEntityObjects.BehavioralHealth.BehavioralHealthBatchDetailXml>(xml);
			return xmlData;
		}

		public BehavioralHealthBatchIntermediateXml XmlBehavioralHealthBatchIntermediateXml(string xml)
		{
			if (string.IsNullOrEmpty(xml))
				return new BehavioralHealthBatchIntermediateXml();

			BehavioralHealthBatchIntermediateXml xmlData = cyviRix.Framework.Xml.XElementObjectSerializer.FromXmlString<Prm.BusinessObject.NonEntityObjects.BehavioralHealth.BehavioralHealthBatchIntermediateXml>(xml);
			return xmlData;
		}
	}
}
