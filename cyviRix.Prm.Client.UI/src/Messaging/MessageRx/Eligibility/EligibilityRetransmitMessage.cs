/*
 * Validates eRx eligibility messages before resubmission. SubmitERx checks the provider and then
 * the patient, stopping at the first one that is missing. Only when both are present does it
 * delegate to the message's own SubmitERx, and it reports any failure through the errorType and
 * errorMsg ref strings. PatientValidation rejects a changed patient selection only when the lookup
 * is editable and the outbound record already has a patient.
 */
using System;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx.Eligibility
{
    public class EligibilityRetransmitMessage
    {
        #region Constructors

        public EligibilityRetransmitMessage()
        {
        }

        #endregion

        /// <summary>
        /// Validates the provider and patient and submits the eligibility message.
        /// </summary>
        public bool SubmitERx(Guid authorizingPrescriberAgentUid, MessageeRxEligibility messageRX, 
            ref string errorType, ref string errorMsg)
        {
            // Cleared up front so a successful call leaves both strings empty; the message's own
            // submit may still overwrite them.
            errorType = "";
            errorMsg = "";                     

            bool returnValue = true;

            // Validation of Provider.
            if (messageRX.IsDBNullValue("ProviderUid"))
            {
                errorType = "Provider";
                errorMsg = "Provider is required";
                returnValue = false;
            }

            // Validation of Patient.
            if (returnValue)
            {
                // Checked only after the provider passes, so at most one error is reported: with
                // both missing, errorType is "Provider".
                if (messageRX.IsDBNullValue("PatientUid"))
                {
                    errorType = "Patient";
                    errorMsg = "Patient is required";
                    returnValue = false;
                }
            }

            if (returnValue)
            {
                returnValue = messageRX.SubmitERx(authorizingPrescriberAgentUid, ref errorType, ref errorMsg);
            }

            return returnValue;
        }

        public bool PatientValidation(FindTextControl _findTextPatient, MessageeRxEligibility messageRX, ref string errorMsg)
        {
            errorMsg = "";

            Guid selectedPatientGuid = _findTextPatient.SelectedGuid;

            // A read-only lookup or a null message skips the comparison, and the method returns
            // true.
            if (!_findTextPatient.ReadOnly && messageRX != null)
            {
                if (!messageRX.eRxEligibilityOutbound.IsDBNullValue("PatientUid"))
                {
                    Guid originalPatientGuid = messageRX.eRxEligibilityOutbound.PatientUid;

                    // Guid equality compares values, so reselecting the same patient passes.
                    if (!selectedPatientGuid.Equals(originalPatientGuid))
                    {
                        errorMsg = "Patient change not allowed";
                        return false;
                    }
                }
            }

            return true;
        }
    }
}
