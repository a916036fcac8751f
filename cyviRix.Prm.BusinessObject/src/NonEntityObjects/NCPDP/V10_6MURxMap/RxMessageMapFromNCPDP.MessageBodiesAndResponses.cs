/*
 * Converts V10_6MUSCRIPT message bodies and their nested parts into the matching Script types
 * through a family of static RxMap overloads, which the compiler picks by each argument's static
 * type. The message-level mappers (change response, new prescription, history response, fill)
 * build the target with an object initializer and pass each populated part to the overload for its
 * type. Target fields that nothing in the source fills are set to null explicitly. Choice elements
 * are resolved either by testing the runtime type of Item or by switching on ItemElementName.
 * Every mapper returns null for null input, so a missing part anywhere in the tree becomes a null
 * field rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        /// <summary>
        /// Maps a change response. The three request-level fields are read through ss.Request and
        /// each is guarded on its own, so a message without a Request still maps its other parts.
        /// ReturnReceipt goes through the RxMap overload that takes an RxExtractType, here Bool.
        /// </summary>
        private static Script.RxChangeResponse RxMap(V10_6MUSCRIPT.RxChangeResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Fields assigned null are not filled from this source type; only Facility,
            // MedicationPrescribed, Observation, Patient, Pharmacy, Prescriber, Response,
            // Supervisor and the request-level fields carry data.
            var result = new Script.RxChangeResponse
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordination = null,
                ChangeOfPrescriptionStatusFlag = null,
                ChangeRequestType = ss.Request != null ? RxMap(ss.Request.ChangeRequestType) : null,
                Facility = RxMap(ss.Facility),
                FollowUpPrescriber = null,
                MedicationDispensed = null,
                MedicationDispensedAdministered = null,
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationResponse = null,
                MessageRequestCode = null,
                MessageRequestSubCode = null,
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                RequestReferenceNumber = ss.Request != null ? RxMap(ss.Request.RequestReferenceNumber) : null,
                Response = RxMap(ss.Response),
                ReturnReceipt = ss.Request == null ? null : RxMap(RxExtractType.Bool, ss.Request.ReturnReceipt),
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = null
            };

            return result;
        }

        /// <summary>
        /// Maps a new prescription the same way as a change response, with ss.Request null-guarded
        /// for each request-level field. The differences are that BenefitsCoordination is mapped
        /// from the source and there is no Response.
        /// </summary>
        private static Script.NewRx RxMap(V10_6MUSCRIPT.NewRx ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.NewRx
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = null,
                ChangeReasonText = null,
                ChangeRequestType = ss.Request != null ? RxMap(ss.Request.ChangeRequestType) : null,
                DispensingRequestCode = null,
                DrugAdministrationRequest = null,
                Facility = RxMap(ss.Facility),
                FillStatus = null,
                FollowUpPrescriber = null,
                FollowUpRequest = null,
                MedicationDispensed = null,
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = null,
                MessageRequestCode = null,
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = null,
                RequestedDates = null,
                RequestReferenceNumber = ss.Request != null ? RxMap(ss.Request.RequestReferenceNumber) : null,
                ReturnReceipt = ss.Request == null ? null : RxMap(RxExtractType.Bool, ss.Request.ReturnReceipt),
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = null
            };

            return result;
        }

        /// <summary>
        /// Maps a history response. Nothing is read from a Request here. The medication list comes
        /// from ss.Items, an object array whose entries can be of different types, so it is handed
        /// to RxMapHxMedication instead of a typed RxMap overload.
        /// </summary>
        private static Script.RxHistoryResponse RxMap(V10_6MUSCRIPT.RxHistoryResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.RxHistoryResponse
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = null,
                MessageRequestCode = null,
                Observation = null,
                Patient = RxMap(ss.Patient),
                PDMPStatesRequested = null,
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                RequestedDates = null,
                RequestReferenceNumber = null,
                Response = RxMap(ss.Response),
                ReturnReceipt = null,
                RxMedication = RxMapHxMedication(ss.Items),
                Scores = null,
                Supervisor = null,
            };

            return result;
        }

        /// <summary>
        /// Maps a fill message. FillStatus and MedicationDispensed are mapped from the source.
        /// ReturnReceipt and RequestReferenceNumber stay null because no request fields are read.
        /// </summary>
        private static Script.RxFill RxMap(V10_6MUSCRIPT.RxFill ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.RxFill
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordination = null,
                ChangeOfPrescriptionStatusFlag = null,
                ChangeReasonText = null,
                DispensingRequestCode = null,
                DrugAdministrationRequest = null,
                Facility = RxMap(ss.Facility),
                FillStatus = RxMap(ss.FillStatus),
                FollowUpRequest = null,
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = null,
                MessageRequestCode = null,
                Observation = null,
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = null,
                RequestedDates = null,
                RequestReferenceNumber = null,
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor)
            };

            return result;
        }

        /// <summary>
        /// Maps a fill status, whose Item can hold one of several choices. ItemElementName tells
        /// which choice Item holds, and the switch turns it into a Script.RxFillStatus type. The
        /// Note and ReferenceNumber values are taken from Item unchanged.
        /// </summary>
        private static Script.RxFillStatus RxMap(V10_6MUSCRIPT.FillStatusType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // A status with no Item returns null before the switch is reached, even when
            // ItemElementName names a choice.
            if (ss.Item == null)
            {
                return null;
            }

            switch (ss.ItemElementName)
            {
                case V10_6MUSCRIPT.ItemChoiceType2.Filled:
                    return new Script.RxFillStatus
                    {
                        Type = Script.RxFillStatus.RxFillStatusItemType.Dispensed,
                        Note = ss.Item?.Note,
                        ReferenceNumber = ss.Item?.ReferenceNumber
                    };
                case V10_6MUSCRIPT.ItemChoiceType2.NotFilled:
                    return new Script.RxFillStatus
                    {
                        Type = Script.RxFillStatus.RxFillStatusItemType.NotDispensed,
                        Note = ss.Item?.Note,
                        ReferenceNumber = ss.Item?.ReferenceNumber
                    };
                case V10_6MUSCRIPT.ItemChoiceType2.PartialFill:
                    return new Script.RxFillStatus
                    {
                        Type = Script.RxFillStatus.RxFillStatusItemType.PartiallyDispensed,
                        Note = ss.Item?.Note,
                        ReferenceNumber = ss.Item?.ReferenceNumber
                    };
                // Any element name other than Filled, NotFilled or PartialFill gives null, not a
                // status with a default type.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Builds the history medication list from an untyped array. Each entry is tested first as
        /// a dispensed history medication and then as a prescribed one. Entries of any other type,
        /// null entries, and entries whose mapping returns null are dropped, and the entries kept
        /// stay in source order. For example, [dispensed, a string, prescribed] gives a two-element
        /// array, and [a string] gives null.
        /// </summary>
        private static Script.RxMedicationWithType[] RxMapHxMedication(object[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Length == 0)
            {
                // An empty input array returns null, the same result as a null array, so callers
                // only need to check for null.
                return null;
            }

            var result = new List<Script.RxMedicationWithType>();
            for (int i = 0; i < ss.Length; i++)
            {
                // The as casts give null for a null entry or an entry of another type, so neither
                // branch below runs for those entries.
                var dispensed = ss[i] as V10_6MUSCRIPT.HistoryDispensedMedicationType;
                var prescribed = ss[i] as V10_6MUSCRIPT.HistoryPrescribedMedicationType;

                // The dispensed test comes first, so an object that passes both casts is mapped as
                // dispensed. Each call resolves to the RxMap overload for that variable's static
                // type.
                var value = dispensed != null ? RxMap(dispensed) :
                            prescribed != null ? RxMap(prescribed) : null;

                if (value != null)
                {
                    result.Add(value);
                }
            }

            // If nothing usable was found, null is returned instead of an empty array, which keeps
            // "no medications" the same whether the input was empty or held only unmatched
            // entries.
            if (result.Count == 0)
            {
                return null;
            }

            return result.ToArray();
        }

        /// <summary>
        /// Resolves a history response. Only an approved or a denied Item is recognized. Any other
        /// Item type, or a missing Item, yields null.
        /// </summary>
        private static Script.RxResponse RxMap(V10_6MUSCRIPT.HistoryResponseType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is V10_6MUSCRIPT.ApprovedType ss1)
            {
                return RxMap(ss1);
            }
            if (ss.Item is V10_6MUSCRIPT.DeniedType ss2)
            {
                return RxMap(ss2);
            }

            return null;
        }

        /// <summary>
        /// Resolves a change response. It accepts approved, approved-with-changes and denied items,
        /// each mapped by its own overload. Any other Item type yields null.
        /// </summary>
        private static Script.RxResponse RxMap(V10_6MUSCRIPT.ChangeResponseType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is V10_6MUSCRIPT.ApprovedType ss1)
            {
                return RxMap(ss1);
            }
            if (ss.Item is V10_6MUSCRIPT.ApprovedWithChangesType ss2)
            {
                return RxMap(ss2);
            }
            if (ss.Item is V10_6MUSCRIPT.DeniedType ss3)
            {
                return RxMap(ss3);
            }

            return null;
        }

        /// <summary>
        /// Resolves a general response. It is the widest of the three resolvers and also accepts a
        /// denied-new-prescription-to-follow item. Unmatched types fall through to null.
        /// </summary>
        private static Script.RxResponse RxMap(V10_6MUSCRIPT.ResponseType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is V10_6MUSCRIPT.ApprovedType ss1)
            {
                return RxMap(ss1);
            }
            if (ss.Item is V10_6MUSCRIPT.ApprovedWithChangesType ss2)
            {
                return RxMap(ss2);
            }
            if (ss.Item is V10_6MUSCRIPT.DeniedType ss3)
            {
                return RxMap(ss3);
            }
            if (ss.Item is V10_6MUSCRIPT.DeniedNewRxToFollowType ss4)
            {
                return RxMap(ss4);
            }
            return null;
        }

        /// <summary>
        /// Maps an approval. Its reason code comes from ApprovalReasonCode, and Note and
        /// ReferenceNumber are copied. The denial fields and all validated fields stay null.
        /// </summary>
        private static Script.RxResponse RxMap(V10_6MUSCRIPT.ApprovedType ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.RxResponse
            {
                Type = Script.RxResponse.RxResponseItemType.Approved,
                DenialPharmacy = null,
                DenialReason = null,
                Note = RxMap(ss.Note),
                ReasonCode = RxMap(ss.ApprovalReasonCode),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null
            };

            return result;
        }

        /// <summary>
        /// Maps an approval with changes into the same RxResponse shape, tagged
        /// ApprovedWithChanges. ReasonCode is taken from the source's DenialReasonCode field.
        /// </summary>
        private static Script.RxResponse RxMap(V10_6MUSCRIPT.ApprovedWithChangesType ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.RxResponse
            {
                Type = Script.RxResponse.RxResponseItemType.ApprovedWithChanges,
                DenialPharmacy = null,
                DenialReason = null,
                Note = RxMap(ss.Note),
                ReasonCode = RxMap(ss.DenialReasonCode),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null
            };

            return result;
        }

        /// <summary>
        /// Maps a denial. Unlike the approval mappers, it fills DenialReason and leaves Note null.
        /// The reason code and reference number are copied through their own overloads.
        /// </summary>
        private static Script.RxResponse RxMap(V10_6MUSCRIPT.DeniedType ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.RxResponse
            {
                Type = Script.RxResponse.RxResponseItemType.Denied,
                DenialPharmacy = null,
                DenialReason = RxMap(ss.DenialReason),
                Note = null,
                ReasonCode = RxMap(ss.DenialReasonCode),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null
            };

            return result;
        }

        /// <summary>
        /// Maps a denial with a new prescription to follow. It fills the same fields as a plain
        /// denial and differs only in the Type it sets.
        /// </summary>
        private static Script.RxResponse RxMap(V10_6MUSCRIPT.DeniedNewRxToFollowType ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.RxResponse
            {
                Type = Script.RxResponse.RxResponseItemType.DeniedNewPrescriptionToFollow,
                DenialPharmacy = null,
                DenialReason = RxMap(ss.DenialReason),
                Note = null,
                ReasonCode = RxMap(ss.DenialReasonCode),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null
            };

            return result;
        }

        /// <summary>
        /// Maps a diagnosis array element by element and keeps the length and order. A null element
        /// maps to a null entry instead of being removed, so [d1, null] gives [mapped d1, null]. A
        /// null array gives null.
        /// </summary>
        private static Script.RxMedication.RxDiagnosis[] RxMap(V10_6MUSCRIPT.Diagnosis[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps one diagnosis. The qualifier and the primary and secondary diagnoses each go to the
        /// overload for their source type. Primary and Secondary use different source types but
        /// produce the same RxDiagnosisInfo.
        /// </summary>
        private static Script.RxMedication.RxDiagnosis RxMap(V10_6MUSCRIPT.Diagnosis ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.RxMedication.RxDiagnosis
            {
                ClinicalInformationQualifier = RxMap(ss.ClinicalInformationQualifier),
                Primary = RxMap(ss.Primary),
                Secondary = RxMap(ss.Secondary),
            };
            return result;
        }

        /// <summary>
        /// Wraps a primary diagnosis code in an RxCode. Only Code, from ss.Value, and Qualifier are
        /// filled, and DateOfLastOfficeVisit stays null.
        /// </summary>
        private static Script.RxMedication.RxDiagnosis.RxDiagnosisInfo RxMap(V10_6MUSCRIPT.PrimaryDiagnosisType ss)
        {
            if (ss == null)
            {
                return null;
            }

            var result = new Script.RxMedication.RxDiagnosis.RxDiagnosisInfo
            {
                Code = new Script.RxCode
                {
                    Code = RxMap(ss.Value),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(ss.Qualifier),
                    Text = null,
                    UnitOfMeasure = null,
                    Value = null
                },
                DateOfLastOfficeVisit = null
            };

            return result;
        }

        /// <summary>
        /// Produces the same RxDiagnosisInfo shape as the primary-diagnosis overload but from
        /// DiagnosisType. A separate overload is needed only because the source type is different.
        /// </summary>
        private static Script.RxMedication.RxDiagnosis.RxDiagnosisInfo RxMap(V10_6MUSCRIPT.DiagnosisType ss)
        {
            if (ss == null)
            {
                return null;
            }
            var result = new Script.RxMedication.RxDiagnosis.RxDiagnosisInfo
            {
                Code = new Script.RxCode
                {
                    Code = RxMap(ss.Value),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(ss.Qualifier),
                    Text = null,
                    UnitOfMeasure = null,
                    Value = null
                },
                DateOfLastOfficeVisit = null
            };

            return result;
        }

        /// <summary>
        /// Maps a benefits coordination entry from a request-type message. It copies the cardholder
        /// ID and name, the group ID, and the payer identification and name. Every other target
        /// field stays null.
        /// </summary>
        private static Script.RxBenefitsCoordination RxMap(V10_6MUSCRIPT.BenefitsCoordinationType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.RxBenefitsCoordination
            {
                Address = null,
                AvailabilityDate = null,
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = null,
                Consent = null,
                GroupID = RxMap(ss.GroupID),
                GroupName = null,
                InterchangeControlNumber = null,
                PatientRelationship = null,
                PayerIdentification = RxMap(ss.PayerIdentification),
                PayerName = RxMap(ss.PayerName),
                PayerResponsibilityCode = null,
                PayerType = null,
                PBMMemberID = null,
                PersonCode = null,
                PriorPeriodCorrection = null,
                ResponsibilityDate = null,
                ResponsibleParty = null,
                ServiceTypeCoded = null
            };
        }

        /// <summary>
        /// Maps response-type benefits coordination entries one to one, with null elements kept as
        /// null entries.
        /// </summary>
        private static Script.RxBenefitsCoordination[] RxMap(V10_6MUSCRIPT.BenefitsCoordinationResponseType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps the response-type benefits coordination entry in the same way as the request type,
        /// except that CardHolderName is not read and stays null.
        /// </summary>
        private static Script.RxBenefitsCoordination RxMap(V10_6MUSCRIPT.BenefitsCoordinationResponseType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.RxBenefitsCoordination
            {
                Address = null,
                AvailabilityDate = null,
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = null,
                CommunicationNumbers = null,
                Consent = null,
                GroupID = RxMap(ss.GroupID),
                GroupName = null,
                InterchangeControlNumber = null,
                PatientRelationship = null,
                PayerIdentification = RxMap(ss.PayerIdentification),
                PayerName = RxMap(ss.PayerName),
                PayerResponsibilityCode = null,
                PayerType = null,
                PBMMemberID = null,
                PersonCode = null,
                PriorPeriodCorrection = null,
                ResponsibilityDate = null,
                ResponsibleParty = null,
                ServiceTypeCoded = null
            };
        }

        /// <summary>
        /// Maps benefits coordination entries in order. The result has the same length as the
        /// input, and null elements stay null.
        /// </summary>
        private static Script.RxBenefitsCoordination[] RxMap(V10_6MUSCRIPT.BenefitsCoordinationType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps payer identifications one to one through the single-element overload. A null array
        /// gives null, and a null element gives whatever that overload returns for null.
        /// </summary>
        private static Script.RxIdentification[] RxMap(V10_6MUSCRIPT.PayerIDType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
    }
}
