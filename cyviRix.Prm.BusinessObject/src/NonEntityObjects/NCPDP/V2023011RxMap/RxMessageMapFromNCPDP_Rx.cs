/*
 * Converts each supported NCPDP SCRIPT message body into the matching Script message object:
 * cancel, renewal and change requests and their responses, plus a new prescription. Each RxMap
 * here returns null for a null source. Otherwise it fills a new object through an object
 * initializer, passing each source member to the RxMap, RxMapMulti or RxMapSingle overload chosen
 * by its static type. One message therefore converts through the whole set of overloads in this
 * partial class. Members that have a Specified companion pass that flag along with the value.
 * ReturnReceipt is set to null in all seven methods.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    // 从 NCPDP 对象映射 rxMessage

    /// <summary>
    /// NCPDP クラスから Rx クラスへのマッピングするクラス
    /// </summary>
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        /// <summary>
        /// A null body returns null before any member of ss is read, so a message without this body
        /// leaves the caller's slot empty instead of throwing.
        /// </summary>
        private static Script.CancelRx RxMap(NonEntityObjects.NCPDP.V2023011SCRIPT.CancelRx ss)
        {
            if (ss == null)
            {
                return null;
            }

            // ChangeRequestType is always null here. ChangeOfPrescriptionStatusFlag reads the
            // source's ChangeOfPrescriptionStatusCode pair, where the other mappers read a
            // ChangeOfPrescriptionStatusFlag pair. ReasonForCancellation is mapped only by this
            // method. DispensingRequestCode and FollowUpPrescriber are not assigned, so they keep
            // whatever value the new object starts with.
            var rx = new Script.CancelRx()
            {
                AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusCodeSpecified, ss.ChangeOfPrescriptionStatusCode),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                ChangeRequestType = null,
                DrugAdministrationRequest = RxMap(ss.DrugAdministrationRequest),
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                FillStatus = RxMap(ss.StatusType),
                FollowUpRequest = RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                ReasonForCancellation = RxMap(ss.ReasonForCancellation),
                RequestedDates = RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
            return rx;
        }

        /// <summary>
        /// Most targets on this response are arrays, so most members go through RxMapMulti. For
        /// example, a source with one Patient yields Patients with length 1, and a null Patient
        /// yields a null Patients.
        /// </summary>
        private static Script.CancelRxResponse RxMap(NonEntityObjects.NCPDP.V2023011SCRIPT.CancelRxResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            // AllergyOrAdverseEvent, FollowUpPrescriber and MessageRequestSubCode are set to null
            // whatever the source holds. Response and RequestReferenceNumber go through the
            // single-value RxMap instead of array wrapping.
            var rx = new Script.CancelRxResponse()
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordinations = RxMapMulti(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeRequestType = null,
                Extension = RxMap(ss.Extension),
                Facility = RxMapMulti(ss.Facility),
                FollowUpPrescriber = null,
                MedicationDispensed = RxMapMulti(ss.MedicationDispensed),
                MedicationDispensedAdministered = RxMapMulti(ss.MedicationDispensedAdministered),
                MedicationPrescribed = RxMapMulti(ss.MedicationPrescribed),
                MedicationResponse = RxMapMulti(ss.MedicationResponse),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                MessageRequestSubCode = null,
                Observations = RxMapMulti(ss.Observation),
                Patients = RxMapMulti(ss.Patient),
                Pharmacy = RxMapMulti(ss.Pharmacy),
                Prescriber = RxMapMulti(ss.Prescriber),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMap(ss.Response),
                ReturnReceipt = null,
                Supervisor = RxMapMulti(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
            return rx;
        }

        /// <summary>
        /// This is the only request mapper here that assigns no AllergyOrAdverseEvent.
        /// DispensingRequestCode and RequestExpirationDate are passed with their Specified flags,
        /// like the other flagged members.
        /// </summary>
        private static Script.RxRenewalRequest RxMap(NonEntityObjects.NCPDP.V2023011SCRIPT.RxRenewalRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            // As in the cancel, change and new-prescription mappers, FillStatus is read from the
            // source's StatusType member.
            var rx = new Script.RxRenewalRequest()
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                DispensingRequestCode = RxMap(ss.DispensingRequestCodeSpecified, ss.DispensingRequestCode),
                DrugAdministrationRequest = RxMap(ss.DrugAdministrationRequest),
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                FillStatus = RxMap(ss.StatusType),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                FollowUpRequest = RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMap(ss.RequestedDates),
                RequestExpirationDate = RxMap(ss.RequestExpirationDateSpecified, ss.RequestExpirationDate),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
            return rx;
        }

        /// <summary>
        /// Maps every member to a single object, unlike the array mapping of CancelRxResponse.
        /// Response is routed through RxMapSingle rather than RxMap.
        /// </summary>
        private static Script.RxRenewalResponse RxMap(NonEntityObjects.NCPDP.V2023011SCRIPT.RxRenewalResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Unlike the cancel response, AllergyOrAdverseEvent and FollowUpPrescriber are mapped
            // from the source here, not nulled. MedicationDispensedAdministered and
            // MedicationResponse are mapped only by the response methods.
            var rx = new Script.RxRenewalResponse()
            {
                AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationDispensedAdministered = RxMap(ss.MedicationDispensedAdministered),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationResponse = RxMap(ss.MedicationResponse),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMapSingle(ss.Response),
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
            return rx;
        }

        /// <summary>
        /// ChangeRequestType and MessageRequestCode are both filled by the same call, RxMap(true,
        /// ss.MessageRequestCode), so both get the same result. The flag is forced to true, so this
        /// code is always converted, while the other flagged members follow their Specified
        /// companion.
        /// </summary>
        private static Script.RxChangeRequest RxMap(NonEntityObjects.NCPDP.V2023011SCRIPT.RxChangeRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            // MessageRequestSubCode has no Specified flag and goes through the single-argument
            // RxMap. RequestExpirationDate is mapped here as in the renewal request.
            var rx = new Script.RxChangeRequest()
            {
                AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeRequestType = RxMap(true, ss.MessageRequestCode),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                DispensingRequestCode = RxMap(ss.DispensingRequestCodeSpecified, ss.DispensingRequestCode),
                DrugAdministrationRequest = RxMap(ss.DrugAdministrationRequest),
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                FillStatus = RxMap(ss.StatusType),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                FollowUpRequest = RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMap(true, ss.MessageRequestCode),
                MessageRequestSubCode = RxMap(ss.MessageRequestSubCode),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMap(ss.RequestedDates),
                RequestExpirationDate = RxMap(ss.RequestExpirationDateSpecified, ss.RequestExpirationDate),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
            return rx;
        }

        /// <summary>
        /// Uses the same forced-true conversion of ss.MessageRequestCode for ChangeRequestType and
        /// MessageRequestCode as the change request. Response uses RxMapSingle, as in the renewal
        /// response.
        /// </summary>
        private static Script.RxChangeResponse RxMap(NonEntityObjects.NCPDP.V2023011SCRIPT.RxChangeResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            // As in the other response mappers, no FillStatus, RequestedDates or
            // RequestExpirationDate is assigned. MedicationDispensedAdministered and
            // MedicationResponse are mapped instead.
            var rx = new Script.RxChangeResponse()
            {
                AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeRequestType = RxMap(true, ss.MessageRequestCode),
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationDispensedAdministered = RxMap(ss.MedicationDispensedAdministered),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationResponse = RxMap(ss.MedicationResponse),
                MessageRequestCode = RxMap(true, ss.MessageRequestCode),
                MessageRequestSubCode = RxMap(ss.MessageRequestSubCode),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMapSingle(ss.Response),
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
            return rx;
        }

        /// <summary>
        /// Maps the same members as the renewal request, except that it also maps
        /// AllergyOrAdverseEvent and does not assign RequestExpirationDate.
        /// </summary>
        private static Script.NewRx RxMap(NonEntityObjects.NCPDP.V2023011SCRIPT.NewRx ss)
        {
            if (ss == null)
            {
                return null;
            }

            // FillStatus again comes from ss.StatusType. MessageRequestCode follows its Specified
            // flag here, unlike the forced-true handling in the change mappers.
            var rx = new Script.NewRx()
            {
                AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                DispensingRequestCode = RxMap(ss.DispensingRequestCodeSpecified, ss.DispensingRequestCode),
                DrugAdministrationRequest = RxMap(ss.DrugAdministrationRequest),
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                FillStatus = RxMap(ss.StatusType),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                FollowUpRequest = RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
            return rx;
        }
    }
}
