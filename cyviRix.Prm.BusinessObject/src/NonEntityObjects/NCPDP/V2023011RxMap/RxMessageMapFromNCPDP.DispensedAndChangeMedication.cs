/*
 * Converts three NCPDP SCRIPT medication elements into the shared RxMedication model: the
 * dispensed medication from a refill request, the dispensed medication from a refill response, and
 * the prescribed medication from a change request. Each method returns null for a null source.
 * Otherwise it builds a new RxMedication and assigns every property, either through the class's
 * RxMap, RxMapMulti and RxMapDirectionsFromSig overloads or with an explicit null where nothing is
 * read from the source. Product.Item is type-tested to decide between compound and coded-drug
 * mapping. Optional scalar elements are passed together with their XML "Specified" flag, so the
 * helper can tell whether the element was present at all.
 */
using System;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region -- RefillRequestDispensedMedication --

        /// <summary>
        /// Maps a refill request's dispensed medication; the overload is picked by the parameter
        /// type. Returning null for a null source lets callers pass an optional element straight in
        /// without checking it first.
        /// </summary>
        static RxMedication RxMap(RefillRequestDispensedMedication ss)
        {
            if (ss == null)
            {
                return null;
            }

            var tt = new RxMedication();
            // If Product is null, ss.Product?.Item is null and the "is" test is false, so
            // CompoundInformation becomes null and no exception is thrown. Only a Compound item
            // fills this property.
            tt.CompoundInformation = ss.Product?.Item is Compound ? RxMap((Compound)ss.Product.Item) : null;
            tt.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
            // Three separate source dates (last fill, written, other) are merged into the single
            // DateTimes target.
            tt.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            tt.DaysSupply = RxMapMulti(ss.DaysSupply);
            // Null assignments in this method mean the property is not read from a
            // RefillRequestDispensedMedication at all. They do not mean an empty value was found
            // in the message.
            tt.DeliveryLocation = null;
            tt.DeliveryRequest = null;
            tt.DiabeticSupply = null;
            tt.Diagnosis = RxMap(ss.Diagnosis);
            // ss.Sig feeds two targets: the Directions derived here, and Sig itself, which is
            // mapped through RxMapMulti further down.
            tt.Directions = RxMapDirectionsFromSig(ss.Sig);
            tt.DispensedPackageMethod = null;
            // Two-argument calls pass the serializer's "Specified" flag with the value. When the
            // flag is false the element was absent, so the value's default (for example false or
            // the first enum member) is not real data.
            tt.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            // DrugCoded is chosen by item type. DrugCodedProductMandatory is tested first, then
            // NonDrugCoded, otherwise null. For example, a Compound item leaves DrugCoded null
            // while CompoundInformation is filled, and a DrugCodedProductMandatory item does the
            // reverse.
            tt.DrugCoded = ss.Product?.Item is DrugCodedProductMandatory ? RxMapMulti((DrugCodedProductMandatory)ss.Product.Item) :
                           ss.Product?.Item is NonDrugCoded ? RxMapMulti((NonDrugCoded)ss.Product.Item) : null;
            tt.DrugCoverageStatusCode = null;
            tt.DrugDescription = RxMap(ss.DrugDescription);
            // The source's singular DrugUseEvaluation feeds the plural DrugUseEvaluations target.
            tt.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            tt.Extension = RxMap(ss.Extension);
            tt.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
            tt.FlavoringRequested = null;
            tt.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            tt.HistorySource = RxMapMulti(ss.HistorySource);
            tt.InjuryRelated = null;
            tt.IVAdministration = RxMap(ss.IVAdministration);
            tt.LotNumber = RxMapMulti(ss.LotNumber);
            tt.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            tt.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            tt.Note = RxMapMulti(ss.Note);
            tt.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
            // Of the three mappers, only this one fills NumberOfPackagesDispensed; the refill
            // response and change mappers set it to null.
            tt.NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed);
            tt.NumberOfPackagesToBeDispensed = null;
            tt.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            tt.NumberOfRefillsQualifier = null;
            tt.OfficeOfPharmacyAffairsID = null;
            tt.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            tt.PADaysSupplyDosePerDay = null;
            tt.Patient = null;
            tt.PatientCodifiedNote = null;
            // The explicit cast to OptionalPharmacy selects which RxMapMulti overload handles the
            // pharmacy.
            tt.Pharmacy = RxMapMulti((OptionalPharmacy)ss.Pharmacy);
            tt.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            tt.PlaceOfServiceNonSelfAdministeredProduct = null;
            tt.Prescriber = RxMapMulti(ss.Prescriber);
            tt.PrescriberCheckedREMS = null;
            tt.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // The qualifier is a fixed string assigned even when PriorAuthorizationNumber maps to
            // null. A consumer therefore cannot use a non-null qualifier to detect that a number
            // is present.
            tt.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            tt.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            tt.ProcedureCodes = RxMap(ss.ProcedureCodes);
            tt.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
            tt.ProviderExplicitAuthorizationToAdminister = null;
            tt.Quantity = RxMapMulti(ss.Quantity);
            tt.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            tt.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            tt.REMSAuthorizationNumber = null;
            tt.REMSPatientRiskCategory = null;
            tt.REMSReproductivePotential = null;
            tt.RxBarCode = null;
            tt.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
            tt.Service = RxMap(ss.Service);
            tt.Sig = RxMapMulti(ss.Sig);
            tt.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            tt.Substitutions = RxMap(ss.Substitutions);
            // The null-conditional operator lifts the Specified flag to bool?. A missing
            // Substitutions passes null for both arguments instead of throwing.
            tt.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            // Substitutions' own Extension is kept separate from the medication-level Extension
            // mapped above.
            tt.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
            tt.TimeZone = null;
            // Titration is read here but set to null in the refill response mapper.
            tt.Titration = RxMap(ss.Titration);
            tt.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
            tt.TypeOfDose = null;
            tt.WarningLabels = null;
            tt.Wound = null;

            // A fresh RxMedication is allocated on every call, so results never share an instance
            // across calls.
            return tt;
        }

        #endregion

        #region -- RefillResponseDispensedMedication --

        /// <summary>
        /// Maps a refill response's dispensed medication. Apart from the source type, it matches
        /// the refill request mapper except that NumberOfPackagesDispensed and Titration are left
        /// null.
        /// </summary>
        static RxMedication RxMap(RefillResponseDispensedMedication ss)
        {
            if (ss == null)
            {
                return null;
            }

            var tt = new RxMedication();
            // Same Product.Item dispatch as the refill request mapper: Compound fills
            // CompoundInformation, coded items fill DrugCoded below.
            tt.CompoundInformation = ss.Product?.Item is Compound ? RxMap((Compound)ss.Product.Item) : null;
            tt.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
            tt.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            tt.DaysSupply = RxMapMulti(ss.DaysSupply);
            tt.DeliveryLocation = null;
            tt.DeliveryRequest = null;
            tt.DiabeticSupply = null;
            tt.Diagnosis = RxMap(ss.Diagnosis);
            // As in the request mapper, Sig is read twice, once for Directions here and once for
            // the Sig target.
            tt.Directions = RxMapDirectionsFromSig(ss.Sig);
            tt.DispensedPackageMethod = null;
            tt.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            tt.DrugCoded = ss.Product?.Item is DrugCodedProductMandatory ? RxMapMulti((DrugCodedProductMandatory)ss.Product.Item) :
                           ss.Product?.Item is NonDrugCoded ? RxMapMulti((NonDrugCoded)ss.Product.Item) : null;
            tt.DrugCoverageStatusCode = null;
            tt.DrugDescription = RxMap(ss.DrugDescription);
            tt.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            tt.Extension = RxMap(ss.Extension);
            tt.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
            tt.FlavoringRequested = null;
            tt.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            tt.HistorySource = RxMapMulti(ss.HistorySource);
            tt.InjuryRelated = null;
            tt.IVAdministration = RxMap(ss.IVAdministration);
            tt.LotNumber = RxMapMulti(ss.LotNumber);
            tt.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            tt.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            tt.Note = RxMapMulti(ss.Note);
            tt.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
            // Unlike the refill request mapper, the package count is not carried over from this
            // source type.
            tt.NumberOfPackagesDispensed = null;
            tt.NumberOfPackagesToBeDispensed = null;
            tt.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            tt.NumberOfRefillsQualifier = null;
            tt.OfficeOfPharmacyAffairsID = null;
            tt.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            tt.PADaysSupplyDosePerDay = null;
            tt.Patient = null;
            tt.PatientCodifiedNote = null;
            tt.Pharmacy = RxMapMulti((OptionalPharmacy)ss.Pharmacy);
            tt.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            tt.PlaceOfServiceNonSelfAdministeredProduct = null;
            tt.Prescriber = RxMapMulti(ss.Prescriber);
            tt.PrescriberCheckedREMS = null;
            tt.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // Fixed qualifier again, assigned regardless of whether a prior authorization number
            // exists.
            tt.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            tt.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            tt.ProcedureCodes = RxMap(ss.ProcedureCodes);
            tt.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
            tt.ProviderExplicitAuthorizationToAdminister = null;
            tt.Quantity = RxMapMulti(ss.Quantity);
            tt.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            tt.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            tt.REMSAuthorizationNumber = null;
            tt.REMSPatientRiskCategory = null;
            tt.REMSReproductivePotential = null;
            tt.RxBarCode = null;
            tt.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
            tt.Service = RxMap(ss.Service);
            tt.Sig = RxMapMulti(ss.Sig);
            tt.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            tt.Substitutions = RxMap(ss.Substitutions);
            // Null-safe read of the substitution indicator; an absent Substitutions yields null
            // flag and value.
            tt.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            tt.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
            tt.TimeZone = null;
            // Titration is not read for refill responses, although the request and change mappers
            // fill it.
            tt.Titration = null;
            tt.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
            tt.TypeOfDose = null;
            tt.WarningLabels = null;
            tt.Wound = null;

            // The returned object is new and populated only from ss, with no state kept between
            // calls.
            return tt;
        }

        #endregion

        #region -- RxChangePrescribedMedication --

        /// <summary>
        /// Maps the prescribed medication of a change request. It fills more properties than the
        /// two dispensed mappers, including delivery, flavoring, injury, REMS, dose type, wound and
        /// several administration fields. NumberOfPackagesDispensed stays null, and
        /// NumberOfPackagesToBeDispensed is filled instead.
        /// </summary>
        static RxMedication RxMap(RxChangePrescribedMedication ss)
        {
            if (ss == null)
            {
                return null;
            }

            var rxMedication = new RxMedication();
            // Same Compound check as the other mappers; a null Product yields null here without an
            // exception.
            rxMedication.CompoundInformation = ss.Product?.Item is Compound ? RxMap((Compound)ss.Product.Item) : null;
            rxMedication.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
            rxMedication.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            rxMedication.DaysSupply = RxMapMulti(ss.DaysSupply);
            // DeliveryLocation and DeliveryRequest are read with their Specified flags here, while
            // both dispensed mappers set them to null.
            rxMedication.DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation);
            rxMedication.DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest);
            rxMedication.DiabeticSupply = null;
            rxMedication.Diagnosis = RxMap(ss.Diagnosis);
            rxMedication.Directions = RxMapDirectionsFromSig(ss.Sig);
            rxMedication.DispensedPackageMethod = null;
            rxMedication.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            // Coded product dispatch: DrugCodedProductMandatory, then NonDrugCoded, else DrugCoded
            // stays null.
            rxMedication.DrugCoded = ss.Product?.Item is DrugCodedProductMandatory ? RxMapMulti((DrugCodedProductMandatory)ss.Product.Item) :
                                     ss.Product?.Item is NonDrugCoded ? RxMapMulti((NonDrugCoded)ss.Product.Item) : null;
            rxMedication.DrugCoverageStatusCode = null;
            rxMedication.DrugDescription = RxMap(ss.DrugDescription);
            rxMedication.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            rxMedication.Extension = RxMap(ss.Extension);
            rxMedication.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
            // FlavoringRequested and InjuryRelated (below) are optional flagged values that only
            // the change mapper reads.
            rxMedication.FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested);
            rxMedication.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            rxMedication.HistorySource = RxMapMulti(ss.HistorySource);
            rxMedication.InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated);
            rxMedication.IVAdministration = RxMap(ss.IVAdministration);
            rxMedication.LotNumber = RxMapMulti(ss.LotNumber);
            rxMedication.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            rxMedication.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            rxMedication.Note = RxMapMulti(ss.Note);
            rxMedication.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
            // A change request carries packages to be dispensed, not packages dispensed, so only
            // the next property is filled from the source.
            rxMedication.NumberOfPackagesDispensed = null;
            rxMedication.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
            rxMedication.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            rxMedication.NumberOfRefillsQualifier = null;
            rxMedication.OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID);
            rxMedication.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            rxMedication.PADaysSupplyDosePerDay = null;
            rxMedication.Patient = null;
            // PatientCodifiedNote, PlaceOfServiceNonSelfAdministeredProduct and
            // OfficeOfPharmacyAffairsID are filled only in this mapper.
            rxMedication.PatientCodifiedNote = RxMap(ss.PatientCodifiedNote);
            rxMedication.Pharmacy = RxMapMulti((OptionalPharmacy)ss.Pharmacy);
            rxMedication.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            rxMedication.PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct);
            rxMedication.Prescriber = RxMapMulti(ss.Prescriber);
            // REMS-related fields are read with Specified flags where the source pairs them,
            // except REMSAuthorizationNumber, which uses the single-argument RxMap below.
            rxMedication.PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS);
            rxMedication.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // Same fixed qualifier as the dispensed mappers, independent of whether the number is
            // present.
            rxMedication.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            rxMedication.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            rxMedication.ProcedureCodes = RxMap(ss.ProcedureCodes);
            rxMedication.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
            rxMedication.ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister);
            rxMedication.Quantity = RxMapMulti(ss.Quantity);
            rxMedication.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            rxMedication.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            rxMedication.REMSAuthorizationNumber =  RxMap( ss.REMSAuthorizationNumber );
            rxMedication.REMSPatientRiskCategory = null;
            rxMedication.REMSReproductivePotential = RxMap(ss.REMSReproductivePotentialSpecified, ss.REMSReproductivePotential);
            rxMedication.RxBarCode = null;
            // Unlike the dispensed mappers, which call RxMapMulti with RxFillIndicatorSpecified,
            // this uses a single-argument RxMap. The overload is resolved from the type of
            // ss.RxFillIndicator, so changes to fill-indicator mapping must be made there as well.
            rxMedication.RxFillIndicator = RxMap( ss.RxFillIndicator );
            rxMedication.Service = RxMap(ss.Service);
            rxMedication.Sig = RxMapMulti(ss.Sig);
            rxMedication.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            rxMedication.Substitutions = RxMap(ss.Substitutions);
            // Null-conditional access again lifts the Specified flag to bool?, so a missing
            // Substitutions passes nulls.
            rxMedication.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            rxMedication.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
            rxMedication.TimeZone = null;
            rxMedication.Titration = RxMap(ss.Titration);
            rxMedication.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
            // TypeOfDose is read only by this mapper and depends on its Specified flag.
            rxMedication.TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose);
            rxMedication.WarningLabels = null;
            // Wound is mapped only for change requests; the dispensed mappers leave it null.
            rxMedication.Wound = RxMap(ss.Wound);

            // Returns the newly built instance; a null source already returned null at the top of
            // the method.
            return rxMedication;
        }

        #endregion
    }
}
