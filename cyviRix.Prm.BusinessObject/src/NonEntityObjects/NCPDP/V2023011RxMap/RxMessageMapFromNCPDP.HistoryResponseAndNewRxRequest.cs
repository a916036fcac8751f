/*
 * Converts deserialized NCPDP SCRIPT messages into the application's own objects: medication
 * history responses, drug administration notices, new prescription requests and denied
 * new-prescription responses. Every method is static and stateless, and each one returns null for
 * a null source, so a missing element stays missing at every level. For a history response,
 * control runs from the response mapper into the parallel-array mapper, then into the Object
 * dispatcher, and finally into the dispensed or prescribed item mapper. Overloads are picked at
 * compile time from the static type of each argument. That is why the casts, and the choice
 * between RxMap and RxMapMulti for each field, decide which conversion runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Xml.Serialization;

using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFill;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxChangeRequest;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {



        /// <summary>
        /// Maps one dispensed history item. Fields the dispensed form does not carry are set to
        /// null explicitly, so every target property is listed and a new property can be checked
        /// against the prescribed overload.
        /// </summary>
        private static RxMedicationWithType RxMap(V2023011SCRIPT.ItemsChoiceType3 typ, V2023011SCRIPT.HistoryDispensedMedication ss)
        {
            // The guard lets the Object dispatcher and any other caller pass a missing item
            // without a null check of their own.
            if (ss == null)
            {
                return null;
            }
            // Product is reached through null-conditional access, so a dispensed item with no
            // Product leaves CompoundInformation and DrugCoded null instead of throwing. DrugCoded
            // tests DrugCodedProductMandatory before NonDrugCoded, and an Item of any other kind
            // gives null. In this overload LotNumber goes through RxMap and
            // NumberOfPackagesDispensed is read from the source. The prescribed overload maps
            // LotNumber with RxMapMulti and reads NumberOfPackagesToBeDispensed instead.
            // PriorAuthorizationQualifier is always set to the same fixed text, even when no prior
            // authorization number is present.
            return new RxMedicationWithType()
            {
                CompoundInformation = ss.Product?.Item is V2023011SCRIPT.Compound ? RxMap((V2023011SCRIPT.Compound)ss.Product.Item) : null, // Product.Compound
                CurrentTreatmentCycle = null,
                DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates),
                DaysSupply = RxMapMulti(ss.DaysSupply),
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMapDirectionsFromSig(ss.Sig),
                DispensedPackageMethod = null,
                DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill),
                DrugCoded = ss.Product?.Item is V2023011SCRIPT.DrugCodedProductMandatory ? RxMapMulti((V2023011SCRIPT.DrugCodedProductMandatory)ss.Product.Item) : ss.Product?.Item is V2023011SCRIPT.NonDrugCoded ? RxMapMulti((V2023011SCRIPT.NonDrugCoded)ss.Product.Item) : null,
                DrugCoverageStatusCode = null,
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                Extension = RxMap(ss.Extension),
                FacilitySpecificHoursOfAdministrationTiming = null,
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber),
                HistorySource = RxMapMulti(ss.HistorySource),
                InjuryRelated = null,
                IVAdministration = null,
                LotNumber = RxMap(ss.LotNumber),
                ManufacturerName = RxMapMulti(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMapMulti(ss.Note),
                NumberOfCyclesPlanned = null,
                NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = RxMapMulti(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = null,
                Patient = RxMap(ss.Patient),
                PatientCodifiedNote = null,
                Pharmacy = RxMapMulti(ss.Pharmacy),
                PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = RxMapMulti(ss.Prescriber),
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                PriorAuthorizationQualifier = "PriorAuthorizationNumber",
                PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus),
                ProcedureCodes = RxMap(ss.ProcedureCodes),
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = RxMapMulti(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMapMulti(ss.RefillsRemaining),
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                REMSReproductivePotential = null,
                RxBarCode = null,
                RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator),
                RxMedicationType = RxMap(typ),
                Service = null,
                Sig = RxMapMulti(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.Substitutions),
                TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator),
                SubstitutionsExtension = RxMap(ss.Substitutions?.Extension),
                TimeZone = null,
                Titration = null,
                TreatmentIndicator = null,
                TypeOfDose = null,
                WarningLabels = null,
                Wound = null,

            };
        }
        /// <summary>
        /// Maps one prescribed history item with the same field order as the dispensed overload. It
        /// also fills ProviderExplicitAuthorizationToAdminister, TypeOfDose and Wound, which the
        /// dispensed form leaves null. Keep the two overloads side by side when adding fields.
        /// </summary>
        private static RxMedicationWithType RxMap(V2023011SCRIPT.ItemsChoiceType3 typ, V2023011SCRIPT.HistoryPrescribedMedication ss)
        {
            // Same guard as the dispensed overload, so a null prescribed item also becomes a null
            // entry, which the array mapper drops.
            if (ss == null)
            {
                return null;
            }
            // Compared with the dispensed overload, this one maps LotNumber through RxMapMulti,
            // sets NumberOfPackagesDispensed to null and fills NumberOfPackagesToBeDispensed from
            // the source. Patient, Pharmacy and Prescriber are mapped from the item itself, so
            // each history entry carries its own parties, separate from those at response level.
            return new RxMedicationWithType()
            {
                CompoundInformation = ss.Product?.Item is V2023011SCRIPT.Compound ? RxMap((V2023011SCRIPT.Compound)ss.Product.Item) : null, // Product.Compound
                CurrentTreatmentCycle = null,
                DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates),
                DaysSupply = RxMapMulti(ss.DaysSupply),
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMapDirectionsFromSig(ss.Sig),
                DispensedPackageMethod = null,
                DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill),
                DrugCoded = ss.Product?.Item is V2023011SCRIPT.DrugCodedProductMandatory ? RxMapMulti((V2023011SCRIPT.DrugCodedProductMandatory)ss.Product.Item) : ss.Product?.Item is V2023011SCRIPT.NonDrugCoded ? RxMapMulti((V2023011SCRIPT.NonDrugCoded)ss.Product.Item) : null,
                DrugCoverageStatusCode = null,
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                Extension = RxMap(ss.Extension),
                FacilitySpecificHoursOfAdministrationTiming = null,
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber),
                HistorySource = RxMapMulti(ss.HistorySource),
                InjuryRelated = null,
                IVAdministration = null,
                LotNumber = RxMapMulti(ss.LotNumber),
                ManufacturerName = RxMapMulti(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMapMulti(ss.Note),
                NumberOfCyclesPlanned = null,
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                NumberOfRefills = RxMapMulti(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = null,
                Patient = RxMap(ss.Patient),
                PatientCodifiedNote = null,
                Pharmacy = RxMapMulti(ss.Pharmacy),
                PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = RxMapMulti(ss.Prescriber),
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                PriorAuthorizationQualifier = "PriorAuthorizationNumber",
                PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus),
                ProcedureCodes = RxMap(ss.ProcedureCodes),
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMapMulti(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMapMulti(ss.RefillsRemaining),
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                REMSReproductivePotential = null,
                RxBarCode = null,
                RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator),
                RxMedicationType = RxMap(typ),
                Service = null,
                Sig = RxMapMulti(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.Substitutions),
                TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator),
                SubstitutionsExtension = RxMap(ss.Substitutions?.Extension),
                TimeZone = null,
                Titration = null,
                TreatmentIndicator = null,
                TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose),
                WarningLabels = null,
                Wound = RxMap(ss.Wound)
            };
        }

        /// <summary>
        /// Dispatches on the runtime type of an untyped history item. Any other type, or null,
        /// gives null, which the array overload then drops.
        /// </summary>
        private static RxMedicationWithType RxMap(V2023011SCRIPT.ItemsChoiceType3 typ, Object ss)
        {
            // Returning null here stops the null from reaching the type tests below, and gives the
            // array mapper its signal to skip the entry.
            if (ss == null)
            {
                return null;
            }
            // The runtime type of ss picks the branch, and typ plays no part in the choice. It is
            // only passed on to fill RxMedicationType. A name that does not match the object
            // therefore still maps by the object's actual type.
            if (ss is V2023011SCRIPT.HistoryDispensedMedication)
            {
                // The explicit cast matters. Without it the call would bind to this Object
                // overload again and recurse without end.
                return RxMap(typ, (V2023011SCRIPT.HistoryDispensedMedication)ss);
            }
            else if (ss is V2023011SCRIPT.HistoryPrescribedMedication)
            {
                // The cast selects the prescribed overload in the same way as the dispensed branch
                // above.
                return RxMap(typ, (V2023011SCRIPT.HistoryPrescribedMedication)ss);
            }
            // Any other object type falls through to null, and the caller drops it.
            return null;
        }

        /// <summary>
        /// Maps the parallel element-name and item arrays of a history response into one medication
        /// list. typ[i] tells whether ss[i] was read as dispensed or prescribed, so the two arrays
        /// must stay aligned by index. An empty input, or one where every item maps to null, yields
        /// null rather than an empty array, so callers test for null and never for Length == 0.
        /// </summary>
        private static RxMedicationWithType[] RxMap(V2023011SCRIPT.ItemsChoiceType3[] typ, Object[] ss)
        {
            // A missing Items array gives no medication list at all.
            if (ss == null)
            {
                return null;
            }
            // An empty array is handled the same way as null. Callers cannot tell an absent Items
            // element from an empty one.
            if (ss.Length == 0)
            {
                return null;
            }
            // The list grows only by mapped items, so its size is the count of items that were
            // kept, not ss.Length.
            List<RxMedicationWithType> acc = new List<RxMedicationWithType>();
            // The loop is bounded by ss.Length. The check inside keeps typ from being indexed past
            // its end.
            for (int i = 0; i < ss.Length; i++)
            {
                // Items past the end of typ have no element name and are dropped rather than read
                // out of range. With 3 items and 2 names, only the first 2 are mapped. typ itself
                // is not null-checked, so a null name array with a non-empty item array throws
                // here.
                if (i < typ.Length)
                {
                    // Example: typ = [Dispensed, Prescribed] and ss = [dispensed item, prescribed
                    // item] give two entries, in input order.
                    RxMedicationWithType rx = RxMap(typ[i], ss[i]);
                    // Items that are neither dispensed nor prescribed come back null and are
                    // skipped. Because of this skip, the result can be shorter than the input and
                    // its indices no longer line up with typ.
                    if (rx == null) { continue; }
                    // Order is kept. Entries appear in the same relative order as their source
                    // items.
                    acc.Add(rx);
                }
            }
            // If every item was skipped, null is returned rather than an empty array.
            if (acc.Count == 0)
            {
                return null;
            }
            // ToArray copies the collected entries into a new array sized to the kept count.
            return acc.ToArray();
        }

        /// <summary>
        /// Maps one score. ReportURL and ScoreName are copied as plain strings. Extension,
        /// ScoreSource and ScoreValue go through their own RxMap overloads.
        /// </summary>
        private static RxHistoryResponse.RxScore RxMap(V2023011SCRIPT.ScoreType ss)
        {
            // A null score gives a null entry. The array overload relies on this and passes null
            // elements straight through.
            if (ss == null)
            {
                return null;
            }
            // Each of the five target properties is filled from the matching source property. No
            // defaults are added.
            return new RxHistoryResponse.RxScore()
            {
                Extension = RxMap(ss.Extension),
                ReportURL = ss.ReportURL,
                ScoreName = ss.ScoreName,
                ScoreSource = RxMap(ss.ScoreSource),
                ScoreValue = RxMap(ss.ScoreValue)
            };
        }
        /// <summary>
        /// Maps each score one for one. A null element becomes a null entry rather than being
        /// dropped, which differs from the medication array mapping. An empty input gives an empty
        /// array, not null.
        /// </summary>
        private static RxHistoryResponse.RxScore[] RxMap(V2023011SCRIPT.ScoreType[] ss)
        {
            // A null score array stays null, which differs from an empty one.
            if (ss == null)
            {
                // This is the only case that yields null. A non-null array always yields an array
                // of the same length.
                return null;
            }
            // The lambda binds to the single ScoreType overload. Null elements reach its guard and
            // come back as null at the same index, so the result has the same length as the input.
            // Example: three scores with the middle one null give three entries, with the middle
            // one null.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Builds the application history response. Medications come from the paired
        /// ItemsElementName and Items arrays, and the response uses the single-choice mapping
        /// RxMapSingle.
        /// </summary>
        private static RxHistoryResponse RxMap(V2023011SCRIPT.RxHistoryResponse ss)
        {
            // A null response is returned as null before any member is read.
            if (ss == null)
            {
                // Returning here means no partial response object is ever built.
                return null;
            }
            // PDMPStatesRequested and ReturnReceipt are always null in the result. Only
            // PDMPStatesResponded is read from the message. Optional value fields such as
            // ChangeOfPrescriptionStatusFlag and MessageRequestCode are passed with their
            // Specified flag, so an unset value is not read as its default. RxMedication is built
            // from ItemsElementName and Items together, and relies on those two arrays being
            // index-aligned.
            var xx = new RxHistoryResponse()
            {

                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                PDMPStatesRequested = null,
                PDMPStatesResponded = RxMap(ss.PDMPStatesResponded),
                Prescriber = RxMap(ss.Prescriber),
                RequestedDates = RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMapSingle(ss.Response),
                ReturnReceipt = null,
                RxMedication = RxMap(ss.ItemsElementName, ss.Items),
                Scores = RxMap(ss.Scores),
                Supervisor = RxMap(ss.Supervisor)

            };
            // The local is returned without further changes. It exists only to hold the
            // initializer result.
            return xx;
        }

        /// <summary>
        /// Maps a drug administration notice. AllergyOrAdverseEvent and ReturnReceipt are never
        /// filled from the message.
        /// </summary>
        private static RxDrugAdministration RxMap(V2023011SCRIPT.DrugAdministration ss)
        {
            // A null notice maps to null, with no empty RxDrugAdministration in its place.
            if (ss == null)
            {
                // This returns before any nested mapping runs.
                return null;
            }
            // FillStatus is filled from the source's StatusType. MedicationDispensed,
            // MedicationPrescribed and MedicationRequested each go through the overload for their
            // own source type, so a notice can carry all three medication forms side by side.
            return new RxDrugAdministration()
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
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
                RequestedDates = RxMap(ss.RequestedDates),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor),
            };
        }


        /// <summary>
        /// Maps a new prescription request. Optional values are passed together with their
        /// Specified flag, so that an unset value is not read as its default.
        /// </summary>
        private static NewRxRequest RxMap(V2023011SCRIPT.NewRxRequest ss)
        {
            // A null request is returned as null, and none of the nested mappers are called.
            if (ss == null)
            {
                // Early exit, with no partial NewRxRequest.
                return null;
            }
            // The target ProhibitRenewalRequest is filled from the source's ProhibitRefillRequest
            // flag-and-value pair. RequestExpirationDate and UrgencyIndicatorCode are read only
            // through their Specified flags. Note is mapped with RxMap, not RxMapMulti.
            // ReturnReceipt is always null.
            return new NewRxRequest()
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                DrugAdministrationRequest = RxMap(ss.DrugAdministrationRequest),
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                FillStatus = RxMap(ss.StatusType),
                FollowUpRequest = RxMap(ss.FollowUpRequest),
                MedicationDispensed = RxMap(ss.MedicationDispensed),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                MedicationRequested = RxMap(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Note = RxMap(ss.Note),
                Observation = RxMap(ss.Observation),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ProhibitRenewalRequest = RxMap(ss.ProhibitRefillRequestSpecified, ss.ProhibitRefillRequest),
                RequestedDates = RxMap(ss.RequestedDates),
                RequestExpirationDate = RxMap(ss.RequestExpirationDateSpecified, ss.RequestExpirationDate),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = null,
                Supervisor = RxMap(ss.Supervisor),
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode)
            };
        }
        /// <summary>
        /// Maps a denied response. Unlike the history response, Response here goes through plain
        /// RxMap rather than RxMapSingle.
        /// </summary>
        private static NewRxResponseDenied RxMap(V2023011SCRIPT.NewRxResponseDenied ss)
        {
            // A null denial maps to null.
            if (ss == null)
            {
                // Early exit before any field is read.
                return null;
            }
            // This object is smaller than NewRxRequest. It carries FollowUpPrescriber and
            // MedicationRequested but no dispensed or prescribed medication. ReturnReceipt is
            // always null, and UrgencyIndicatorCode is only mapped when its Specified flag allows
            // it.
            return new NewRxResponseDenied()
            {
                Extension = RxMap(ss.Extension),
                Facility = RxMap(ss.Facility),
                FollowUpPrescriber = RxMap(ss.FollowUpPrescriber),
                MedicationRequested = RxMap(ss.MedicationRequested),
                Note = RxMap(ss.Note),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                ReturnReceipt = null,
                UrgencyIndicatorCode = RxMap(ss.UrgencyIndicatorCodeSpecified, ss.UrgencyIndicatorCode),
                Response = RxMap(ss.Response)
            };
        }

    }

}
