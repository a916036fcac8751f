/*
 * Converts the V2018071SCRIPT message classes into the Script business objects: renewal requests
 * and responses, change requests and responses, and NewRx messages. Each message mapper returns
 * null for a null input. Otherwise it fills the target in one object initializer and hands every
 * property to another RxMap overload. The compiler picks that overload from the argument's static
 * type, so the explicit casts and the extra ...Specified arguments decide which conversion runs.
 * Response payloads go through a dispatcher that reads ItemElementName and then calls one of four
 * RxResponse builders. All members are static and none of them reads or writes a field, so the
 * order of calls does not matter.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        
        /// <summary>
        /// Maps a renewal request property by property, so a null source yields a null result
        /// instead of an empty object.
        /// </summary>
        private static RxRenewalRequest RxMap(V2018071SCRIPT.RxRenewalRequest ss)
        {
            // This guard also covers nested messages, because the callers pass sub-objects through
            // here without checking them first.
            if (ss == null) return null;

            // Value-type fields are passed together with their ...Specified flag. For a
            // MessageFunctionCode field, the overload at the end of the file returns null when the
            // flag is false, so an absent element does not become its default enum name. The casts
            // on MedicationDispensed and Pharmacy choose the MedicationAbstract and Pharmacy
            // overloads at compile time.
            return new Script.RxRenewalRequest()
            {
                BenefitsCoordination = RxMessageMapFromNCPDP<T>.RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMessageMapFromNCPDP<T>.RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMessageMapFromNCPDP<T>.RxMap(ss.ChangeReasonText),
                DispensingRequestCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DispensingRequestCodeSpecified, ss.DispensingRequestCode),
                DrugAdministrationRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugAdministrationRequest),
                Facility = RxMessageMapFromNCPDP<T>.RxMap(ss.Facility),
                FillStatus = RxMessageMapFromNCPDP<T>.RxMap(ss.FillStatus),
                FollowUpPrescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.FollowUpPrescriber),
                FollowUpRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMessageMapFromNCPDP<T>.RxMap((V2018071SCRIPT.MedicationAbstract)ss.MedicationDispensed),
                MedicationPrescribed = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMessageMapFromNCPDP<T>.RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMessageMapFromNCPDP<T>.RxMap(ss.Observation),
                Patient = RxMessageMapFromNCPDP<T>.RxMap(ss.Patient),
                Pharmacy = RxMessageMapFromNCPDP<T>.RxMap((V2018071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMessageMapFromNCPDP<T>.RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = RxMessageMapFromNCPDP<T>.RxMap(ss.ReturnReceiptSpecified, ss.ReturnReceipt),
                Supervisor = RxMessageMapFromNCPDP<T>.RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMessageMapFromNCPDP<T>.RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
        }

        
        /// <summary>
        /// Maps a renewal response. Unlike the request, it also carries allergy data, a
        /// MedicationDispensedAdministered and a MedicationResponse, and its Response payload goes
        /// through the response dispatcher.
        /// </summary>
        private static RxRenewalResponse RxMap(V2018071SCRIPT.RxRenewalResponse ss)
        {
            // A null response maps to null, and none of the property mappings below runs.
            if (ss == null) return null;

            // Response is cast to ResponseAbstractType, so it goes through the dispatcher that
            // reads ItemElementName. Pharmacy is passed without a cast here, unlike in the request
            // mappers, so the overload for its declared type is used.
            return new Script.RxRenewalResponse()
            {
                AllergyOrAdverseEvent = RxMessageMapFromNCPDP<T>.RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMessageMapFromNCPDP<T>.RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMessageMapFromNCPDP<T>.RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                Facility = RxMessageMapFromNCPDP<T>.RxMap(ss.Facility),
                FollowUpPrescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.FollowUpPrescriber),
                MedicationDispensed = RxMessageMapFromNCPDP<T>.RxMap((V2018071SCRIPT.MedicationAbstract)ss.MedicationDispensed),
                MedicationDispensedAdministered = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationDispensedAdministered),
                MedicationPrescribed = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationPrescribed),
                MedicationResponse = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationResponse),
                MessageRequestCode = RxMessageMapFromNCPDP<T>.RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMessageMapFromNCPDP<T>.RxMap(ss.Observation),
                Patient = RxMessageMapFromNCPDP<T>.RxMap(ss.Patient),
                Pharmacy = RxMessageMapFromNCPDP<T>.RxMap(ss.Pharmacy),
                Prescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.Prescriber),
                RequestReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.RequestReferenceNumber),
                Response = RxMessageMapFromNCPDP<T>.RxMap((V2018071SCRIPT.ResponseAbstractType)ss.Response),
                ReturnReceipt = RxMessageMapFromNCPDP<T>.RxMap(ss.ReturnReceiptSpecified, ss.ReturnReceipt),
                Supervisor = RxMessageMapFromNCPDP<T>.RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMessageMapFromNCPDP<T>.RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
        }

        
        /// <summary>
        /// Maps a change request. Its field set matches NewRx, plus AllergyOrAdverseEvent and
        /// MessageRequestSubCode.
        /// </summary>
        private static RxChangeRequest RxMap(V2018071SCRIPT.RxChangeRequest ss)
        {
            // A null change request yields null before any nested mapping.
            if (ss == null) return null;

            // MessageRequestCode is passed without a ...Specified flag, so it binds to a
            // single-argument overload chosen by its declared type, not the (bool,
            // MessageFunctionCode) one. MessageRequestSubCode is mapped the same way. Changing
            // either source type changes which overload is used.
            return new Script.RxChangeRequest()
            {
                AllergyOrAdverseEvent = RxMessageMapFromNCPDP<T>.RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMessageMapFromNCPDP<T>.RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMessageMapFromNCPDP<T>.RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMessageMapFromNCPDP<T>.RxMap(ss.ChangeReasonText),
                DispensingRequestCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DispensingRequestCodeSpecified, ss.DispensingRequestCode),
                DrugAdministrationRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugAdministrationRequest),
                Facility = RxMessageMapFromNCPDP<T>.RxMap(ss.Facility),
                FillStatus = RxMessageMapFromNCPDP<T>.RxMap(ss.FillStatus),
                FollowUpPrescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.FollowUpPrescriber),
                FollowUpRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMessageMapFromNCPDP<T>.RxMap(ss.MessageRequestCode),
                MessageRequestSubCode = RxMessageMapFromNCPDP<T>.RxMap(ss.MessageRequestSubCode),
                Observation = RxMessageMapFromNCPDP<T>.RxMap(ss.Observation),
                Patient = RxMessageMapFromNCPDP<T>.RxMap(ss.Patient),
                Pharmacy = RxMessageMapFromNCPDP<T>.RxMap((V2018071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMessageMapFromNCPDP<T>.RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = RxMessageMapFromNCPDP<T>.RxMap(ss.ReturnReceiptSpecified, ss.ReturnReceipt),
                Supervisor = RxMessageMapFromNCPDP<T>.RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMessageMapFromNCPDP<T>.RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
        }

        
        /// <summary>
        /// Maps a change response. Its shape is close to the renewal response, but it also carries
        /// request codes and subcodes.
        /// </summary>
        private static RxChangeResponse RxMap(V2018071SCRIPT.RxChangeResponse ss)
        {
            // A null source gives a null result.
            if (ss == null) return null;

            // ChangeRequestType is always set to null because nothing here fills it. Response is
            // passed without a cast, so the overload for the declared type of ss.Response handles
            // it. If that type is RxChangeResponseType, that is the dispatcher defined next.
            return new Script.RxChangeResponse()
            {
                AllergyOrAdverseEvent = RxMessageMapFromNCPDP<T>.RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMessageMapFromNCPDP<T>.RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMessageMapFromNCPDP<T>.RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeRequestType = null,
                Facility = RxMessageMapFromNCPDP<T>.RxMap(ss.Facility),
                FollowUpPrescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.FollowUpPrescriber),
                MedicationDispensed = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationDispensed),
                MedicationDispensedAdministered = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationDispensedAdministered),
                MedicationPrescribed = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationPrescribed),
                MedicationResponse = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationResponse),
                MessageRequestCode = RxMessageMapFromNCPDP<T>.RxMap(ss.MessageRequestCode),
                MessageRequestSubCode = RxMessageMapFromNCPDP<T>.RxMap(ss.MessageRequestSubCode),
                Observation = RxMessageMapFromNCPDP<T>.RxMap(ss.Observation),
                Patient = RxMessageMapFromNCPDP<T>.RxMap(ss.Patient),
                Pharmacy = RxMessageMapFromNCPDP<T>.RxMap((V2018071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.Prescriber),
                RequestReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.RequestReferenceNumber),
                Response = RxMessageMapFromNCPDP<T>.RxMap(ss.Response),
                ReturnReceipt = RxMessageMapFromNCPDP<T>.RxMap(ss.ReturnReceiptSpecified, ss.ReturnReceipt),
                Supervisor = RxMessageMapFromNCPDP<T>.RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMessageMapFromNCPDP<T>.RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
        }

        
        /// <summary>
        /// Maps a new prescription. The field set matches the renewal request, with
        /// AllergyOrAdverseEvent added.
        /// </summary>
        private static NewRx RxMap(V2018071SCRIPT.NewRx ss)
        {
            // A null NewRx maps to null.
            if (ss == null) return null;

            // Unlike the renewal request, MedicationDispensed is passed uncast here, while
            // Pharmacy is still cast to pick the Pharmacy overload.
            return new Script.NewRx()
            {
                AllergyOrAdverseEvent = RxMessageMapFromNCPDP<T>.RxMap(ss.AllergyOrAdverseEvent),
                BenefitsCoordination = RxMessageMapFromNCPDP<T>.RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMessageMapFromNCPDP<T>.RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMessageMapFromNCPDP<T>.RxMap(ss.ChangeReasonText),
                DispensingRequestCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DispensingRequestCodeSpecified, ss.DispensingRequestCode),
                DrugAdministrationRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugAdministrationRequest),
                Facility = RxMessageMapFromNCPDP<T>.RxMap(ss.Facility),
                FillStatus = RxMessageMapFromNCPDP<T>.RxMap(ss.FillStatus),
                FollowUpPrescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.FollowUpPrescriber),
                FollowUpRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMessageMapFromNCPDP<T>.RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMessageMapFromNCPDP<T>.RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMessageMapFromNCPDP<T>.RxMap(ss.Observation),
                Patient = RxMessageMapFromNCPDP<T>.RxMap(ss.Patient),
                Pharmacy = RxMessageMapFromNCPDP<T>.RxMap((V2018071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMessageMapFromNCPDP<T>.RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMessageMapFromNCPDP<T>.RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
                RequestedDates = RxMessageMapFromNCPDP<T>.RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = RxMessageMapFromNCPDP<T>.RxMap(ss.ReturnReceiptSpecified, ss.ReturnReceipt),
                Supervisor = RxMessageMapFromNCPDP<T>.RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMessageMapFromNCPDP<T>.RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
            };
        }

        
        /// <summary>
        /// Turns a change-response choice into one RxResponse. ItemElementName says which element
        /// Item holds, and Item is cast to the matching source type before it is handed to the
        /// builder for that type.
        /// </summary>
        private static RxResponse RxMap(V2018071SCRIPT.RxChangeResponseType ss)
        {
            // A null wrapper yields null.
            if (ss == null) return null;
            // A missing Item also yields null, even if ItemElementName is set, so the casts below
            // never see null.
            if (ss.Item == null) return null;

            // The branches compare against ItemChoiceType6 in the same order as the twin
            // dispatcher below. A new choice value must be added to both dispatchers.
            if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.Approved)
            {
                // Approved and ApprovedWithChanges share ApprovedAbstractType, so only the Type
                // tag tells them apart in the result.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.Approved, (V2018071SCRIPT.ApprovedAbstractType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.ApprovedWithChanges)
            {
                // This uses the same builder as Approved; only the tag differs.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.ApprovedWithChanges, (V2018071SCRIPT.ApprovedAbstractType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.Denied)
            {
                // Example: ItemElementName is Denied and Item is a DeniedAbstractType. The result
                // has Type Denied, with DenialPharmacy, DenialReason, ReasonCode and
                // ReferenceNumber filled, and Note and the Validated fields null. If Item has some
                // other runtime type, this cast throws InvalidCastException.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.Denied, (V2018071SCRIPT.DeniedAbstractType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.DeniedNewPrescriptionToFollow)
            {
                // DeniedNewPrescriptionToFollow and Replace both carry a NoteType, so they share
                // the note-only builder.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.DeniedNewPrescriptionToFollow, (V2018071SCRIPT.NoteType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.Replace)
            {
                // Replace gives the same shape as DeniedNewPrescriptionToFollow, with a different
                // Type.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.Replace, (V2018071SCRIPT.NoteType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.Validated)
            {
                // Validated is the only choice that fills the ValidatedDate,
                // ValidatedIdentification, ValidatedSpecialty and ValidatedSupervisor fields.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.Validated, (V2018071SCRIPT.ValidatedAbstractType)ss.Item);
            }

            // Any ItemElementName not matched above maps to null rather than throwing.
            return null;
        }
        

        /// <summary>
        /// This dispatcher has the same branches as the one above, but takes the
        /// ResponseAbstractType used by renewal responses.
        /// </summary>
        private static RxResponse RxMap(V2018071SCRIPT.ResponseAbstractType ss)
        {
            // A null response yields null.
            if (ss == null) return null;
            // Item must be present before the casts below are attempted.
            if (ss.Item == null) return null;

            // Dispatch follows ItemElementName, not the runtime type of Item, so a mismatch
            // between the two throws at the cast.
            if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.Approved)
            {
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.Approved, (V2018071SCRIPT.ApprovedAbstractType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.ApprovedWithChanges)
            {
                // This shares the Approved builder; Type keeps the two apart.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.ApprovedWithChanges, (V2018071SCRIPT.ApprovedAbstractType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.Denied)
            {
                // A denial fills the denial pharmacy and reason.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.Denied, (V2018071SCRIPT.DeniedAbstractType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.DeniedNewPrescriptionToFollow)
            {
                // This is a note-only result.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.DeniedNewPrescriptionToFollow, (V2018071SCRIPT.NoteType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.Replace)
            {
                // This is a note-only result, tagged Replace.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.Replace, (V2018071SCRIPT.NoteType)ss.Item);
            }
            else if (ss.ItemElementName == V2018071SCRIPT.ItemChoiceType6.Validated)
            {
                // Validated is the only branch that populates the Validated* fields.
                return RxMessageMapFromNCPDP<T>.RxMap(RxResponse.RxResponseItemType.Validated, (V2018071SCRIPT.ValidatedAbstractType)ss.Item);
            }

            // Unknown choice values fall through to null.
            return null;
        }

        
        /// <summary>
        /// Each RxResponse builder sets every property explicitly and nulls the ones its source
        /// type lacks. A consumer can read Type to know which fields may hold data.
        /// </summary>
        private static RxResponse RxMap(RxResponse.RxResponseItemType type, V2018071SCRIPT.ApprovedAbstractType ss)
        {
            // A null payload returns null, and the dispatcher passes that straight back to its
            // caller.
            if (ss == null) return null;

            // An approval keeps Note, ReasonCode and ReferenceNumber, and leaves the denial and
            // validation fields null.
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = null,
                DenialReason = null,
                Note = RxMessageMapFromNCPDP<T>.RxMap(ss.Note),
                ReasonCode = RxMessageMapFromNCPDP<T>.RxMap(ss.ReasonCode),
                ReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null
            };
        }

        /// <summary>
        /// Builds the denial shape. It is the only builder that fills DenialPharmacy and
        /// DenialReason.
        /// </summary>
        private static RxResponse RxMap(RxResponse.RxResponseItemType type, V2018071SCRIPT.DeniedAbstractType ss)
        {
            // A null denial payload yields null.
            if (ss == null) return null;

            // Note is always null for a denial, even though the other builders read ss.Note.
            // Pharmacy is cast so that the Pharmacy overload is used.
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = RxMessageMapFromNCPDP<T>.RxMap((V2018071SCRIPT.Pharmacy)ss.Pharmacy),
                DenialReason = RxMessageMapFromNCPDP<T>.RxMap(ss.DenialReason),
                Note = null,
                ReasonCode = RxMessageMapFromNCPDP<T>.RxMap(ss.ReasonCode),
                ReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null
            };
        }

        /// <summary>
        /// Builds the note-only shape that DeniedNewPrescriptionToFollow and Replace share.
        /// </summary>
        private static RxResponse RxMap(RxResponse.RxResponseItemType type, V2018071SCRIPT.NoteType ss)
        {
            // A null note payload yields null.
            if (ss == null) return null;

            // ReasonCode is null here because this source supplies only a note and a reference
            // number.
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = null,
                DenialReason = null,
                Note = RxMessageMapFromNCPDP<T>.RxMap(ss.Note),
                ReasonCode = null,
                ReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.ReferenceNumber),
                ValidatedDate = null,
                ValidatedIdentification = null,
                ValidatedSpecialty = null,
                ValidatedSupervisor = null
            };
        }

        /// <summary>
        /// Builds the validation shape, the most complete of the four builders.
        /// </summary>
        private static RxResponse RxMap(RxResponse.RxResponseItemType type, V2018071SCRIPT.ValidatedAbstractType ss)
        {
            // A null validation payload yields null.
            if (ss == null) return null;

            // ValidatedDate gets DateSpecified together with Date, so the date overload receives
            // the presence flag with the value.
            return new RxResponse()
            {
                Type = type,
                DenialPharmacy = null,
                DenialReason = null,
                Note = RxMessageMapFromNCPDP<T>.RxMap(ss.Note),
                ReasonCode = RxMessageMapFromNCPDP<T>.RxMap(ss.ReasonCode),
                ReferenceNumber = RxMessageMapFromNCPDP<T>.RxMap(ss.ReferenceNumber),
                ValidatedDate = RxMessageMapFromNCPDP<T>.RxMap(ss.DateSpecified, ss.Date),
                ValidatedIdentification = RxMessageMapFromNCPDP<T>.RxMap(ss.Identification),
                ValidatedSpecialty = RxMessageMapFromNCPDP<T>.RxMap(ss.Specialty),
                ValidatedSupervisor = RxMessageMapFromNCPDP<T>.RxMap(ss.Supervisor)
            };
        }

        /// <summary>
        /// Converts a ReasonCode array into strings, keeping both length and order.
        /// </summary>
        private static string[] RxMap(V2018071SCRIPT.ReasonCode[] ss)
        {
            // A null array stays null, while an empty array becomes an empty string array.
            if (ss == null) return null;

            // The lambda resolves to the single ReasonCode overload below because of the element
            // type.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// This is the ReasonCode22 counterpart of the array mapper above, with the same null and
        /// empty handling.
        /// </summary>
        private static string[] RxMap(V2018071SCRIPT.ReasonCode22[] ss)
        {
            // A null input stays null rather than becoming an empty array.
            if (ss == null) return null;

            // Each element goes through the single ReasonCode22 overload.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// The text produced here is exactly what ReasonCode's ToString returns; no lookup or
        /// trimming is applied.
        /// </summary>
        private static string RxMap(V2018071SCRIPT.ReasonCode ss)
        {
            // There is no null check, so the value's ToString result is used as is.
            return ss.ToString();
        }

        /// <summary>
        /// Same conversion as above, for ReasonCode22 values.
        /// </summary>
        private static string RxMap(V2018071SCRIPT.ReasonCode22 ss)
        {
            // The result is the value's ToString text.
            return ss.ToString();
        }

        /// <summary>
        /// Maps an optional MessageFunctionCode, for example the ...Specified/value pairs passed
        /// for MessageRequestCode.
        /// </summary>
        private static string RxMap(bool specified, V2018071SCRIPT.MessageFunctionCode ss)
        {
            // When the flag is false, null is returned, so an unsent element never shows up as the
            // enum's default name.
            if (specified == false) return null;
            // When present, the value becomes its ToString text.
            return ss.ToString();
        }

        /// <summary>
        /// Converts a diagnosis array element by element, using the single Diagnosis overload.
        /// </summary>
        private static RxMedication.RxDiagnosis[] RxMap(V2018071SCRIPT.Diagnosis[] ss)
        {
            // A null array maps to null, and an empty one to an empty array.
            if (ss == null) return null;

            // Order and length are preserved, because Select maps each element in sequence and
            // ToArray materialises the result.
            return ss.Select(x => RxMap(x)).ToArray();
        }
    }
}
