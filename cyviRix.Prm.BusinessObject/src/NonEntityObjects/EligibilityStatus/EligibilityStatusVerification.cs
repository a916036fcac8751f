/*
 * Works out whether a patient was eligible for coverage on a superbill's service date.
 * VerifyEligibilityStatus loads the patient and the superbill through factories on the same
 * context. It then finds that patient's eligibility requests for the superbill's start date and
 * takes the one with the latest RequestDateTime. EligibilityValidation reduces that request to an
 * EligibilityStates value, returned as an int.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.EligibilityStatus
{
    /// <summary>
    /// Eligibility status verification
    /// </summary>
    public static class EligibilityStatusVerification
    {
        /// <summary>
        /// The int is an EligibilityStates value. A missing patient, a missing superbill or no
        /// matching request all give Inactive.
        /// </summary>
        public static int VerifyEligibilityStatus(ObjectContext context, Guid patientId, Guid superbillId)
        {            
            // Neither not-found branch reassigns this, so Inactive is the result when the patient
            // or superbill lookup returns null.
            int result = (int)EligibilityStates.Inactive;
            PatientFactory patientFactory = new PatientFactory(context);
            Patient patient = patientFactory.FindObject(patientId);
            if (patient != null)
            {
                SuperbillFactory sbf = new SuperbillFactory(context);
                Superbill superbill = sbf.FindObject(superbillId);
                if (superbill != null)
                {
                    EligibilityRequestFactory factoryEligibilityRequest = new EligibilityRequestFactory(context);
                    // The time of day is stripped from the superbill's start date before the
                    // query, so only the calendar date is matched.
                    IEntityObjectList<EligibilityRequest> collection = factoryEligibilityRequest.Find("PatientUid={0} AND DateOfService={1}", patientId, superbill.ServiceDateStart.DateTime.Date);
                    if (collection.Count > 0)
                    {
                        //get the most recent eligibility transaction
                        ((IEntityObjectList)collection).Sort("RequestDateTime", SortDirection.Descending);
                        // After the descending sort, index 0 is the newest request for that day.
                        Guid eligibilityStatusUid = collection[0].EligibilityStatusUid;
                        //validate the response 
                        result = EligibilityValidation(collection[0]);
                    }
                    else
                    {
                        //No Requests Returned
                        result = (int)EligibilityStates.Inactive;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// A set status uid takes precedence. Transmit status is only consulted when the uid is
        /// Guid.Empty. A null request gives StatusUnknown.
        /// </summary>
        private static int EligibilityValidation(EligibilityRequest eligibilityReq)
        {
            // This also stands when the uid matches none of the listed statuses, or when the uid
            // is empty and the transmit status matches none of the three strings.
            int result = (int)EligibilityStates.StatusUnknown;
            if (eligibilityReq != null)
            {
                // if match by status uid is active then result = active
                if (eligibilityReq.EligibilityStatusUid != System.Guid.Empty)
                {
                    // match by status uid take precedence               
                    Guid statusUid = eligibilityReq.EligibilityStatusUid;
                    // match by status 
                    if (statusUid == SystemGuid.ListEligibilityStatusActiveFullRiskCapitation ||
                        statusUid == SystemGuid.ListEligibilityStatusActivePendingInvestigation ||
                        statusUid == SystemGuid.ListEligibilityStatusActiveServicesCapitated ||
                        statusUid == SystemGuid.ListEligibilityStatusActiveServicesCapitatedToPrimaryCarePhys ||
                        statusUid == SystemGuid.ListEligibilityStatusActiveCoverage)
                    {
                        // All five active variants, including pending investigation, collapse into
                        // Active.
                        result = (int)EligibilityStates.Active;
                    }
                    else if (statusUid == SystemGuid.ListEligibilityStatusInactive ||
                             statusUid == SystemGuid.ListEligibilityStatusInactivePendingEligibilityUpdate ||
                             statusUid == SystemGuid.ListEligibilityStatusInactivePendingInvestigation ||
                             statusUid == SystemGuid.ListEligibilityStatusNotCovered)
                    {
                        result = (int)EligibilityStates.Inactive;
                    }
                    else if (statusUid == SystemGuid.ListEligibilityStatusCannotProcess)
                    {
                        // A payer response that could not be processed is reported the same way as
                        // a failed transmission.
                        result = (int)EligibilityStates.Error;
                    }
                    else if (statusUid == SystemGuid.ListEligibilityStatusOtherPrimaryPayerIndicated)
                    {
                        result = (int)EligibilityStates.StatusUnknown;
                    }
                }
                else
                {
                    // can b b/c a. haven't received back b. problems
                    if (eligibilityReq.TransmitStatus == "Transmitting" || eligibilityReq.TransmitStatus == "Pending")
                    {
                        // The string comparisons are exact and case-sensitive, and the two checks
                        // cannot both match.
                        result = (int)EligibilityStates.Processing;
                    }
                    // problem transmitting or 
                    if (eligibilityReq.TransmitStatus == "Eligibility Verification Failed")
                    {
                        result = (int)EligibilityStates.Error;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Members take default ordinals from Active = 0 to Error = 4. Because results leave this
        /// class as ints, reordering the members changes what callers receive.
        /// </summary>
        public enum EligibilityStates
        {
            Active,
            Inactive,
            StatusUnknown,
            Processing,
            Error
        }
    }
}
