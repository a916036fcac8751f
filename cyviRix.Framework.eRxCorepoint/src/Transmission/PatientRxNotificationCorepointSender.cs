/*
 * Records the result of sending a patient prescription notification onto the prescription request
 * of the related visit medication. The base sender calls the success or failure hook with the
 * outbound transmission id. Both hooks funnel into one routine that opens its own object context,
 * follows the outbound record's foreign id to the visit medication, updates the request's
 * transmission info and saves. On failure, the stored error text is trimmed of its stack trace,
 * and the send response is marked once retries are used up.
 */
using System;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class PatientRxNotificationCorepointSender : eRxCorepointSender<PatientRxNotificationCorepointSender>
    {
        public PatientRxNotificationCorepointSender()
        {
        }

        protected override void UpdateObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
        {
            UpdateRelVisitMedication(dbContext, transmissionOutboundUid, ProcessStatus.Failure, exception);
        }

        protected override void UpdateObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            UpdateRelVisitMedication(dbContext, transmissionOutboundUid, ProcessStatus.Success);
        }

        protected void UpdateRelVisitMedication(
            IDBContext dbContext,
            Guid transmissionOutboundUid,
            ProcessStatus updateType,
            Exception exception = null)
        {
            // errTxt holds the concrete type name and the outcome, such as
            // "…PatientRxNotificationCorepointSender:Failure", and is used both as the context
            // label and as the prefix of each log and exception message here.
            string errTxt = string.Format("{0}:{1}", this.GetType().ToString(), updateType.ToString());

            using (ObjectContext objectContext = dbContext.GetObjectContext(errTxt, true, null))
            {
                TransmissionOutboundFactory transmissionOutboundFactory = new TransmissionOutboundFactory(objectContext);

                TransmissionOutbound transmissionOutbound = transmissionOutboundFactory.FindObject(transmissionOutboundUid);
                // A missing outbound or visit medication record is logged and the method returns
                // without throwing, so nothing is saved and the caller sees no error.
                if (transmissionOutbound == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve TransmissionOutbound entry for TransmissionOutboundUid = '{1}'.", errTxt, transmissionOutboundUid.ToString()));
                    return;
                }

                RelVisitMedicationFactory relVisitMedicationFactory = new RelVisitMedicationFactory(objectContext);

                RelVisitMedication relVisitMedication = relVisitMedicationFactory.FindObject(transmissionOutbound.ForeignObjectUid);
                if (relVisitMedication == null)
                {
                    Logging.LogError(eRxCorepointUtil.Logger, string.Format("{0} could not retrieve RelVisitMedication entry for TransmissionOutboundUid = '{1}'", errTxt, transmissionOutboundUid.ToString()));
                    return;
                }

                try
                {
                    // Both outcomes stamp the order time with local time and mark the transmission
                    // processed before branching.
                    relVisitMedication.eRxRequest.DrFirstTransmissionInfo.OrderDateTime = DateTime.Now;
                    relVisitMedication.eRxRequest.DrFirstTransmissionInfo.Processed = true;

                    if (updateType == ProcessStatus.Success)
                    {
                        // A null ProcessStatus marks success and clears any earlier error text.
                        relVisitMedication.eRxRequest.DrFirstTransmissionInfo.ProcessStatus = null;

                        relVisitMedication.eRxRequest.SetChanged(true);
                        objectContext.SaveChanges(true, 3636);
                    }
                    else
                    {
                        string errorText = transmissionOutbound.LastError;

                        // Trim - remove /appName/bin/Debug path, Exception.StackTrace
                        if ( ! string.IsNullOrEmpty(errorText))
                        {
                            // The longer marker, preceded by five newlines, is tried first so
                            // those blank lines are cut too. Example: "Timeout\nStack Trace:\n at
                            // X" falls back to the short marker at idx 7 and leaves "Timeout".
                            int idx = errorText.IndexOf("\n\n\n\n\nStack Trace:\n");
                            if (idx < 0)
                            {
                                idx = errorText.IndexOf("\nStack Trace:\n");
                            }

                            // An idx of 0 means the text starts with the marker, and the text is
                            // then kept whole rather than emptied.
                            if (idx > 0)
                            {
                                errorText = errorText.Substring(0, idx);
                            }
                        }

                        relVisitMedication.eRxRequest.DrFirstTransmissionInfo.ProcessStatus = errorText;

                        TransmissionConfiguration transmissionConfiguration =
                            new TransmissionConfigurationFactory(transmissionOutbound.Context).FindObject(
                                SystemGuid.eRxMessageType_new_rx);
                        // With 3 attempts and MaxSendAttempts 3 the response is marked
                        // "Transmission Error". With 2 of 3 it is left unchanged while retries
                        // remain. A missing configuration counts as exhausted.
                        if (transmissionConfiguration == null || transmissionOutbound.NumberOfTransmissionAttempts >= transmissionConfiguration.MaxSendAttempts)
                        {
                            relVisitMedication.eRxRequest.DrFirstTransmissionInfo.SendResponse = "Transmission Error";
                        }

                        relVisitMedication.eRxRequest.SetChanged(true);
                        objectContext.SaveChanges(true, 3636);
                    }


                    return;
                }
                catch (Exception ex)
                {
                    throw new Exception(string.Format("{0} could not update RelVisitMedication entry for RelVisitMedicationUid = {1}.",
                        errTxt,
                        relVisitMedication.RelVisitMedicationUid), ex);
                }
            }
        }


    }
}
