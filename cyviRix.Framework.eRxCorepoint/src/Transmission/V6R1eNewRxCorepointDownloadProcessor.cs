 /*
  * Handles a downloaded response to a NewRx prescription. It resolves the TransmissionData row,
  * its TransmissionOutbound by RequestId, and the RelVisitMedication named by the outbound's
  * ForeignObjectUid. A "Status Update" with DataContent "Conversion Successful" is applied from
  * the raw XML's ParsedContent node. Any other response is base64-decoded and handed to
  * eRxMessageXML_V6R1. After the first context saves, a second one reloads the rows for the EPCS
  * audit inside its own error wrapper, and the NewRx patient notification runs last.
  */
 using cyviRix.FrameworkBO.Services.DrFirst;
using cyviRix.FrameworkBO.Services.NCPDP;

using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using static cyviRix.Prm.BusinessObject.MessageChangeRxData;

using Neo.Core;
using cyviRix.Framework.Util;

using log4net;

using System;
using System.Xml;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
	/// <summary>
	/// Each Process call handles one TransmissionData row; the flow matches the ChangeRx processor,
	/// except that the state lives on RelVisitMedication.eRxRequest rather than on a Message.
	/// </summary>
	public class V6R1eNewRxCorepointDownloadProcessor : eRxCorepointDownloadProcessor<V6R1eNewRxCorepointDownloadProcessor>
	{
		#region Constructors

		public V6R1eNewRxCorepointDownloadProcessor()
		{
			_prescribeService = new PrescribeService();
			_patientRxNotificationService = new PatientRxNotificationService();
		}

		#endregion


		#region Members

		/// <summary>
		/// Both services are constructed here, one instance per processor.
		/// </summary>
		private readonly IPrescribeService _prescribeService;
		private readonly IPatientRxNotificationService _patientRxNotificationService;
		/// <summary>
		/// Stored per call so that ProcessUpdateParsedContent can pass it to the message processor
		/// without an IDBContext parameter.
		/// </summary>
		protected IDBContext _dbContext;

		#endregion


		#region Methods

		// Do the real work here...
		protected override void Process(IDBContext dbContext, Guid transmissionDataUid)
		{
			_dbContext = dbContext;

			using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
			{
				var td = new TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);

				if (td == null)
				{
                    cyviRix.Framework.Util.Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.", this.GetType().ToString(), transmissionDataUid.ToString()));
                    return;
				}

				// With no outbound match there is nothing to update, and the call returns after an
				// optional debug log.
				var ob = new TransmissionOutboundFactory(objectContext).FindObject(td.RequestId);

				if (ob == null)
				{
                    if (eRxCorepointUtil.Logger.IsDebugEnabled)
					{
						Logging.LogMessage(eRxCorepointUtil.Logger, "No ePrescribe to process.");
					}
					return;
				}

				if (string.IsNullOrEmpty(td.Description))
				{
					return;
				}

				// ForeignObjectUid is used here as the RelVisitMedication key rather than as a
				// Message key.
				var rvm = objectContext.GetObjectFromTable<RelVisitMedication>(ob.ForeignObjectUid, ObjectContext.LoadRules.Preferred);

				if (rvm == null)
				{
					cyviRix.Framework.Util.Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve RelVisitMedication entry for RelVisitMedicationUid = '{1}'.", this.GetType().ToString(), ob.ForeignObjectUid.ToString()));
					return;
				}

				try
				{
					// Exact string matches decide the branch; any other Description or DataContent
					// takes the else path.
					if (td.Description == "Status Update" && !string.IsNullOrEmpty(td.DataContent) && td.DataContent == "Conversion Successful")
					{
                        this.ProcessUpdateParsedContent(objectContext, td, ob, rvm);
                        // Flags the eRxRequest changed after the parsed content has set its
                        // transmission info, so the conditional save can include it.
                        rvm.eRxRequest.SetChanged(true);
                        if (objectContext.HasChanges)
						{
							objectContext.SaveChanges(true);
						}
					}
					else
					{
                        rvm.eRxRequest.SetChanged(true);
                        if (objectContext.HasChanges)
						{
							objectContext.SaveChanges(true);
						}
						// Called after the save, with the IDBContext instead of the object
						// context, so the stored changed flag precedes message processing.
						this.ProcessResponse(dbContext, td, ob, rvm);
					}
				}
				catch (Exception e)
				{
					throw new Exception(string.Format("{0} could not update RelVisitMedication entry for TransmissionOutboundUid = {1}.", this.GetType().ToString(), ob.TransmissionOutboundUid), e);
				}
			}

			// The audit phase uses a new context, and any error there is wrapped with the
			// TransmissionDataUid, since the outbound row may not have loaded.
			using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
			{
				try
				{
					var td = new TransmissionDataFactory(objectContext).FindObject(transmissionDataUid);
					var ob = new TransmissionOutboundFactory(objectContext).FindObject(td.RequestId);
					var rvm = objectContext.GetObjectFromTable<RelVisitMedication>(ob.ForeignObjectUid, ObjectContext.LoadRules.Preferred);

					eRxCorepointUtil.EPCSAudit(dbContext, ob, td, rvm, _prescribeService);
				}
				catch (Exception e)
				{
					throw new Exception(string.Format("{0} could not update RelVisitMedication entry for TransmissionDataUid = {1}.", this.GetType().ToString(), transmissionDataUid), e);
				}
			}

			// Notification runs only when both earlier phases completed without throwing.
			_patientRxNotificationService.ProcessNewRxResponse(dbContext, transmissionDataUid);
		}

    	/// <summary>
    	/// A ParsedContent node sets the request successful and the sent-successful status.
    	/// Unparseable XML sets both to failed values and runs the message processor on the raw
    	/// text.
    	/// </summary>
    	protected void ProcessUpdateParsedContent(ObjectContext objectContext, TransmissionData transmissionData, TransmissionOutbound ob, RelVisitMedication rvm)
		{
			string rawMessage = transmissionData.RawMessage;

			// An empty RawMessage leaves MessageProcessed unset.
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
					rvm.eRxRequest.TransmissionInfo.Successful = true;
                    // Unlike the ChangeRx path, the status is set on the visit medication itself,
                    // with no separate lookup or SetTransmissionInfoChanged call.
                    rvm.eRxStatusUid = SystemGuid.eRxSentSuccessfulStatusUid;
				}
			}
            catch (XmlException)
			{
				// not succesful at dr. first do we process the parsed content
				rvm.eRxRequest.TransmissionInfo.Successful = false;
                rvm.eRxStatusUid = Guid.Empty;

				// The raw, undecoded text is processed here, using the IDBContext stored by
				// Process.
				using (var messageProcessor = new eRxMessageXML_V6R1())
				{
					messageProcessor.ProcessMessage(_dbContext, ob, rawMessage, eRxCorepointUtil.Logger, transmissionData);
				}
			}
			catch (Exception e)
			{
				// XmlException never reaches this handler; other errors are wrapped with the
				// RequestId and then wrapped again by Process.
				throw new Exception(string.Format("RawMessage does not contain valid XML for SubmissionID = '{0}' Error = {1}", transmissionData.RequestId, e.Message == null ? "NONE" : e.Message), e);
			}
			// Set on success, on a missing node, and after a handled XmlException.
			transmissionData.MessageProcessed = true;
        }

        protected void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, TransmissionOutbound ob, RelVisitMedication rvm)
        {
			// RawMessage is only the guard; the decoded DataContent is what gets processed.
			if (String.IsNullOrEmpty(transmissionData.RawMessage))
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
