/*
 * Parses the XML stored on a MessageSurvey into public fields, all filled once in the constructor.
 * Each value is read by XPath through a helper for its type. A missing node becomes null,
 * Guid.Empty or false; for strings and Guids, an empty node does too. Present text that cannot be
 * parsed still throws from the Guid and bool conversions.
 */
#region Dependencies
using System;
using System.Xml;
using cyviRix.Prm.BusinessObject;
#endregion

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	///		Reads the values stored in the message XML of a survey message.
	///	</summary>
	internal class MessageSurveyMessageXml
	{
		public bool FromIsPerson;
		public bool ToIsPerson;
		/// <summary>
		/// These defaults last only until the constructor runs; FunnelString returns null for a
		/// missing or empty node, so the string fields can end up null.
		/// </summary>
		public string SentDate = string.Empty;
		public string SentTime = string.Empty;
		public Guid ParentMessageUid = Guid.Empty;
		public Guid MessageTypeUid = Guid.Empty;
		public string MessageTypeText = string.Empty;
		public Guid MessageSubTypeUid = Guid.Empty;
		public string MessageSubTypeText = string.Empty;
		public Guid MessageUrgencyUid = Guid.Empty;
		public string MessageUrgencyText = string.Empty;
		public Guid FromUid = Guid.Empty;
		public string FromName = string.Empty;
		public Guid ToUid = Guid.Empty;
		public string ToName = string.Empty;
		public string MessageHeaderText = string.Empty;
		public string MessageBodyText = string.Empty;

		#region Constructors
		public MessageSurveyMessageXml(MessageSurvey messageSurvey)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(messageSurvey.MessageXml);

			// The doubled slashes match each element at any depth below a Message element, and
			// SelectSingleNode keeps only the first match in document order.
			SentDate = FunnelString(document, "//Message//SentDate");
			SentTime = FunnelString(document, "//Message//SentTime");
			ParentMessageUid = FunnelGuid(document, "//Message//ParentMessageUid");
			MessageTypeUid = FunnelGuid(document, "//Message//MessageType//MessageTypeUid");
			MessageTypeText = FunnelString(document, "//Message//MessageType//MessageTypeText");
			MessageSubTypeUid = FunnelGuid(document, "//Message//MessageSubType//MessageSubTypeUid");
			MessageSubTypeText = FunnelString(document, "//Message//MessageSubType//MessageSubTypeText");
			MessageUrgencyUid = FunnelGuid(document, "//Message//MessageUrgency//MessageUrgencyUid");
			MessageUrgencyText = FunnelString(document, "//Message//MessageUrgency//MessageUrgencyText");
			FromIsPerson = FunnelBool(document, "//Message//From//FromIsPerson");
			FromUid = FunnelGuid(document, "//Message//From//FromUid");
			FromName = FunnelString(document, "//Message//From//FromName");
			ToIsPerson = FunnelBool(document, "//Message//To//ToIsPerson");
			ToUid = FunnelGuid(document, "//Message//To//ToUid");
			ToName = FunnelString(document, "//Message//To//ToName");
			MessageHeaderText = FunnelString(document, "//Message//MessageHeader//Text");
			// Here MessageBody must be a direct child of Message, while its Text may sit at any
			// depth below it.
			MessageBodyText = FunnelString(document, "//Message/MessageBody//Text");
		}
		#endregion

		private string FunnelString(XmlNode doc, string xpath)
		{
			XmlNode node = doc.SelectSingleNode(xpath);
			if (node == null)
				return null;
			if (node.InnerText == "")
				return null;
			return node.InnerText;
		}

		private Guid FunnelGuid(XmlNode doc, string xpath)
		{
			XmlNode node = doc.SelectSingleNode(xpath);
			if (node == null)
				return Guid.Empty;
			if (node.InnerText == "")
				return Guid.Empty;
			// Non-empty text must be in a format the Guid constructor accepts, otherwise it throws
			// FormatException.
			return new Guid(node.InnerText);
		}

		private DateTime FunnelDateTime(XmlNode doc, string xpath)
		{
			XmlNode node = doc.SelectSingleNode(xpath);
			if (node == null)
				return DateTime.MinValue;
			if (node.InnerText == "")
				return DateTime.MinValue;
			if (node.InnerText == "1/1/1900")
				return DateTime.MinValue;
			return Convert.ToDateTime(node.InnerText);
		}

		private bool FunnelBool(XmlNode doc, string xpath)
		{
			XmlNode node = doc.SelectSingleNode(xpath);
			if (node == null)
				return false;
			// Only a missing node gives false. Convert.ToBoolean accepts "true" or "false" in any
			// case and throws FormatException on other text, including empty text.
			return Convert.ToBoolean(node.InnerText);
		}
	}
}
