/*
 * Handles a downloaded Corepoint record answering a previously sent ChangeRx. Process loads the
 * TransmissionData, the TransmissionOutbound named by its RequestId, the linked Message and its
 * ChangeRx item, and returns early if any is missing. A "Status Update" record reading "Conversion
 * Successful" is then checked for parsed content and marks the item sent, while any other record
 * is passed to the V10R6 inbound message parser. All changes are saved by a single SaveChanges at
 * the end of Process. An unreadable status record instead creates an ePrescription error message
 * for a configured user group.
 */
using System;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Services.NCPDP;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
	public class eChangeRxResponseCorepointDownloadProcessor : eRxCorepointDownloadProcessor<eChangeRxResponseCorepointDownloadProcessor>
	{
		// Fields
		private readonly IPrescribeService _prescribeService;
		
		// Constructors
		public eChangeRxResponseCorepointDownloadProcessor()
		{
			this._prescribeService = new PrescribeService();
		}

		// Methods
		protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
		{
			using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
			{
				TransmissionData transmissionData = new TransmissionDataFactory(objectContext).FindObject( transmissionDataUid );
				// Each missing lookup here ends processing without saving anything. Most of them
				// are logged as errors, while a missing outbound row is logged only at debug
				// level.
				if (transmissionData == null)
				{
					Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
					return;
				}
				
				var to = new TransmissionOutboundFactory(objectContext).FindObject(transmissionData.RequestId); // TransmissionOutboundUid
				if (to == null)
				{
					if (eRxCorepointUtil.Logger.IsDebugEnabled)
					{
						Logging.LogMessage(eRxCorepointUtil.Logger, "No ChangeRx to process.", null);
					}
					return;
				}
				
				if (string.IsNullOrEmpty(transmissionData.Description) )
				{
					return;
				}

				var msg = objectContext.GetObjectFromTable<Message>(to.ForeignObjectUid, ObjectContext.LoadRules.Preferred);

				if (msg == null)
				{
					Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve Message entry for MessageUid = '{1}'.", this.GetType().ToString(), to.ForeignObjectUid.ToString()));
					return;
				}

				var changeRxItem = _prescribeService.GetChangeRxItem(to);

				if (changeRxItem == null)
				{
					Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve Message entry for MessageUid = '{1}'.", this.GetType().ToString(), to.ForeignObjectUid.ToString()));
					return;
				}

				try
				{
					// Only the exact description "Status Update" together with content "Conversion
					// Successful" takes the status path. Every other non-empty description is
					// treated as a full response.
					if ( transmissionData.Description == "Status Update" &&
							!string.IsNullOrEmpty(transmissionData.DataContent) &&
							transmissionData.DataContent == "Conversion Successful")
					{
						this.ProcessUpdateParsedContent(objectContext, transmissionData, to, msg, changeRxItem);
					}
					else
					{
						this.ProcessResponse(dbContext, transmissionData, to, msg, changeRxItem);
					}

					// Runs after either branch, so the message's ChangeRx data is flagged as
					// changed before the save check.
					_prescribeService.GetMessageChangeRxData(msg).SetChanged(true);

					if (objectContext.HasChanges)
					{
						int commandTimeout = 3636;
						objectContext.SaveChanges(true, commandTimeout);                            // End Transaction
					}
					return;
				}
				catch (Exception ex3)
				{
					// Any failure in either branch or in the save is rethrown wrapped with the
					// outbound Uid, and nothing from this call is saved.
					throw new Exception( string.Format("{0} could not update Message entry for TransmissionOutboundUid = {1}.", this.GetType().ToString(), to.TransmissionOutboundUid), ex3);
				}
			} // using() DbContext
		}

		/// <summary>
		/// Parses RawMessage as XML. If /Response/ParsedContent is present, the item is marked
		/// successful and any linked visit medication is set to sent successful. Valid XML without
		/// that node changes nothing except MessageProcessed.
		/// </summary>
		protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, TransmissionOutbound ob, Message msg, MessageChangeRxData.ChangeRxItem changeRxItem)
		{
			var result = transmissionData.RawMessage;

			if (string.IsNullOrEmpty(result))
			{
				return;
			}

			var xResult = new XmlDocument();

			try
			{
				xResult.LoadXml(result);
				var parsedContent = (XmlElement) xResult.SelectSingleNode("/Response/ParsedContent");

				if (parsedContent != null)
				{
					var note = eRxCorepointUtil.FromBase64(parsedContent.InnerText);

					changeRxItem.TransmissionInfo.Successful = true;

					if (changeRxItem.RelVisitMedicationUid != Guid.Empty)
					{
						new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid).eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
					}
				}
			}
			catch (XmlException)
			{
				// RawMessage that is not valid XML marks the item unsuccessful and clears the
				// medication's eRx status. It also creates a send-error message containing the raw
				// text, and MessageProcessed is still set afterwards.
				changeRxItem.TransmissionInfo.Successful = false;

				if (changeRxItem.RelVisitMedicationUid != Guid.Empty)
				{
					new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid).eRxStatusUid = Guid.Empty;
				}

				CreateSendErrorMessage(ob, msg.PersonUid, result);
			}
			catch (Exception exception)
			{
				// Other errors propagate wrapped, so MessageProcessed stays unset.
				throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, exception.Message == null ? "NONE" : exception.Message), exception);
			}

			transmissionData.MessageProcessed = true;
		}

		/// <summary>
		/// The guard checks RawMessage, while the payload actually decoded from Base64 and parsed
		/// is DataContent.
		/// </summary>
		protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, TransmissionOutbound ob, Message msg, MessageChangeRxData.ChangeRxItem changeRxItem)
		{
			if (string.IsNullOrEmpty(transmissionData.RawMessage))
			{
				return;
			}

			var xMessage = eRxCorepointUtil.FromBase64( transmissionData.DataContent );

			using (var inboundMessage = new eRxInboundMessageXML_V10R6())
			{
				inboundMessage.ProcessMessage(dbContext, ob, xMessage, eRxCorepointUtil.Logger);
			}
		}

		/// <summary>
		/// Creates, without saving, an Rx message for the patient with the raw data in its body,
		/// addressed to the first practice settings' error route group, or to Everyone when no
		/// settings exist. The objects are created in the outbound row's context, so the caller's
		/// SaveChanges persists them.
		/// </summary>
		public static MessageRx CreateSendErrorMessage(TransmissionOutbound ob, Guid patientUid, string rawData)
		{
			var groupUids = SystemGuid.Everyone;

			var practiceSettingsFactory = new PracticeSettingsFactory(ob.Context);
			var practiceSettings = practiceSettingsFactory.FindAllObjects();
			if (practiceSettings.Count > 0)
			{
				groupUids = practiceSettings[0].RouteRxMessageSendErrorToUserGroupUid;
			}

			var messageFactory = new MessageFactory(ob.Context);
			var message = messageFactory.CreateObject();
			message.PersonUid = patientUid;
			message.MessageTypeUid = ListMessageType.RxMessageType;
			message.Header = "ePrescription Error";

			var messageRxFactory = new MessageRxFactory(message.Context);
			messageRxFactory.CreateObject(message.MessageUid);
			message.MessageRxMessage.Body = "ePrescribe Send Error: " + rawData;
			message.MessageSubTypeUid = ListMessageSubType.ElectronicTransmissionErrorSubTypeUid;

			var messageUserFactory = new MessageUserFactory(message.Context);
			var messageUser = messageUserFactory.CreateObject();
			messageUser.MessageUid = message.MessageUid;
			messageUser.UserGroupUid = groupUids;
			return message.MessageRxMessage;
		}
	}
}
