/*
 * Converts NCPDP SCRIPT denied new-Rx responses, PDMP history entries, prior-authorization
 * initiation messages and question sets into the internal RxMsg message model, as one part of a
 * partial generic mapper class. Every converter is a private static overload named RxMap, so the
 * compiler picks each conversion from the argument's static type, and nested fields are converted
 * by calling further RxMap overloads. Reference-type inputs that are null map to null, and arrays
 * are mapped element by element in their original order. Choice elements held in an Item property
 * are dispatched by runtime type test. Enum-like fields paired with a Specified flag become
 * strings only when that flag is set.
 */
#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Linq;
using ObjMap = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap;
using NCPDPScript = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using RxMsg = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap {
    public partial class RxMessageMapFromNCPDP<T> where T:RxMsg.RxMessageBody {

        #region New Rx Response Denied

        /// <summary>
        /// The cast on ss.Pharmacy picks the Pharmacy overload at compile time; if the object held
        /// there is not a NCPDPScript.Pharmacy at runtime, the cast throws InvalidCastException
        /// instead of returning null.
        /// </summary>
        private static RxMsg.NewRxResponseDenied.RxResponse RxMap(NCPDPScript.NewRxResponseDeniedType ss) {
            if(ss == null) return null;
            return new RxMsg.NewRxResponseDenied.RxResponse {
                DenialReason = RxMap(ss.DenialReason)
                ,
                Extension = RxMap(ss.Extension)
                ,
                Pharmacy = RxMap((NCPDPScript.Pharmacy)ss.Pharmacy)
                ,
                ReasonCode = RxMap(ss.ReasonCode)
                ,
                ReferenceNumber = RxMap(ss.ReferenceNumber)
            };
        }


        #endregion


        #region RxHistory Response

        /// <summary>
        /// A null array gives null, not an empty array; a null element gives a null entry at the
        /// same index, because the single-item overload returns null for it.
        /// </summary>
        private static RxMsg.RxHistoryResponse.RxResponsePDMP[] RxMap(NCPDPScript.PDMPStateWithReasonCode[] ss) {
            if(ss == null) return null;
            return ss.Select(x=>RxMap(x)).ToArray();
        }

        private static RxMsg.RxHistoryResponse.RxResponsePDMP RxMap(NCPDPScript.PDMPStateWithReasonCode ss) {
            if(ss == null) return null;
            return new RxMsg.RxHistoryResponse.RxResponsePDMP {
                Extension = RxMap(ss.Extension)
                ,
                ReasonCode = RxMap(ss.ReasonCode)
                ,
                StateProvince = RxMap(ss.StateProvince)
            };
        }

        #endregion


        #region Prior Authorization Initiation Request
        /// <summary>
        /// Optional value-type elements come with a Specified flag. Without this check, an absent
        /// element would still produce the text of its default value. Example: specified false
        /// gives null; specified true gives the value's ToString text.
        /// </summary>
        private static string RxMap(Boolean specified, NCPDPScript.PAPriorityIndicator ss) {
            if(!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Builds the internal request field by field. Patient and Pharmacy are cast so that the
        /// matching overloads are chosen, and the priority indicator goes through the
        /// Specified-aware overload.
        /// </summary>
        private static RxMsg.PAInitiationRequest RxMap(NCPDPScript.PAInitiationRequest ss) {
            if(ss == null) return null;
            return new RxMsg.PAInitiationRequest {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination)
                ,
                Extension = RxMap(ss.Extension)
                ,
                Facility = RxMap(ss.Facility)
                ,
                MedicationPrescribed = RxMap(ss.MedicationPrescribed)
                ,
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator)
                ,
                PAReferenceID = RxMap(ss.PAReferenceID)
                ,
                Patient = RxMap((NCPDPScript.PatientFullTypeAbstract)ss.Patient)
                ,
                Pharmacy = RxMap((NCPDPScript.Pharmacy)ss.Pharmacy)
                ,
                Prescriber = RxMap(ss.Prescriber)
                ,
                Provider = RxMap(ss.Provider)
                ,
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber)
                ,
                Supervisor = RxMap(ss.Supervisor)

            };
        }
        #endregion


        #region Prior Authorization Initiation Response


        /// <summary>
        /// Same mapping as the initiation request above, plus the Response field, which carries the
        /// payer's answer.
        /// </summary>
        private static RxMsg.PAInitiationResponse RxMap(NCPDPScript.PAInitiationResponse ss) {
            if(ss == null) return null;
            return new RxMsg.PAInitiationResponse {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination)
                ,
                Extension = RxMap(ss.Extension)
                ,
                Facility = RxMap(ss.Facility)
                ,
                MedicationPrescribed = RxMap(ss.MedicationPrescribed)
                ,
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator)
                ,
                PAReferenceID = RxMap(ss.PAReferenceID)
                ,
                Patient = RxMap((NCPDPScript.PatientFullTypeAbstract)ss.Patient)
                ,
                Pharmacy = RxMap((NCPDPScript.Pharmacy)ss.Pharmacy)
                ,
                Prescriber = RxMap(ss.Prescriber)
                ,
                Provider = RxMap(ss.Provider)
                ,
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber)
                ,
                Response = RxMap(ss.Response)
                ,
                Supervisor = RxMap(ss.Supervisor)

            };
        }

        /// <summary>
        /// The response status is resolved by the choice overload below, so a status of unknown
        /// shape leaves ResponseStatus null while the other fields are still filled.
        /// </summary>
        private static RxMsg.PAInitiationResponse.RxPAResponse RxMap(NCPDPScript.PAResponseStructureRestricted ss) {
            if(ss == null) return null;
            return new RxMsg.PAInitiationResponse.RxPAResponse {
                Extension = RxMap(ss.Extension)
                ,
                PayerContactCommunicationNumber = RxMap(ss.PayerContactCommunicationNumber)
                ,
                ReferenceNumber = RxMap(ss.ReferenceNumber)
                ,
                ResponseStatus = RxMap(ss.ResponseStatus)
            };
        }

        /// <summary>
        /// The choice content sits in Item, so the concrete type is tested at runtime. The
        /// reason-code form is checked first, then the open form. A null Item, or any other type,
        /// returns null rather than throwing.
        /// </summary>
        private static RxMsg.PAInitiationResponse.RxPAResponse.RxPAResponseStatus RxMap(NCPDPScript.PAResponseChoiceTypeRestricted ss) {
            if(ss == null) return null;
            if(ss.Item == null) return null;
            if(ss.Item is NCPDPScript.PAReasonCodeType) return RxMap((NCPDPScript.PAReasonCodeType)ss.Item);
            if(ss.Item is NCPDPScript.PAOpenType) return RxMap((NCPDPScript.PAOpenType)ss.Item);
            return null;
        }

        /// <summary>
        /// Fills only the fields a reason-code status carries and sets the open-status fields
        /// (deadline, expiration, expiring case, question set) to null explicitly. ResponseType
        /// tells consumers which subset is populated.
        /// </summary>
        private static RxMsg.PAInitiationResponse.RxPAResponse.RxPAResponseStatus RxMap(NCPDPScript.PAReasonCodeType ss) {
            if(ss == null) return null;
            return new RxMsg.PAInitiationResponse.RxPAResponse.RxPAResponseStatus {
                ResponseType = RxMsg.PAInitiationResponse.RxPAResponse.RxPAResponseStatus.RxPAResponseType.PAReasonCodeType
                ,
                AuthorizationDetail = RxMap(ss.AuthorizationDetail)
                ,
                AuthorizationNumber = RxMap(ss.PriorAuthorizationNumber)
                ,
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod)
                ,
                DeadlineForReply = null
                ,
                ExpirationDate = null
                ,
                ExpiringPACaseID = null
                ,
                Extension = RxMap(ss.Extension)
                ,
                PACaseID = RxMap(ss.PACaseID)
                ,
                PANote = RxMap(ss.PANote)
                ,
                PAProcessor = RxMap(ss.PAProcessor)
                ,
                QuestionSet = null
                ,
                ReasonCode = RxMap(ss.ReasonCode)

            };
        }

        /// <summary>
        /// The counterpart of the reason-code mapping: it fills the deadline, expiration, expiring
        /// case ID and question set, and nulls the authorization fields, the processor and the
        /// reason code. PACaseID, PANote and Extension are filled in both forms.
        /// </summary>
        private static RxMsg.PAInitiationResponse.RxPAResponse.RxPAResponseStatus RxMap(NCPDPScript.PAOpenType ss) {
            if(ss == null) return null;
            return new RxMsg.PAInitiationResponse.RxPAResponse.RxPAResponseStatus {
                ResponseType = RxMsg.PAInitiationResponse.RxPAResponse.RxPAResponseStatus.RxPAResponseType.PAOpenType
                ,
                AuthorizationDetail = null
                ,
                AuthorizationNumber = null
                ,
                AuthorizationPeriod = null
                ,
                DeadlineForReply = RxMap(ss.DeadlineForReply)
                ,
                ExpirationDate = RxMap(ss.ExpirationDate)
                ,
                ExpiringPACaseID = RxMap(ss.ExpiringPACaseID)
                ,
                Extension = RxMap(ss.Extension)
                ,
                PACaseID = RxMap(ss.PACaseID)
                ,
                PANote = RxMap(ss.PANote)
                ,
                PAProcessor = null
                ,
                QuestionSet = RxMap(ss.QuestionSet)
                ,
                ReasonCode = null

            };
        }
        #endregion



        /// <summary>
        /// The source's EffectiveDate becomes Start and its ExpirationDate becomes End, so the
        /// range reads from effective to expired.
        /// </summary>
        private static RxMsg.RxDateRange RxMap(NCPDPScript.DateGroupWithEffectiveExpiredDate ss) {
            if(ss == null) return null;
            return new RxMsg.RxDateRange {
                End = RxMap(ss.ExpirationDate)
                ,
                Extension = RxMap(ss.Extension)
                ,
                Start = RxMap(ss.EffectiveDate)

            };
        }


        /// <summary>
        /// Each element goes through the single-value overload, so the output array has the same
        /// length and order as the input.
        /// </summary>
        private static string[] RxMap(NCPDPScript.ReasonCode10[] ss) {
            if(ss == null) return null;
            return ss.Select(x=>RxMap(x)).ToArray();
        }

        /// <summary>
        /// No presence check is made here, unlike the Specified-flag overloads, so the text of
        /// whatever value is held is always returned.
        /// </summary>
        private static string RxMap(NCPDPScript.ReasonCode10 ss) {
            return ss.ToString();
        }

        /// <summary>
        /// Returns null when the flag is unset, so an absent reason code is not shown as its
        /// default value.
        /// </summary>
        private static string RxMap(Boolean specified, NCPDPScript.ReasonCode12 ss) {
            if(!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Converts unconditionally to its ToString text, with no presence flag.
        /// </summary>
        private static string RxMap(NCPDPScript.ReasonCode19 ss) {
            return ss.ToString();
        }

        /// <summary>
        /// A PA processor is carried in the internal facility shape: BusinessName becomes
        /// FacilityName, and the processor's identification block is flattened into a list of typed
        /// identifications.
        /// </summary>
        private static RxMsg.RxFacility RxMap(NCPDPScript.PAProcessor ss) {
            if(ss == null) return null;
            return new RxMsg.RxFacility {
                Address = RxMap(ss.Address)
                ,
                Extension = RxMap(ss.Extension)
                ,
                FacilityName = RxMap(ss.BusinessName)
                ,
                CommunicationNumbers = RxMap(ss.CommunicationNumbers)
                ,
                Identifications = RxMap(ss.Identification)

            };
        }

        /// <summary>
        /// Flattens the separate identifier properties into one array in a fixed order: IIN,
        /// mutually defined, NAIC, payer ID, processor number. Only non-null identifiers are added.
        /// Example: with only IINNumber and PayerID set, the result is two entries, IINNumber
        /// first. If none is set, the result is an empty array, not null.
        /// </summary>
        private static RxMsg.RxIdentification[] RxMap(NCPDPScript.PAProcessorID ss) {
            if(ss == null) return null;
            var resultRxIdentifications = new List<RxMsg.RxIdentification>();
            if(ss.IINNumber != null) {
                resultRxIdentifications.Add(RxMap(RxMsg.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if(ss.MutuallyDefined != null) {
                resultRxIdentifications.Add(RxMap(RxMsg.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if(ss.NAICCode != null) {
                resultRxIdentifications.Add(RxMap(RxMsg.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if(ss.PayerID != null) {
                resultRxIdentifications.Add(RxMap(RxMsg.RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if(ss.ProcessorIdentificationNumber != null) {
                resultRxIdentifications.Add(RxMap(RxMsg.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            // The mapped extension is computed once and assigned to every entry after
            // construction, so all identifications from one block carry the same extension value.
            var suffix = RxMap(ss.Extension);
            foreach(var rxIden in resultRxIdentifications) {
                rxIden.Extension = suffix;
            }
            return resultRxIdentifications.ToArray();
        }

        /// <summary>
        /// Maps each authorization detail in order; null elements stay null in place.
        /// </summary>
        private static RxMsg.RxPAAuthorizationDetail[] RxMap(NCPDPScript.PAAuthorizationDetails[] ss) {
            if(ss == null) return null;
            return ss.Select(x=>RxMap(x)).ToArray();
        }

        /// <summary>
        /// Numeric and text fields are converted by their own overloads; PharmacyType is only
        /// converted when its Specified flag is set.
        /// </summary>
        private static RxMsg.RxPAAuthorizationDetail RxMap(NCPDPScript.PAAuthorizationDetails ss) {
            if(ss == null) return null;
            return new RxMsg.RxPAAuthorizationDetail {
                DaysSupply = RxMap(ss.DaysSupply)
                ,
                Extension = RxMap(ss.Extension)
                ,
                NumberOfCycles = RxMap(ss.NumberOfCycles)
                ,
                NumberOfRefills = RxMap(ss.NumberOfRefills)
                ,
                PANote = RxMap(ss.PANote)
                ,
                PharmacyType = RxMap(ss.PharmacyTypeSpecified, ss.PharmacyType)
                ,
                Quantity = RxMap(ss.Quantity)

            };
        }
        /// <summary>
        /// Null when unspecified, otherwise the enum value's text.
        /// </summary>
        private static string RxMap(Boolean specified, NCPDPScript.PharmacyType ss) {
            if(!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// The plain question set has no deadline, so DeadlineForReply keeps its default in the
        /// result.
        /// </summary>
        private static RxMsg.RxQuestionSet RxMap(NCPDPScript.QuestionSetGroup ss) {
            if(ss == null) return null;
            return new RxMsg.RxQuestionSet {
                Extension = RxMap(ss.Extension)
                ,
                Header = RxMap(ss.Header)
                ,
                Question = RxMap(ss.Question)

            };
        }

        /// <summary>
        /// The response form differs from the plain group only by also carrying DeadlineForReply;
        /// both produce the same internal RxQuestionSet type.
        /// </summary>
        private static RxMsg.RxQuestionSet RxMap(NCPDPScript.QuestionSetGroupForResponse ss) {
            if(ss == null) return null;
            return new RxMsg.RxQuestionSet {
                DeadlineForReply = RxMap(ss.DeadlineForReply)
                ,
                Extension = RxMap(ss.Extension)
                ,
                Header = RxMap(ss.Header)
                ,
                Question = RxMap(ss.Question)

            };
        }

        /// <summary>
        /// AttachmentRequired is passed with a true flag, so it is always converted and never null.
        /// QuestionSetComment is set to null explicitly. The target property name
        /// AttachementRequired is used as declared.
        /// </summary>
        private static RxMsg.RxQuestionSet.RxQuestionSetHeader RxMap(NCPDPScript.QuestionSetHeader ss) {
            if(ss == null) return null;
            return new RxMsg.RxQuestionSet.RxQuestionSetHeader {
                AttachementRequired = RxMap(true, ss.AttachmentRequired)
                ,
                AttachmentNotes = RxMap(ss.AttachmentNotes)
                ,
                Extension = RxMap(ss.Extension)
                ,
                QuestionSetComment = null
                ,
                QuestionSetContactCommunicationNumber = RxMap(ss.QuestionSetContactCommunicationNumber)
                ,
                QuestionSetDescription = RxMap(ss.QuestionSetDescription)
                ,
                QuestionSetID = RxMap(ss.QuestionSetID)
                ,
                QuestionSetTitle = RxMap(ss.QuestionSetTitle)

            };
        }

        /// <summary>
        /// Keeps question order and length; null questions map to null entries.
        /// </summary>
        private static RxMsg.RxQuestionSet.RxQuestionSetQuestion[] RxMap(NCPDPScript.QuestionDetailForResponseType[] ss) {
            if(ss == null) return null;
            return ss.Select(x=>RxMap(x)).ToArray();
        }


        /// <summary>
        /// Each field goes through its own overload. QuestionType becomes the typed question
        /// produced by the choice dispatcher below.
        /// </summary>
        private static RxMsg.RxQuestionSet.RxQuestionSetQuestion RxMap(NCPDPScript.QuestionDetailForResponseType ss) {
            if(ss == null) return null;
            return new RxMsg.RxQuestionSet.RxQuestionSetQuestion {
                CodedReference = RxMap(ss.CodedReference)
                ,
                DefaultNextQuestionID = RxMap(ss.DefaultNextQuestionID)
                ,
                Extension = RxMap(ss.Extension)
                ,
                QuestionID = RxMap(ss.QuestionID)
                ,
                QuestionLevel = RxMap(ss.QuestionLevel)
                ,
                QuestionText = RxMap(ss.QuestionText)
                ,
                QuestionType = RxMap(ss.QuestionType)
                ,
                SequenceNumber = RxMap(ss.SequenceNumber)

            };
        }



        /// <summary>
        /// Maps coded references one by one in order; a null array stays null.
        /// </summary>
        private static RxMsg.RxCode[] RxMap(NCPDPScript.CodedReference[] ss) {
            if(ss == null) return null;
            return ss.Select(x=>RxMap(x)).ToArray();
        }

        /// <summary>
        /// Qualifier is passed with a true flag, so it is always converted. The target Text field
        /// receives the source's CodeSystemVersion.
        /// </summary>
        private static RxMsg.RxCode RxMap(NCPDPScript.CodedReference ss) {
            if(ss == null) return null;
            return new RxMsg.RxCode {
                Code = RxMap(ss.Code)
                ,
                Description = RxMap(ss.Description)
                ,
                Extension = RxMap(ss.Extension)
                ,
                Qualifier = RxMap(true, ss.Qualifier)
                ,
                Text = RxMap(ss.CodeSystemVersion)

            };
        }

        /// <summary>
        /// Returns null only when the caller passes false; with true, the qualifier's text is
        /// returned.
        /// </summary>
        private static string RxMap(Boolean specified, NCPDPScript.CodedReferenceQualifier ss) {
            if(!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// The concrete question kind is found by runtime type test in this order: date, free text,
        /// numeric, select. The first match wins, and an unmatched or null Item returns null.
        /// </summary>
        private static RxMsg.RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(NCPDPScript.QuestionType ss) {
            if(ss == null) return null;
            if(ss.Item == null) return null;
            if(ss.Item is NCPDPScript.PADateTypeBasic) return RxMap((NCPDPScript.PADateTypeBasic)ss.Item);
            if(ss.Item is NCPDPScript.FreeTextTypeBasic) return RxMap((NCPDPScript.FreeTextTypeBasic)ss.Item);
            if(ss.Item is NCPDPScript.NumericTypeBasic) return RxMap((NCPDPScript.NumericTypeBasic)ss.Item);
            if(ss.Item is NCPDPScript.PASelectType) return RxMap((NCPDPScript.PASelectType)ss.Item);
            return null;
        }
        /// <summary>
        /// Produces a date question whose only filled field is IsDateTimeRequired; the remaining
        /// question fields keep their defaults.
        /// </summary>
        private static RxMsg.RxQuestionSet.RxQuestionSetQuestion.RxQuestion RxMap(NCPDPScript.DateTypeFlag ss) {
            if(ss == null) return null;
            return new RxMsg.RxQuestionSet.RxQuestionSetQuestion.RxQuestion {
                QuestionType = RxMsg.RxQuestionSet.RxQuestionSetQuestion.RxQuestion.RxQuestionType.Date
                ,
                IsDateTimeRequired = RxMap(ss.IsDateTimeRequired)
            };
        }
    }
}
#pragma warning restore 1591
