/*
 * Handles a downloaded response to a ChangeRx message. It loads the TransmissionData row by uid,
 * follows its RequestId to the TransmissionOutbound, and follows that row's ForeignObjectUid to
 * the Message and its ChangeRxItem. A "Status Update" whose DataContent is "Conversion Successful"
 * goes to ProcessUpdateParsedContent, which reads ParsedContent from the raw XML and marks the
 * transmission successful or failed. Any other response is base64-decoded and passed to
 * eRxMessageXML_V6R1. Changes are saved in one object context, then a second context reloads the
 * rows for the EPCS audit, and the patient notification service runs last.
 */
using cyviRix.FrameworkBO.Services.DrFirst;
using cyviRix.FrameworkBO.Services.NCPDP;

using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using static cyviRix.Prm.BusinessObject.MessageChangeRxData;

using Neo.Core;

using log4net;

using System;
using System.Xml;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
	/// <summary>
	/// Process overrides the base class entry point, and each call handles one TransmissionData row
	/// identified by its uid.
	/// </summary>
	public class V6R1eChangeRxResponseCorepointDownloadProcessor : eRxCorepointDownloadProcessor<V6R1eChangeRxResponseCorepointDownloadProcessor>
	{
		#region Constructors
		
		public V6R1eChangeRxResponseCorepointDownloadProcessor()
		{
			_prescribeService = new PrescribeService();
			_patientRxNotificationService = new PatientRxNotificationService();
		}

		#endregion


		#region Members
		
		/// <summary>
		/// Both services are created in the constructor rather than passed in, so each processor
		/// instance holds its own service objects.
		/// </summary>
		private readonly IPrescribeService _prescribeService;
		private readonly IPatientRxNotificationService _patientRxNotificationService;
		/// <summary>
		/// Set at the start of each Process call so that ProcessUpdateParsedContent, which takes no
		/// IDBContext parameter, can hand it to the message processor.
		/// </summary>
		protected IDBContext _dbContext;

		#endregion


		#region Methods
		
		// Do the real work here...
		protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
		{
			_dbContext = dbContext;

			// All reads and writes of the first phase use this context, and it is disposed before
			// the audit phase opens a new one.
			using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
			{
				var td = new TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);

				if (td == null)
				{
					cyviRix.Framework.Util.Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
					return;
				}

				// RequestId is the key of the outbound transmission this data answers; with no
				// match the call ends quietly, logging only at debug level.
				var ob = new TransmissionOutboundFactory(objectContext).FindObject(td.RequestId);

				if (ob == null)
				{
					if (eRxCorepointUtil.Logger.IsDebugEnabled)
					{
						Logging.LogMessage(eRxCorepointUtil.Logger, "No ChangeRx to process.");
					}
					return;
				}

				// Description selects the branch below, so an empty one leaves every row
				// untouched.
				if (string.IsNullOrEmpty(td.Description))
				{
					return;
				}

				var msg = objectContext.GetObjectFromTable<Message>(ob.ForeignObjectUid, ObjectContext.LoadRules.Preferred); //.ForeignObjectUid is the Message.MessageUid from eRxTransmissionEntry

                if (msg == null)
                {
                    cyviRix.Framework.Util.Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve Message entry for MessageUid = '{1}'.", this.GetType().ToString(), ob.ForeignObjectUid.ToString()));
                    return;
                }

				// A missing ChangeRxItem stops processing before anything is changed or saved.
				var changeRxItem = _prescribeService.GetChangeRxItem(ob);

				if (changeRxItem == null)
				{
                    cyviRix.Framework.Util.Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve Message entry for MessageUid = '{1}'.", this.GetType().ToString(), ob.ForeignObjectUid.ToString()));
					return;
				}

				try
				{
					// Only an exact "Status Update" with DataContent "Conversion Successful" goes
					// this way; every other combination falls to the else branch.
					if (td.Description == "Status Update" && !string.IsNullOrEmpty(td.DataContent) && td.DataContent == "Conversion Successful")
					{
                        this.ProcessUpdateParsedContent(objectContext, td, ob, msg, changeRxItem);

                        // Marks the ChangeRx data changed after the parsed content has been
                        // applied, and the context is saved only if it reports changes.
                        _prescribeService.GetMessageChangeRxData(msg).SetChanged(true);

                        if (objectContext.HasChanges)
						{
							objectContext.SaveChanges(true);
						}
					}
					else
					{
						_prescribeService.GetMessageChangeRxData(msg).SetChanged(true);

                        if (objectContext.HasChanges)
						{
							objectContext.SaveChanges(true);
						}
						// Runs after the save, so the changed flag is already stored when the
						// message processor, which gets the IDBContext rather than this object
						// context, handles the response.
						this.ProcessResponse(dbContext, td, ob, msg, changeRxItem);
					}

				}
				catch (Exception e)
				{
					// A failure in either branch, including the XML error wrapped by
					// ProcessUpdateParsedContent, is rethrown with the outbound uid, keeping the
					// original as the inner exception.
					throw new Exception(string.Format("{0} could not update Message entry for TransmissionOutboundUid = {1}.", this.GetType().ToString(), ob.TransmissionOutboundUid), e);
				}
			}

			// A fresh context reloads the TransmissionData, outbound row and Message after the
			// first context has been saved and disposed, so the EPCS audit reads the stored state.
			using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
			{
				var td = new TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);
				var ob = new TransmissionOutboundFactory(objectContext).FindObject(td.RequestId);
				var msg = objectContext.GetObjectFromTable<Message>(ob.ForeignObjectUid, ObjectContext.LoadRules.Preferred); //.ForeignObjectUid is the Message.MessageUid from eRxTransmissionEntry
				
				eRxCorepointUtil.EPCSAudit(dbContext, ob, td, msg, _prescribeService);
			}

			// Runs last, after both contexts are closed, and receives only the database context
			// and the uid.
			_patientRxNotificationService.ProcessChangeRxResponse(dbContext, transmissionDataUid);
		}

		/// <summary>
		/// A /Response/ParsedContent node marks the transmission successful. Invalid XML marks it
		/// failed and sends the raw text to the message processor. A well-formed document without
		/// that node changes nothing except MessageProcessed.
		/// </summary>
		protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, TransmissionOutbound ob, Message msg, ChangeRxItem changeRxItem)
		{
			string rawMessage = transmissionData.RawMessage;

			// An empty RawMessage returns before MessageProcessed is set.
			if (string.IsNullOrEmpty(rawMessage))
			{
				return;
			}

			XmlDocument doc = new XmlDocument();

			try
			{
				doc.LoadXml(rawMessage);
                var successNode = (XmlElement)doc.SelectSingleNode("/Response/ParsedContent");

                if (successNode != null)
                {
					eRxCorepointUtil.FromBase64(successNode.InnerText);

					// successfully validated with dr. first site
					changeRxItem.TransmissionInfo.Successful = true;
					// An empty RelVisitMedicationUid means no linked visit medication, so only the
					// transmission info is updated.
					if (changeRxItem.RelVisitMedicationUid != Guid.Empty)
					{
						RelVisitMedication rvm = new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid);
						rvm.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
					}
					changeRxItem.SetTransmissionInfoChanged(msg);
				}
			}
            catch (XmlException)
			{
                // not succesful at dr. first do we process the parsed content
                changeRxItem.TransmissionInfo.Successful = false;
				// Clearing eRxStatusUid to Guid.Empty is the failure counterpart of setting the
				// sent-successful status above.
				if (changeRxItem.RelVisitMedicationUid != Guid.Empty)
				{
					RelVisitMedication rvm = new RelVisitMedicationFactory(msg.Context).FindObject(changeRxItem.RelVisitMedicationUid);
					rvm.eRxStatusUid = Guid.Empty;
				}
				changeRxItem.SetTransmissionInfoChanged(msg);

				// The raw text is handed over undecoded, whereas ProcessResponse base64-decodes
				// DataContent first.
				using (var messageProcessor = new eRxMessageXML_V6R1())
				{
					messageProcessor.ProcessMessage(_dbContext, ob, rawMessage, eRxCorepointUtil.Logger, transmissionData);
				}
			}
			catch (Exception e)
			{
				// Only non-XML errors reach this handler, because XmlException is handled above;
				// the wrapped exception carries the RequestId and is wrapped again by Process.
				throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, e.Message == null ? "NONE" : e.Message), e);
			}
			// Reached after success, after a missing ParsedContent node, or after a handled
			// XmlException.
			transmissionData.MessageProcessed = true;
		}

		protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, TransmissionOutbound ob, Message msg, ChangeRxItem changeRxItem)
		{
			// The guard tests RawMessage, but the text that gets processed is DataContent decoded
			// from base64.
			if (string.IsNullOrEmpty(transmissionData.RawMessage))
			{
				return;
			}

			string responseMessage = eRxCorepointUtil.FromBase64(transmissionData.DataContent);

            using (var messageProcessor = new eRxMessageXML_V6R1())
            {
                messageProcessor.ProcessMessage(dbContext, ob, responseMessage, eRxCorepointUtil.Logger, transmissionData);
            }
		}
		
		#endregion
	}
}
