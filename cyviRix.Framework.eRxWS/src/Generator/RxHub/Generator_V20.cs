/*
 * Builds outgoing RxHub request XML for a queued message in the version 2.0 flow. Eligibility
 * requests are read from the database, transformed with the ELGREQ stylesheet and stamped with a
 * prescriber order number. History requests are delegated to GenerateeMedHxRequest. Unknown
 * message functions throw; otherwise the result is always true.
 */
using System;
using System.Data.SqlClient;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using log4net;

namespace cyviRix.Framework.eRxWS.Generator.RxHub
{
	public class Generator_V20 : eRxWSGenerator<Generator_V20>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Generator_V20() : base() { }

		/// <summary>
		/// Generate message from VieweRxMessagesToSend
		/// </summary>
		/// <param name="dbContext">IDBContext</param>
		/// <param name="p_oeRxWSMessagesToSend">VieweRxMessagesToSend to be converted into Message</param>
		public override bool eRxWSGenerateMessage(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, ILog logger, out string messageID, out string requestDate, out string generatedMessage)
		{
			// Outputs start as empty strings and are filled through the ref parameters of the
			// helper each branch calls.
			messageID = string.Empty;
			requestDate = string.Empty;
			generatedMessage = string.Empty;
			string prescriberOrderNumber = string.Empty;

			switch (p_oeRxWSMessagesToSend.MessageFunction)
			{
				case "ELGREQ":
					generatedMessage = GenerateRXBenefitRequest(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, ref messageID, ref requestDate, ref prescriberOrderNumber);
					break;
				case "RXHREQ-RxHub":
					generatedMessage = GenerateeMedHxRequest(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, ref messageID, ref requestDate);
					break;
				default:
					throw new Exception("The method or operation is not implemented.");
			}
			return true;
		}

		protected string GenerateRXBenefitRequest(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, ref string messageID, ref string requestDate, ref string prescriberOrderNumber)
		{
			XmlDocument message = new XmlDocument();
			try
			{
				GetUniqueID(p_oeRxWSMessagesToSend.MessageID, ref messageID, ref prescriberOrderNumber);

				// GetUniqueID must run first; GetMessage then receives messageID and requestDate
				// by reference and can change them.
				string retrieveMessage = GetMessage(dbContext, p_oInterfaceDetails, p_oeRxWSMessagesToSend, ref messageID, ref requestDate);
				string transformMessage = TransformMessage(eRxWSConstant._ELGREQTransform, retrieveMessage);
				message.LoadXml(transformMessage);
				XmlElement rootELement = (XmlElement)message.SelectSingleNode("Results/eRxEligibilityOutbound");
				// The root must be Results/eRxEligibilityOutbound with no namespace, or the cast
				// yields null and SetAttribute throws; its MessageId attribute carries the
				// prescriber order number, not messageID.
				rootELement.SetAttribute("MessageId", prescriberOrderNumber);

				// Runs before serialization, so any change it makes to the document is part of the
				// returned text.
				UpdateTransmissionConfiguration(p_oeRxWSMessagesToSend.Context, p_oeRxWSMessagesToSend.eRxWSClinicCenterUid, p_oeRxWSMessagesToSend.eRxWSMessageTypeUid, message);

				return message.OuterXml.ToString();
			}
			finally
			{
				message = null;
			}
		}
	}
}
