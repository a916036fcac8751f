/*
 * Converts NCPDP SCRIPT 2017071 message objects (NewRx requests, denied NewRx responses, and
 * prior-authorization initiation requests and responses) into the matching Script business types.
 * Every conversion is an overload of RxMap, chosen by the static type of its argument, so a
 * top-level call walks the source tree and recurses into each nested element. Reference inputs
 * that are null come back as null rather than as empty objects. Enum fields paired with a
 * generated Specified flag become the enum member name only when the flag is true. The
 * prior-authorization status choice element is sent by the runtime type of its Item to one of two
 * builders that fill a shared status object and tag it with a ResponseType.
 */
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        /// <summary>
        /// Builds a Script.NewRxRequest one property at a time, each from the RxMap overload that
        /// matches the source member's type; the nested calls handle their own nulls.
        /// </summary>
        private static Script.NewRxRequest RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NewRxRequest ss)
        {
            // A missing message element maps to null, so callers can test the result instead of
            // getting an object whose properties are all empty.
            if (ss == null)
                return null;
            return new Script.NewRxRequest
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                DrugAdministrationRequest = RxMap(ss.DrugAdministrationRequest),
                Facility = RxMap(ss.Facility),
                FillStatus = RxMap(ss.FillStatus),
                FollowUpRequest = RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Note = RxMap(ss.Note),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRefillRequestSpecified, ss.ProhibitRefillRequest),
                RequestedDates = RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = RxMap(RxExtractType.Bool, RxMap(ss.ReturnReceipt)),
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),

            };
        }
        /// <summary>
        /// Maps a denied NewRx response. It uses the same pattern as the request mapping but
        /// carries FollowUpPrescriber and the Response element in place of the medication and
        /// status fields.
        /// </summary>
        private static Script.NewRxResponseDenied RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NewRxResponseDenied ss)
        {
            if (ss == null)
                return null;
            return new Script.NewRxResponseDenied
            {
                Facility = RxMap(ss.Facility),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                MedicationRequested = RxMap(ss.MedicationRequested),
                Note = RxMap(ss.Note),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = RxMap(RxExtractType.Bool, RxMap(ss.ReturnReceipt)),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
                Response = RxMap(ss.Response)
            };
        }
        /// <summary>
        /// Converts the denial detail into the nested RxResponse: the denial reason and reason
        /// code, the reference number, and a pharmacy that is cast to the same type as in the
        /// message-level mapping.
        /// </summary>
        private static Script.NewRxResponseDenied.RxResponse RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NewRxResponseDeniedType ss)
        {
            if (ss == null)
                return null;
            return new Script.NewRxResponseDenied.RxResponse
            {
                DenialReason = RxMap(ss.DenialReason),
                Pharmacy = RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Pharmacy)ss.Pharmacy),
                ReasonCode = RxMap(ss.ReasonCode),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
            };
        }
        /// <summary>
        /// Gives null when the priority indicator was not sent. Otherwise ToString returns the enum
        /// member name, or its numeric value as digits if the value matches no defined member.
        /// </summary>
        private static string RxMap(bool specified, Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAPriorityIndicator ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }
        /// <summary>
        /// Maps a prior-authorization initiation request. Patient is cast to
        /// PatientFullTypeAbstract so that it reaches the overload for that type, and Pharmacy is
        /// cast as in the NewRx mappings; either cast throws if the object has a different runtime
        /// type.
        /// </summary>
        private static Script.PAInitiationRequest RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAInitiationRequest ss)
        {
            if (ss == null)
                return null;
            return new Script.PAInitiationRequest
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Facility = RxMap(ss.Facility),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PatientFullTypeAbstract)ss.Patient),
                Pharmacy = RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                Provider = RxMap(ss.Provider),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Supervisor = RxMap(ss.Supervisor)
            };
        }
        /// <summary>
        /// Same field set as the initiation request plus Response, which carries the payer's answer
        /// through the PAResponseStructureRestricted overload below.
        /// </summary>
        private static Script.PAInitiationResponse RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAInitiationResponse ss)
        {
            if (ss == null)
                return null;
            return new Script.PAInitiationResponse
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Facility = RxMap(ss.Facility),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PatientFullTypeAbstract)ss.Patient),
                Pharmacy = RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                Provider = RxMap(ss.Provider),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMap(ss.Response),
                Supervisor = RxMap(ss.Supervisor)
            };
        }
        /// <summary>
        /// Wraps the payer response: the contact number, the reference number, and the status,
        /// whose shape depends on the choice element handled by the next overload.
        /// </summary>
        private static Script.PAInitiationResponse.RxPAResponse RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAResponseStructureRestricted ss)
        {
            if (ss == null)
                return null;
            return new Script.PAInitiationResponse.RxPAResponse
            {
                PayerContactCommunicationNumber = RxMap(ss.PayerContactCommunicationNumber),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ResponseStatus = RxMap(ss.ResponseStatus)
            };
        }
        /// <summary>
        /// Resolves the status choice from the runtime type of Item. A null container or a null
        /// Item gives a null status.
        /// </summary>
        private static Script.PAInitiationResponse.RxPAResponse.RxPAResponseStatus RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAResponseChoiceTypeRestricted ss)
        {
            if (ss == null)
                return null;
            if (ss.Item == null)
                return null;
            // PAReasonCodeType is tested before PAOpenType. Each cast runs only after its matching
            // is check.
            if (ss.Item is Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAReasonCodeType)
            {
                return RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAReasonCodeType)ss.Item);
            }
            else if (ss.Item is Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAOpenType)
            {
                return RxMap((Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAOpenType)ss.Item);
            }
            // An Item of any other runtime type is dropped, so such a response leaves
            // ResponseStatus null rather than throwing.
            return null;
        }
        /// <summary>
        /// Fills the shared status object for the reason-code branch and tags it as
        /// PAReasonCodeType. The open-case fields (DeadlineForReply, ExpirationDate,
        /// ExpiringPACaseID, QuestionSet) are set to null explicitly, so readers must check
        /// ResponseType to know which fields apply.
        /// </summary>
        private static Script.PAInitiationResponse.RxPAResponse.RxPAResponseStatus RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAReasonCodeType ss)
        {
            if (ss == null)
                return null;
            return new Script.PAInitiationResponse.RxPAResponse.RxPAResponseStatus
            {
                ResponseType = Script.PAInitiationResponse.RxPAResponse.RxPAResponseStatus.RxPAResponseType.PAReasonCodeType,
                AuthorizationDetail = RxMap(ss.AuthorizationDetail),
                AuthorizationNumber = RxMap(ss.AuthorizationNumber),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                DeadlineForReply = null,
                ExpirationDate = null,
                ExpiringPACaseID = null,
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = RxMap(ss.PAProcessor),
                QuestionSet = null,
                ReasonCode = RxMap(ss.ReasonCode)

            };
        }
        /// <summary>
        /// Open-case counterpart of the previous builder, tagged PAOpenType. Here the authorization
        /// fields, PAProcessor and ReasonCode are null, while the deadline, expiration, expiring
        /// case ID and question set are filled. PACaseID and PANote are the only fields that both
        /// branches fill.
        /// </summary>
        private static Script.PAInitiationResponse.RxPAResponse.RxPAResponseStatus RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAOpenType ss)
        {
            if (ss == null)
                return null;
            return new Script.PAInitiationResponse.RxPAResponse.RxPAResponseStatus
            {
                ResponseType = Script.PAInitiationResponse.RxPAResponse.RxPAResponseStatus.RxPAResponseType.PAOpenType,
                AuthorizationDetail = null,
                AuthorizationNumber = null,
                AuthorizationPeriod = null,
                DeadlineForReply = RxMap(ss.DeadlineForReply),
                ExpirationDate = RxMap(ss.ExpirationDate),
                ExpiringPACaseID = RxMap(ss.ExpiringPACaseID),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = null,
                QuestionSet = RxMap(ss.QuestionSet),
                ReasonCode = null
            };
        }
        /// <summary>
        /// Start is taken from EffectiveDate and End from ExpirationDate. Each date is converted by
        /// its own overload, so either end can be null on its own.
        /// </summary>
        private static Script.RxDateRange RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DateGroupWithEffectiveExpiredDate ss)
        {
            if (ss == null)
                return null;
            return new Script.RxDateRange
            {
                End = RxMap(ss.ExpirationDate),
                Start = RxMap(ss.EffectiveDate)
            };
        }
        /// <summary>
        /// A null array stays null and an empty array becomes an empty array. Otherwise each code
        /// becomes one string, and order and length are kept.
        /// </summary>
        private static string[] RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.ReasonCode10[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// No null check is made, and ToString yields the member name, so two codes give an array
        /// of two names in source order.
        /// </summary>
        private static string RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.ReasonCode10 ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Represents the prior-authorization processor as an RxFacility, putting its BusinessName
        /// into FacilityName and expanding its identification block with the PAProcessorID overload
        /// below.
        /// </summary>
        private static Script.RxFacility RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAProcessor ss)
        {
            if (ss == null)
                return null;
            return new Script.RxFacility
            {
                Address = RxMap(ss.Address),
                FacilityName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Identifications = RxMap(ss.Identification)
            };
        }

        /// <summary>
        /// Flattens the identifier record into a typed list. Each non-null identifier adds one
        /// RxIdentification whose type tag names the field it came from.
        /// </summary>
        private static Script.RxIdentification[] RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAProcessorID ss)
        {
            if (ss == null)
                return null;
            // The checks below run in a fixed order, and that order becomes the array order. For
            // example, a record with only NPI and PayerID set gives two entries, NPI first and
            // PayerID second.
            List<Script.RxIdentification> ret = new List<Script.RxIdentification>();
            if (ss.CertificateToPrescribe != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.IINNumber != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.MedicaidNumber != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PatientAccountNumber != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            if (ss.PayerID != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.REMSHealthcareSettingEnrollmentID != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID));
            }
            if (ss.REMSPatientID != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID));
            }
            if (ss.SocialSecurity != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StandardUniqueHealthPlanIdentifier != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateLicenseNumber != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                ret.Add(RxMap(Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            // A record with no identifiers set returns an empty array, not null. Only a null
            // record gives null.
            return ret.ToArray();
        }
        /// <summary>
        /// Maps each detail element one to one. A null element becomes a null entry rather than
        /// being skipped, because the single-item overload returns null for it.
        /// </summary>
        private static Script.RxPAAuthorizationDetail[] RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAAuthorizationDetails[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Copies the authorized limits (days supply, cycles, refills, quantity), the note, and the
        /// pharmacy type, which stays null unless its Specified flag was set.
        /// </summary>
        private static Script.RxPAAuthorizationDetail RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PAAuthorizationDetails ss)
        {
            if (ss == null)
                return null;
            return new Script.RxPAAuthorizationDetail
            {
                DaysSupply = RxMap(ss.DaysSupply),
                NumberOfCycles = RxMap(ss.NumberOfCycles),
                NumberOfRefills = RxMap(ss.NumberOfRefills),
                PANote = RxMap(ss.PANote),
                PharmacyType = RxMap(ss.PharmacyTypeSpecified, ss.PharmacyType),
                Quantity = RxMap(ss.Quantity)
            };
        }
        /// <summary>
        /// Same flag rule as the priority indicator: null when not sent, otherwise the enum member
        /// name from ToString.
        /// </summary>
        private static string RxMap(bool specified, Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PharmacyType ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }
        /// <summary>
        /// This group and the response variant in the next overload both map into the same
        /// RxQuestionSet shape, taking the header and the questions from the same-named members.
        /// </summary>
        private static Script.RxQuestionSet RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.QuestionSetGroup ss)
        {
            if (ss == null)
                return null;
            return new Script.RxQuestionSet
            {
                Header = RxMap(ss.Header),
                Question = RxMap(ss.Question)
            };
        }
        /// <summary>
        /// Response-side question set. It shares the target type with the overload above, so
        /// downstream code cannot tell which source group a question set came from.
        /// </summary>
        private static Script.RxQuestionSet RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.QuestionSetGroupForResponse ss)
        {
            if (ss == null)
                return null;
            return new Script.RxQuestionSet
            {
                Header = RxMap(ss.Header),
                Question = RxMap(ss.Question)
            };
        }
        /// <summary>
        /// Converts the question-set header. QuestionSetComment is always set to null, whatever the
        /// source holds.
        /// </summary>
        private static Script.RxQuestionSet.RxQuestionSetHeader RxMap(Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.QuestionSetHeader ss)
        {
            if (ss == null)
                return null;
            return new Script.RxQuestionSet.RxQuestionSetHeader
            {
                AttachementRequired = RxMap(true, ss.AttachementRequired),
                AttachmentNotes = RxMap(ss.AttachmentNotes),
                QuestionSetComment = null,
                QuestionSetContactCommunicationNumber = RxMap(ss.QuestionSetContactCommunicationNumber),
                QuestionSetDescription = RxMap(ss.QuestionSetDescription),
                QuestionSetID = RxMap(ss.QuestionSetID),
                QuestionSetTitle = RxMap(ss.QuestionSetTitle)
            };
        }
        /// <summary>
        /// Turns the attachment flag into a nullable bool: null when not specified, true only for
        /// the Y member, and false for every other member.
        /// </summary>
        private static bool? RxMap(bool specified, Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.AttachmentRequired ss)
        {
            if (!specified)
                return null;
            return ss == Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.AttachmentRequired.Y;
        }
    }
}
