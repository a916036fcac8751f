/*
 * Records the outcome of sending an ePA transport transmission on its medication record. Both
 * overrides pass into UpdateRelVisitMedication, which loads the outbound transmission by uid,
 * follows its ForeignObjectUid to the RelVisitMedication, and sets the send fields and status. On
 * success the request is marked Successful with no status text. On failure the text is taken from
 * the transmission's LastError with any stack trace cut off. Changes are saved inside each branch,
 * and errors there are rethrown wrapped.
 */
using System;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    /// <summary>
    /// Records on the medication record whether the ePA transport request was sent successfully,
    /// and moves the ePA status to Submitted or Error.
    /// </summary>
    public class V6R1ePATransportCorepointSender : eRxCorepointSender<V6R1ePATransportCorepointSender>
    {
        #region Constructors

        private readonly IPrescribeService _prescribeService;

        public V6R1ePATransportCorepointSender()
        {
            _prescribeService = new PrescribeService();
        }

        #endregion

        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            // The exception is not read further down; the failure text shown on the record comes
            // from the transmission's LastError.
            UpdateRelVisitMedication(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateRelVisitMedication(dbContext, transmissionOutboundUid, ProcessStatus.Success);
        }

        /// <summary>
        /// On both outcomes, earlier ePA results are cleared and ePAMessageID is set to the
        /// outbound uid. The download processor later matches replies to that uid.
        /// </summary>
        protected void UpdateRelVisitMedication(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            ProcessStatus updateType,
            Exception exception = null)
        {
            // errTxt names the object context and prefixes every log line and wrapped exception,
            // for example the class name followed by ":Failure".
            string errTxt = string.Format("{0}:{1}", this.GetType().ToString(), updateType.ToString());

            using (ObjectContext objectContext = dbContext.GetObjectContext(errTxt, true, null))
            {
                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);

                TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", errTxt, transmissionOutboundUid.ToString()));
                    // Returning here only logs; nothing is saved and the caller sees no exception.
                    return;
                }

                RelVisitMedication relVisitMedication = objectContext.GetObjectFromTable<RelVisitMedication>(transmissionOutbound.ForeignObjectUid);
                if (relVisitMedication == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve RelVisitMedication entry for TransmissionOutboundUid = '{1}'", errTxt, transmissionOutboundUid.ToString()));
                    // Like the missing-transmission case, this leaves the database as it was and
                    // throws nothing.
                    return;
                }

                try
                {
                    // Set before the branch, so both outcomes stamp the local send time and mark
                    // the request as processed.
                    relVisitMedication.eRxRequest.EPATransportTransmissionInfo.OrderDateTime = DateTime.Now;
                    relVisitMedication.eRxRequest.EPATransportTransmissionInfo.Processed = true;

                    if (updateType == ProcessStatus.Success)
                    {
                        relVisitMedication.eRxRequest.EPATransportTransmissionInfo.Successful = true;
                        // Clearing ProcessStatus removes any error text left by an earlier failed
                        // attempt.
                        relVisitMedication.eRxRequest.EPATransportTransmissionInfo.ProcessStatus = null;

                        relVisitMedication.eRxRequest.SetChanged(true);

                        relVisitMedication.ePAResults = null;
                        // The "N" format is 32 hex digits with no hyphens. Guid.TryParse in the
                        // download processor accepts it.
                        relVisitMedication.ePAMessageID = transmissionOutbound.TransmissionOutboundUid.ToString("N");
                        relVisitMedication.ePAStatus = RelVisitMedication.ePAStatuss.Submitted;
                        relVisitMedication.SetStatus(RelVisitMedication.Statuss.SUBMITTED, "ePA Request Sent");

                        // Saving inside each branch means the write happens only after every field
                        // of that outcome has been set.
                        objectContext.SaveChanges(true, 3636);
                    }
                    else
                    {
                        string errorText = transmissionOutbound.LastError;

                        // Trim - remove /appName/bin/Debug path, Exception.StackTrace
                        if (!string.IsNullOrEmpty(errorText))
                        {
                            // Stack trace text is cut off so that only the message goes into the
                            // status. This is the same trimming as in the notification sender.
                            int idx = errorText.IndexOf("\n\n\n\n\nStack Trace:\n");
                            // The longer separator is tried first; only if it is absent is the
                            // shorter one searched for.
                            if (idx < 0)
                            {
                                idx = errorText.IndexOf("\nStack Trace:\n");
                            }

                            // A marker at position 0 is not cut, since that would leave an empty
                            // string. Example: "Timeout\nStack Trace:\n at X" gives idx 7 and the
                            // text "Timeout".
                            if (idx > 0)
                            {
                                errorText = errorText.Substring(0, idx);
                            }
                        }

                        // An empty LastError gives the status text "ePA Request Failed: " followed
                        // by nothing.
                        relVisitMedication.eRxRequest.EPATransportTransmissionInfo.Successful = false;
                        // Unlike the download processor's Error case, LastError is not written
                        // back here; only the medication record gets the trimmed text.
                        relVisitMedication.eRxRequest.EPATransportTransmissionInfo.ProcessStatus = errorText;

                        relVisitMedication.eRxRequest.SetChanged(true);

                        relVisitMedication.ePAResults = null;
                        relVisitMedication.ePAMessageID = transmissionOutbound.TransmissionOutboundUid.ToString("N");
                        relVisitMedication.ePAStatus = RelVisitMedication.ePAStatuss.Error;
                        relVisitMedication.SetStatus(RelVisitMedication.Statuss.Error, "ePA Request Failed: " + errorText);

                        objectContext.SaveChanges(true, 3636);
                    }


                    // Returning inside the using still disposes the object context.
                    return;
                }
                catch (Exception ex)
                {
                    // Any failure while setting fields or saving is rethrown with errTxt and the
                    // medication uid, and the original exception is kept as InnerException.
                    throw new Exception(string.Format("{0} could not update RelVisitMedication entry for RelVisitMedicationUid = {1}.",
                        errTxt,
                        relVisitMedication.RelVisitMedicationUid), ex);
                }
            }
        }




    }
}
