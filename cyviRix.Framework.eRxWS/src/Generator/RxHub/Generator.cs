/*
 * Builds outgoing RxHub request text for a queued message, choosing by its message function.
 * Eligibility requests go to an X12 generator, with a unique ID derived from the stored message
 * ID. History requests are taken from a base64 EDIFACT payload already inside the stored XML, with
 * sender credential placeholders filled from the interface settings. Any other function throws.
 */
using System;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
	public class Generator : eRxWSGenerator<Generator>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Generator() : base() { }

		public override bool eRxWSGenerateMessage(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, ILog logger, out string messageID, out string requestDate, out string generatedMessage)
		{
			// Outputs start as null; the RXHREQ branch sets all three, while in the ELGREQ branch
			// requestDate and generatedMessage come from the X12 generator.
			messageID = null;
			requestDate = null;
			generatedMessage = null;
			string prescriberOrderNumber = string.Empty;

			bool isMessageGenerated = true;

			switch (p_oeRxWSMessagesToSend.MessageFunction)
			{
				case "ELGREQ":
					RxHubEligibilityGenerator eligibilityGenerator = new RxHubEligibilityGenerator("0", p_oInterfaceDetails.UsageIndicator);
					// Fills messageID and prescriberOrderNumber from the stored message ID; both
					// are then passed to the X12 generator.
					this.GetUniqueID(p_oeRxWSMessagesToSend.MessageID, ref messageID, ref prescriberOrderNumber);
					isMessageGenerated = eligibilityGenerator.GenerateX12Message(messageID, prescriberOrderNumber, Utils.MessageXML(p_oInterfaceDetails, p_oeRxWSMessagesToSend.MessageXML), p_oInterfaceDetails.HTTPRxHubUsername_Outgoing, p_oInterfaceDetails.HTTPRxHubPassword_Outgoing, p_oInterfaceDetails._RXHUB, out requestDate, out generatedMessage);
					break;
				case "RXHREQ-RxHub":
					isMessageGenerated = GenerateRXHMessage(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, logger, out messageID, out requestDate, out generatedMessage);
					break;
				default:
					throw new Exception("The method or operation is not implemented.");
			}
			return isMessageGenerated;
		}

		protected bool GenerateRXHMessage(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, ILog logger, out string messageID, out string requestDate, out string generatedMessage)
		{
			XmlDocument requestMessage = new XmlDocument();
			requestMessage.LoadXml(p_oeRxWSMessagesToSend.MessageXML);

			XmlNamespaceManager nsmgr = new XmlNamespaceManager(requestMessage.NameTable);
			nsmgr.AddNamespace(p_oInterfaceDetails.NameSpacePrefix, p_oInterfaceDetails.NameSpaceURL);

			// The XPath searches the whole document for MessageID, SentTime and EDIFACTMessage in
			// the configured namespace; if one is missing, SelectSingleNode returns null and
			// reading InnerText throws.
			XmlElement element = (XmlElement)requestMessage.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageID", nsmgr);
			messageID = element.InnerText.Trim();
			element = (XmlElement)requestMessage.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":SentTime", nsmgr);
			requestDate = Utils.formatRequestDate(element.InnerText.Trim());
			element = (XmlElement)requestMessage.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":EDIFACTMessage", nsmgr);
			string serviceURI = string.Empty, serviceUsename = string.Empty, servicePassword = string.Empty;
			string messageFunction = Utils.MessageFunction(p_oeRxWSMessagesToSend);

			// Looks up the credentials for this message function; the username and password
			// replace the @@@senderID@@@ and @@@senderPassword@@@ markers in the decoded payload
			// below.
			p_oInterfaceDetails.MessageServiceURL(messageFunction, ref serviceURI, ref serviceUsename, ref servicePassword);

			generatedMessage = Utils.FromBase64(element.InnerText);
			string result = generatedMessage.Replace("@@@senderID@@@", serviceUsename);
			generatedMessage = result.Replace("@@@senderPassword@@@", servicePassword);
			// Returns true whenever no exception was thrown.
			return true;
		}
	}
}
