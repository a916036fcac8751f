/*
 * Converts four kinds of parsed SCRIPT medication elements into the shared RxMedication object.
 * The four kinds are the cancel-request prescribed medication, Medication, MedicationAbstract and
 * the change-request prescribed medication. Each overload is a pure static function: it returns
 * null for a null input, otherwise builds one RxMedication in a single object initializer. Every
 * property is handed to another RxMap-family overload of this partial class, picked by the
 * compiler from the argument types. Optional elements are passed as a pair, the *Specified flag
 * first and the value second, so the helper receives both. NumberOfRefillsQualifier and
 * PriorAuthorizationQualifier are set to null in all four overloads.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Maps a cancel-request prescribed medication. Every RxMedication property except the two
        /// qualifiers is filled from the element of the same meaning. The Sig element feeds two
        /// properties: RxMapDirectionsFromSig derives Directions from it, and a separate RxMap call
        /// copies it into Sig. Both calls receive the same ss.Sig reference, so neither depends on
        /// the other having run.
        /// </summary>
        private static RxMedication RxMap(PrescribedMedicationForCancelRx ss)
        {
            // A null source yields a null RxMedication rather than an empty one. Because of this
            // early return, none of the property mappings below are ever evaluated with a null ss,
            // so they can dereference it freely.
            if (ss == null) return null;

            // The initializer runs top to bottom, each right-hand side calling an overload
            // resolved at compile time from the argument's static type. DateTimes gets four dates
            // bound by position: DateRecertified, LastFillDate, OtherMedicationDate, WrittenDate.
            // Keep that order identical across the overloads in this file, or the same date lands
            // in a different slot depending on the message type. PriorAuthorization goes through
            // RxMapSingle rather than RxMap, and its result fills only PriorAuthorizationNumber.
            return new RxMedication
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate),
                DaysSupply = RxMap(ss.DaysSupply),
                DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation),
                DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest),
                DiabeticSupply = RxMap(ss.DiabeticSupply),
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMapDirectionsFromSig(ss.Sig),
                DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                DoNotFill = RxMap(ss.DoNotFill),
                DrugCoded = RxMap(ss.DrugCoded),
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested),
                HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                HistorySource = RxMap(ss.HistorySource),
                InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                IVAdministration = RxMap(ss.IVAdministration),
                LotNumber = RxMap(ss.LotNumber),
                ManufacturerName = RxMap(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMap(ss.Note),
                NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                NumberOfRefills = RxMap(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID),
                OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                Patient = RxMap(ss.Patient),
                PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                Pharmacy = RxMap(ss.Pharmacy),
                PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                Prescriber = RxMap(ss.Prescriber),
                PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS),
                PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMap(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMap(ss.RefillsRemaining),
                REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                RxFillIndicator = RxMap(ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMap(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = RxMap(ss.TimeZone),
                Titration = RxMap(ss.Titration),
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                WarningLabels = RxMap(ss.WarningLabel),
                Wound = RxMap(ss.Wound),
            };
        }
        /// <summary>
        /// Maps the generic Medication element, which fills far fewer properties than the other
        /// three overloads. DeliveryLocation, DeliveryRequest, DispensedPackageMethod,
        /// FlavoringRequested, both package counts, OfficeOfPharmacyAffairsID,
        /// PADaysSupplyDosePerDay, Patient, PrescriberCheckedREMS,
        /// ProviderExplicitAuthorizationToAdminister, both REMS fields, Titration, WarningLabels
        /// and Wound are set to null explicitly. A caller that reads these from a Medication-based
        /// message therefore always sees null, whatever the incoming element held.
        /// </summary>
        private static RxMedication RxMap(Medication ss)
        {
            // Same null contract as the other overloads: no input, no RxMedication, and no
            // sub-mapping is attempted.
            if (ss == null) return null;
            // DateTimes differs here in two ways. The first argument is a null cast to DateType,
            // because a bare null literal gives the compiler no type to choose an overload by. The
            // cast fixes the DateType-typed overload and leaves the DateRecertified position
            // empty. A fifth argument, DeliveredOnDate, follows WrittenDate, so this call binds to
            // a five-argument form rather than the four-argument one the other overloads use.
            // RxFillIndicator goes through RxMapMulti with its Specified flag, unlike the plain
            // RxMap used elsewhere.
            RxMedication vRet = new RxMedication
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap((DateType)null, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, ss.DeliveredOnDate),
                DaysSupply = RxMap(ss.DaysSupply),
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = RxMap(ss.DiabeticSupply),
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMapDirectionsFromSig(ss.Sig),
                DispensedPackageMethod = null,
                DoNotFill = RxMap(ss.DoNotFill),
                DrugCoded = RxMap(ss.DrugCoded),
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                HistorySource = RxMap(ss.HistorySource),
                InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                IVAdministration = RxMap(ss.IVAdministration),
                LotNumber = RxMap(ss.LotNumber),
                ManufacturerName = RxMap(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMap(ss.Note),
                NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = RxMap(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = null,
                Patient = null,
                PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                Pharmacy = RxMap(ss.Pharmacy),
                PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                Prescriber = RxMap(ss.Prescriber),
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = RxMap(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMap(ss.RefillsRemaining),
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMap(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = RxMap(ss.TimeZone),
                Titration = null,
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                WarningLabels = null,
                Wound = null,
            };
            // The result is built into a local before returning. Behaviour is the same as
            // returning the initializer directly, and the local gives a spot to adjust vRet before
            // it leaves the method.
            return vRet;
        }
        /// <summary>
        /// Maps a MedicationAbstract. The body is property-for-property the same as the
        /// cancel-request overload above and the change-request overload below: same sources, same
        /// helpers, same two null qualifiers. When adding or changing a mapped RxMedication
        /// property, apply it to all three so that the message types stay consistent.
        /// </summary>
        private static RxMedication RxMap(MedicationAbstract ss)
        {
            // Null in, null out; the initializer below only runs for a real element.
            if (ss == null) return null;

            // Unlike the Medication overload, this one maps Patient, the delivery fields, the REMS
            // fields, Titration, WarningLabel and Wound from the element. It passes four dates to
            // DateTimes, starting with the element's own DateRecertified rather than a typed null.
            return new RxMedication
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate),
                DaysSupply = RxMap(ss.DaysSupply),
                DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation),
                DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest),
                DiabeticSupply = RxMap(ss.DiabeticSupply),
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMapDirectionsFromSig(ss.Sig),
                DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                DoNotFill = RxMap(ss.DoNotFill),
                DrugCoded = RxMap(ss.DrugCoded),
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested),
                HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                HistorySource = RxMap(ss.HistorySource),
                InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                IVAdministration = RxMap(ss.IVAdministration),
                LotNumber = RxMap(ss.LotNumber),
                ManufacturerName = RxMap(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMap(ss.Note),
                NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                NumberOfRefills = RxMap(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID),
                OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                Patient = RxMap(ss.Patient),
                PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                Pharmacy = RxMap(ss.Pharmacy),
                PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                Prescriber = RxMap(ss.Prescriber),
                PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS),
                PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMap(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMap(ss.RefillsRemaining),
                REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                RxFillIndicator = RxMap(ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMap(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = RxMap(ss.TimeZone),
                Titration = RxMap(ss.Titration),
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                WarningLabels = RxMap(ss.WarningLabel),
                Wound = RxMap(ss.Wound),
            };
        }
        /// <summary>
        /// Maps the prescribed medication of a change request into RxMedication using the same full
        /// property set as the cancel-request and MedicationAbstract overloads. A change request
        /// and a cancel request for the same drug therefore produce RxMedication objects with the
        /// same populated properties. Only the two qualifier properties are left null.
        /// </summary>
        private static RxMedication RxMap(RxChangePrescribedMedication ss)
        {
            // Returning null here, before any sub-mapping, means a missing prescribed medication
            // leaves the caller's medication property null instead of holding an empty object.
            if (ss == null) return null;

            // Each flagged element is mapped through a two-argument RxMap with the flag first.
            // This covers DeliveryLocation, DeliveryRequest, DispensedPackageMethod,
            // FlavoringRequested, InjuryRelated, PrescriberCheckedREMS, ProphylacticOrEpisodic,
            // ProviderExplicitAuthorizationToAdminister, ReasonForSubstitutionCodeUsed,
            // SplitScript, Substitutions and TreatmentIndicator. For these, the helper receives
            // whether the value was marked present as well as the value itself. The other elements
            // are mapped from the value alone.
            return new RxMedication
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate),
                DaysSupply = RxMap(ss.DaysSupply),
                DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation),
                DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest),
                DiabeticSupply = RxMap(ss.DiabeticSupply),
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMapDirectionsFromSig(ss.Sig),
                DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                DoNotFill = RxMap(ss.DoNotFill),
                DrugCoded = RxMap(ss.DrugCoded),
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested),
                HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                HistorySource = RxMap(ss.HistorySource),
                InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                IVAdministration = RxMap(ss.IVAdministration),
                LotNumber = RxMap(ss.LotNumber),
                ManufacturerName = RxMap(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMap(ss.Note),
                NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                NumberOfRefills = RxMap(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID),
                OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                Patient = RxMap(ss.Patient),
                PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                Pharmacy = RxMap(ss.Pharmacy),
                PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                Prescriber = RxMap(ss.Prescriber),
                PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS),
                PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMap(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMap(ss.RefillsRemaining),
                REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                RxFillIndicator = RxMap(ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMap(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = RxMap(ss.TimeZone),
                Titration = RxMap(ss.Titration),
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                WarningLabels = RxMap(ss.WarningLabel),
                Wound = RxMap(ss.Wound),
            };
        }
    }
}
