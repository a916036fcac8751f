/*
 * Records the outcome of a formulary download transmission on its matching eRxPRVBRDOutbound row.
 * The failure and success overrides both route into one update method that differs only by the
 * status flag. That method loads the eRxPRVBRDOutbound row and the TransmissionOutbound row by the
 * transmission uid within one object context, copies the raw message, marks the row processed,
 * sets the success flag or the last error, and saves. Missing rows are logged and skipped, while a
 * failed update is rethrown wrapped with the row's uid.
 */
using System;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
	public class FormularyDownloadSender : eRxCorepointSender<FormularyDownloadSender>
	{
		#region Constructor
		public FormularyDownloadSender()
			: base()
		{
		}
		#endregion

		#region Override Methods
		protected override void UpdateObjectsForFailure(cyviRix.Framework.Interfaces.IDBContext dbContext, System.Guid transmissionOutboundUid, Exception exception)
		{
			UpdateeRxPRVBRDOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
		}
		protected override void UpdateObjectsForSuccess(cyviRix.Framework.Interfaces.IDBContext dbContext, System.Guid transmissionOutboundUid)
		{
			UpdateeRxPRVBRDOutbound(dbContext, transmissionOutboundUid, ProcessStatus.Success, null);
		}
		#endregion

		#region Private Methods
		protected void UpdateeRxPRVBRDOutbound(cyviRix.Framework.Interfaces.IDBContext dbContext, System.Guid transmissionOutboundUid, ProcessStatus updateType, System.Exception exception)
		{
			// Yields text such as the sender's type name followed by ":Success" or ":Failure",
			// used to name the object context and to prefix every log and exception message.
			String loggingInfo = String.Format("{0}:{1}", this.GetType().ToString(), updateType.ToString());
			using (Neo.Core.ObjectContext objContext = dbContext.GetObjectContext(loggingInfo, true))
			{
                // The stored query takes the table name as a parameter, so the same query also
                // serves other outbound tables; here it targets eRxPRVBRDOutbound.
                eRxPRVBRDOutbound erxOutbound = objContext.FetchObjectGraph<eRxPRVBRDOutbound>("LoadeRxOutboundByTransmissionOutboundUid", "@TransmissionOutboundUid", transmissionOutboundUid.ToString(), "@TableName", "eRxPRVBRDOutbound");
				// A missing row is only logged and the method returns normally, so the caller sees
				// no exception and nothing is saved.
				if (erxOutbound == null)
				{
					Logging.LogError(eRxCorepointUtil.Logger, String.Format("{0} could not retrieve eRxPRVBRDOutbound entry for TransmissionOutboundUid = '{1}'", loggingInfo, transmissionOutboundUid.ToString()));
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
                    erxOutbound.Processed = true;
					if (updateType == ProcessStatus.Success)
					{
						erxOutbound.Successful = true;
                        // Clears any response text left by an earlier failed attempt, so a
                        // successful row carries no error.
                        erxOutbound.SetProperty("SendResponse", null);
					}
					else
					{
						erxOutbound.Successful = false;
						// On failure the error text comes from the TransmissionOutbound's
						// LastError, not from the exception argument.
						erxOutbound.SendResponse = transOutbound.LastError;
					}
					objContext.SaveChanges(true);


				}
				catch (System.Exception ex)
				{
					// Any failure while setting fields or saving is rethrown with the row's own
					// uid, keeping the original as the inner exception.
					throw new System.Exception(String.Format("{0} could not update eRxPRVBRDOutbound entry for eRxPRVBRDOutboundUid = {1}.", loggingInfo, erxOutbound.eRxPRVBRDOutboundUid), ex);
				}
			}
		}
		#endregion


	}
}
