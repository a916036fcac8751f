/*
 * Handles downloaded inbound-message transmissions. Process loads the TransmissionData entry by
 * uid and routes it on its Description, then saves the context. "InboundMessage Response" goes to
 * ProcessResponse, while "Error Report" and "Status Update" go to ProcessErrorReport, and both set
 * MessageProcessed on the entry. Any other non-empty description is marked processed directly.
 * Entries that are missing, or whose Description is null or empty, are left untouched and unsaved.
 * Failures during routing or saving are wrapped and rethrown to the caller, whereas the RX benefit
 * processor logs them and carries on.
 */
namespace cyviRix.Framework.eRxWS
{
    using System;

    using Neo.Core;

    using cyviRix.Framework.Interfaces;
    using cyviRix.Framework.Util;
    using cyviRix.Prm.BusinessObject;

    /// <summary>
    /// Process download message.
    /// </summary>
    public class eRxWSInboundMessageDownloadProcessor 
        : eRxWSDownloadProcessor<eRxWSInboundMessageDownloadProcessor>
    {
        #region constructor

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="eRxWSInboundMessageDownloadProcessor"/> class.
        /// </summary>
        public eRxWSInboundMessageDownloadProcessor()
        {
        }

        #endregion

		#region methods
        /// <summary>Processes the specified database context.</summary>
        /// <param name="dbContext">The database context.</param>
        /// <param name="transmissionDataUid">The transmission data uid.</param>
        /// <param name="logger">The logger.</param>
        protected override void Process(IDBContext dbContext, Guid transmissionDataUid, log4net.ILog logger)
        {
            // The context is named after the runtime type and is disposed when the block exits,
            // including when the wrapped exception is thrown.
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                TransmissionData transmissionData;

                transmissionData = objectContext.GetObjectFromTable<TransmissionData>(transmissionDataUid);
                // A missing entry is only logged; the method returns without throwing, so the
                // caller sees no failure.
                if (transmissionData == null)
                {
                    Logging.LogMessage(
                        logger,
                        string.Format(
                            "{0} could not retrieve TransmissionData entry for TransmissionDataUid = '{1}'.",
                            this.GetType().ToString(),
                            transmissionDataUid.ToString()));
                    return;
                }

                // A null or empty Description returns before any flag is set, so the entry stays
                // unprocessed.
                if (string.IsNullOrEmpty(transmissionData.Description))
                {
                    return;
                }

                try
                {
                    // Descriptions are compared exactly and case-sensitively, so a value such as
                    // "Error report" falls to the last branch and is only marked processed.
                    if (transmissionData.Description == "InboundMessage Response")
                    {
                        this.ProcessResponse(dbContext, transmissionData, logger);
                    }
                    else if (transmissionData.Description == "Error Report" || transmissionData.Description == "Status Update")
                    {
                        this.ProcessErrorReport(dbContext, transmissionData, logger);
                    }
                    else
                    {
                        transmissionData.MessageProcessed = true;
                    }

                    // Persists the MessageProcessed flag that every branch sets on the entry
                    // fetched from this context.
                    objectContext.SaveChanges();
                }
                catch (Exception exc)
                {
                    string errMessage = string.Format("Error occurs in [{0}, {1}].", this.GetType().ToString(), transmissionDataUid);
                    // The wrapper message names the processor type and the uid, and the original
                    // exception is kept as InnerException.
                    throw new Exception(errMessage, exc);
                }
            }
        }
        #endregion methods

		#region private methods

        /// <summary>
        /// Processes the response.
        /// </summary>
        /// <param name="dbContext">The database context.</param>
        /// <param name="transmissionData">The transmission data.</param>
        /// <param name="logger">The logger.</param>
        protected void ProcessResponse(
            IDBContext dbContext, 
            TransmissionData transmissionData, 
            log4net.ILog logger)
        {
            string rawMessage;

            rawMessage = transmissionData.RawMessage;

            // Only the flag is changed here; the caller's SaveChanges persists it.
            transmissionData.MessageProcessed = true;
        }

        /// <summary>
        /// Processes the error report.
        /// </summary>
        /// <param name="dbContext">The database context.</param>
        /// <param name="transmissionData">The transmission data.</param>
        /// <param name="logger">The logger.</param>
        protected void ProcessErrorReport(
            IDBContext dbContext, 
            TransmissionData transmissionData, 
            log4net.ILog logger)
        {
            string base64;

            base64 = Utils.FromBase64(transmissionData.DataContent);

            // The entry is marked processed whatever the decoded content holds, and the caller
            // saves it.
            transmissionData.MessageProcessed = true;
        }

        #endregion

    } // end of class, eRxWSInboundMessageDownloadProcessor.
} // end of namespace, cyviRix.Framework.eRxWS.
