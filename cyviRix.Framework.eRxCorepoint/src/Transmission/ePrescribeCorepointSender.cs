/*
 * Records the outcome of an ePrescribe transmission on its eRxOutbound row and propagates it to
 * the linked medication. Both overrides call one update method that loads the eRxOutbound and
 * TransmissionOutbound rows in a single object context. It stamps the order time and sets the
 * medication's status to Sent or Error. On failure it also decides whether the send is final by
 * comparing the attempt count with the configured maximum. After saving, it starts an asynchronous
 * audit for successful sends tied to a medication.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Audit;
using cyviRix.Framework.Service;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
	public class ePrescribeCorepointSender : eRxCorepointSender<ePrescribeCorepointSender>
	{
        #region Constructor
        public ePrescribeCorepointSender()
            : base()
		{
        }
		#endregion

		#region Override Methods
		protected override void UpdateObjectsForFailure(cyviRix.Framework.Interfaces.IDBContext dbContext, System.Guid transmissionOutboundUid, Exception exception)
		{
			UpdateeRxOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
		}
		protected override void UpdateObjectsForSuccess(cyviRix.Framework.Interfaces.IDBContext dbContext, System.Guid transmissionOutboundUid)
		{
			UpdateeRxOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
		}
		#endregion

		#region Private Methods
		protected void UpdateeRxOutbound(cyviRix.Framework.Interfaces.IDBContext dbContext, System.Guid transmissionOutboundUid, ProcessStatus updateType, System.Exception exception)
		{
			String loggingInfo = String.Format("{0}:{1}", this.GetType().ToString(), updateType.ToString());
			using (Neo.Core.ObjectContext objContext = dbContext.GetObjectContext(loggingInfo, true))
			{
                // Same shared stored query as the formulary sender, here pointed at the
                // eRxOutbound table by the table name parameter.
                eRxOutbound erxOutbound = objContext.FetchObjectGraph<eRxOutbound>("LoadeRxOutboundByTransmissionOutboundUid", "@TransmissionOutboundUid", transmissionOutboundUid.ToString(), "@TableName", "eRxOutbound");
				if (erxOutbound == null)
				{
					Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve eRxOutbound entry for TransmissionOutboundUid = '{1}'", loggingInfo, transmissionOutboundUid.ToString()));
					return;
				}

				TransmissionOutbound transOutbound = this.GetTransmissionOutbound(objContext, transmissionOutboundUid);
				if (transOutbound == null)
				{
					Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", loggingInfo, transmissionOutboundUid.ToString()));
					return;
				}

				try
				{
					erxOutbound.RequestXML = transOutbound.RawMessage;
					// Stamped with the current UTC time on every outcome, success or failure,
					// overwriting any earlier value.
					erxOutbound.OrderDateTime = DateTime.UtcNow;
					erxOutbound.Processed = true;
					if (updateType == ProcessStatus.Success)
					{
						// Update RelVisitMedication msg status to 'Sent'...
						if(erxOutbound.RelVisitMedicationUid != System.Guid.Empty)
                            eRxCorepointUtil.SeteRxStatus(erxOutbound.RelVisitMedication, SystemGuid.eRxSentSuccessfulStatusUid, RelVisitMedication.Statuss.Sent);
						// Clearing ProcessStatus removes error text recorded by an earlier failed
						// attempt.
						erxOutbound.Successful = true;
						erxOutbound.ProcessStatus = null;
					}
					else
					{
                        // Update RelVisitMedication msg status to 'Failure'...
                        if (erxOutbound.RelVisitMedicationUid != System.Guid.Empty)
                            eRxCorepointUtil.SeteRxStatus(erxOutbound.RelVisitMedication, Guid.Empty, RelVisitMedication.Statuss.Error, transOutbound.LastError);
                        // The medication's status was set to Error with LastError but no status
                        // uid, and the outbound row keeps the same LastError in ProcessStatus.
                        erxOutbound.Successful = false;
						erxOutbound.ProcessStatus = transOutbound.LastError;
                        // The configuration is always looked up by the new-rx message type,
                        // whatever message this row carried.
                        TransmissionConfiguration transConfig = new TransmissionConfigurationFactory(transOutbound.Context).FindObject(SystemGuid.eRxMessageType_new_rx);
						// The failure is treated as final when no configuration exists or the
						// attempts have reached the limit. For example, with MaxSendAttempts 3, a
						// third attempt sets "Transmission Error" and creates the send error
						// message, while a second attempt changes only the fields above.
						if (transConfig == null || transOutbound.NumberOfTransmissionAttempts >= transConfig.MaxSendAttempts)
						{
							erxOutbound.SendResponse = "Transmission Error";
                            erxOutbound.CreateSendErrorMessage();
					 	}
					}

					objContext.SaveChanges(true);
                    // The audit runs only after the save, so it reads the saved Successful flag.
                    // Its own errors are caught and logged inside HandleSendAudit, so they never
                    // reach the catch below or undo the save.
                    HandleSendAudit(dbContext, erxOutbound, eRxCorepointUtil.Logger);

				}
				catch (System.Exception ex)
				{
					throw new System.Exception(String.Format("{0} could not update eRxOutbound entry for eRxOutboundUid = {1}.", loggingInfo, erxOutbound.eRxOutboundUid), ex);
				}
			}
		}
		#endregion

        #region Audit
        /// <summary>
        /// Audits only successful sends linked to a medication. It builds a description from the
        /// medication's full SIG text and the pharmacy clearinghouse name, plus an XML payload
        /// listing the SIG details that were sent.
        /// </summary>
        protected void HandleSendAudit(IDBContext dbContext, eRxOutbound erxOutbound, log4net.ILog logger)
        {
            try
            {
                if (erxOutbound.RelVisitMedicationUid != System.Guid.Empty && erxOutbound.Successful)
                {
                    string description = "Send prescription(s): " + erxOutbound.RelVisitMedication.MedicationSIG.FullTextSIG + " to " + erxOutbound.PharmacyClearinghouse.Name;
                    string xml = "<audit date = '{0}'>";
                    xml = String.Format(xml, DateTime.Now.ToUniversalTime().ToString());
                    xml += "<SIGDetail>";
                    // Adds one sent element per SIG detail, keyed by its uid; two details give two
                    // sent elements inside SIGDetail.
                    foreach (SIGDetail sigDetail in erxOutbound.RelVisitMedication.MedicationSIG.SIGDetailMedicationSIG)
                    {
                        xml += string.Format("<sent primaryKey='{0}'/>", sigDetail.SIGDetailUid);
                    }
                    xml += "</SIGDetail></audit>";
                    System.Guid userUid = erxOutbound.LastModifiedByUid;

                    // Start Audit
                    ServiceTaskManager svTask = new ServiceTaskManager();
                    try
                    {
                        // Starts the Auditing type by its assembly-qualified name with the machine
                        // name, description, the "sendrx" action, the visit's patient uid
                        // (Guid.Empty when there is no visit), the XML, and the last modifier's
                        // uid.
                        svTask.StartServerAsyncTask(typeof(Auditing).AssemblyQualifiedName, new object[]{
                                                            System.Environment.MachineName, description, 
                                                            "sendrx", erxOutbound.VisitUid != System.Guid.Empty ? erxOutbound.Visit.PatientUid : System.Guid.Empty, 
                                                            xml, 
                                                            userUid},
                                                            true, new IContext[] { dbContext });
                    }
                    finally
                    {
                        svTask = null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any audit error is logged here and not rethrown, so auditing never fails the
                // send update.
                Logging.LogError(logger, "HandleSendAudit error: {0}\n", ex);
            }
        }

        #endregion
    }
}
