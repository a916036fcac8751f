/*
 * Converts three NCPDP SCRIPT medication element types into one shared RxMedication object: a new
 * prescription's prescribed medication, a refill response's replaced medication, and a prior
 * authorization or REMS prescribed medication. Each overload returns null for null input.
 * Otherwise it builds a new RxMedication and sets every property in the same order, either from
 * other RxMap and RxMapMulti overloads chosen by argument type or to an explicit null. The
 * overloads differ only in which properties they copy and which they force to null. That
 * difference follows the fields each source type carries.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using NDE = cyviRix.Prm.BusinessObject.NonEntityObjects;
using NBO = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region RxMap Medications

        #region prescribed
        /// <summary>
        /// Maps a prescribed medication from a new prescription. It copies the widest set of fields
        /// of the three overloads. It forces to null only the fields this source does not supply,
        /// such as dispensed package data, coverage status, patient, bar code, time zone and
        /// warning labels.
        /// </summary>
        static RxMedication RxMap(NewRxPrescribedMedication ss)
        {
            // A null source gives a null result rather than an empty RxMedication, so callers can
            // tell a missing medication element from one with no content.
            if (ss == null) return null;
            RxMedication dd = new RxMedication();
            // Product.Item holds only one of several product kinds. CompoundInformation is filled
            // only when that item is a Compound. For a drug-coded item this stays null, and
            // DrugCoded is filled instead.
            dd.CompoundInformation = (ss.Product?.Item is Compound) ? RxMap((Compound)ss.Product.Item) : null;
            dd.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
            // The last fill date, written date and other medication dates all go into one
            // DateTimes value, so each date lives in a single property of the result.
            dd.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            dd.DaysSupply = RxMapMulti(ss.DaysSupply);
            // Each flag-and-value pair passes the serializer's Specified flag, which records
            // whether the optional element was present. Both go to the helper, so the helper gets
            // presence as well as the value, which may be a default.
            dd.DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation);
            dd.DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest);
            dd.DiabeticSupply = RxMap(ss.DiabeticSupply);
            dd.Diagnosis = RxMap(ss.Diagnosis);
            dd.Directions = RxMapDirectionsFromSig(ss.Sig);
            dd.DispensedPackageMethod = null;
            dd.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            dd.DrugCoded = (ss.Product?.Item is DrugCodedProductMandatory) ? RxMapMulti((DrugCodedProductMandatory)ss.Product.Item) : (ss.Product?.Item is NonDrugCoded) ? RxMapMulti((NonDrugCoded)ss.Product.Item) : null;
            dd.DrugCoverageStatusCode = null;
            dd.DrugDescription = RxMap(ss.DrugDescription);
            dd.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            dd.Extension = RxMap(ss.Extension);
            dd.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
            dd.FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested);
            dd.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            dd.HistorySource = RxMapMulti(ss.HistorySource);
            dd.InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated);
            dd.IVAdministration = RxMap(ss.IVAdministration);
            dd.LotNumber = RxMapMulti(ss.LotNumber);
            dd.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            dd.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            dd.Note = RxMapMulti(ss.Note);
            dd.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
            dd.NumberOfPackagesDispensed = null;
            dd.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
            dd.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            dd.NumberOfRefillsQualifier = null;
            dd.OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID);
            dd.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            dd.PADaysSupplyDosePerDay = null;
            // Patient is set to null in all three overloads, so a mapped medication never carries
            // a patient.
            dd.Patient = null;
            dd.PatientCodifiedNote = RxMap(ss.PatientCodifiedNote);
            // The explicit cast to OptionalPharmacy decides at compile time which RxMapMulti
            // overload maps the pharmacy.
            dd.Pharmacy = RxMapMulti((OptionalPharmacy)ss.Pharmacy);
            dd.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            dd.PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct);
            dd.Prescriber = RxMapMulti(ss.Prescriber);
            dd.PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS);
            dd.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // The qualifier is a fixed string, set whether or not PriorAuthorizationNumber is
            // present in the source. A result with no authorization number still has this
            // qualifier.
            dd.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            dd.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            dd.ProcedureCodes = RxMap(ss.ProcedureCodes);
            dd.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
            dd.ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister);
            dd.Quantity = RxMapMulti(ss.Quantity);
            dd.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            dd.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            dd.REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber);
            dd.REMSPatientRiskCategory = null;
            dd.REMSReproductivePotential = RxMap(ss.REMSReproductivePotentialSpecified, ss.REMSReproductivePotential);
            dd.RxBarCode = null;
            dd.RxFillIndicator = RxMap(ss.RxFillIndicator);
            dd.Service = RxMap(ss.Service);
            dd.Sig = RxMapMulti(ss.Sig);
            dd.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            dd.Substitutions = RxMap(ss.Substitutions);
            dd.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            dd.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
            dd.TimeZone = null;
            dd.Titration = RxMap(ss.Titration);
            dd.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
            dd.TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose);
            dd.WarningLabels = null;
            dd.Wound = RxMap(ss.Wound);
            return dd;
        }


        #endregion
        #region Renewal
        /// <summary>
        /// Maps the replaced medication in a refill response. The sequence matches the prescribed
        /// overload line for line, with the same helper for each field. The only changes are that
        /// FlavoringRequested and InjuryRelated are forced to null here.
        /// </summary>
        static RxMedication RxMap(RefillResponseReplacedMedication ss)
        {
            // Same null rule as the other overloads: no source means no medication object.
            if (ss == null) return null;
            RxMedication dd = new RxMedication();
            dd.CompoundInformation = (ss.Product?.Item is Compound) ? RxMap((Compound)ss.Product.Item) : null;
            dd.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
            dd.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            dd.DaysSupply = RxMapMulti(ss.DaysSupply);
            dd.DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation);
            dd.DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest);
            dd.DiabeticSupply = RxMap(ss.DiabeticSupply);
            dd.Diagnosis = RxMap(ss.Diagnosis);
            dd.Directions = RxMapDirectionsFromSig(ss.Sig);
            dd.DispensedPackageMethod = null;
            dd.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            dd.DrugCoded = (ss.Product?.Item is DrugCodedProductMandatory) ? RxMapMulti((DrugCodedProductMandatory)ss.Product.Item) : (ss.Product?.Item is NonDrugCoded) ? RxMapMulti((NonDrugCoded)ss.Product.Item) : null;
            dd.DrugCoverageStatusCode = null;
            dd.DrugDescription = RxMap(ss.DrugDescription);
            dd.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            dd.Extension = RxMap(ss.Extension);
            dd.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
            // Flavoring is not copied for this source, so the result has null here even when a new
            // prescription for the same drug carried a value.
            dd.FlavoringRequested = null;
            dd.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            dd.HistorySource = RxMapMulti(ss.HistorySource);
            // Injury relation is likewise not copied from a refill response's replaced medication.
            dd.InjuryRelated = null;
            dd.IVAdministration = RxMap(ss.IVAdministration);
            dd.LotNumber = RxMapMulti(ss.LotNumber);
            dd.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            dd.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            dd.Note = RxMapMulti(ss.Note);
            dd.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
            dd.NumberOfPackagesDispensed = null;
            dd.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
            dd.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            dd.NumberOfRefillsQualifier = null;
            dd.OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID);
            dd.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            dd.PADaysSupplyDosePerDay = null;
            dd.Patient = null;
            dd.PatientCodifiedNote = RxMap(ss.PatientCodifiedNote);
            dd.Pharmacy = RxMapMulti((OptionalPharmacy)ss.Pharmacy);
            dd.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            dd.PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct);
            dd.Prescriber = RxMapMulti(ss.Prescriber);
            dd.PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS);
            dd.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            dd.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            dd.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            dd.ProcedureCodes = RxMap(ss.ProcedureCodes);
            dd.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
            dd.ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister);
            dd.Quantity = RxMapMulti(ss.Quantity);
            dd.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            dd.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            dd.REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber);
            dd.REMSPatientRiskCategory = null;
            dd.REMSReproductivePotential = RxMap(ss.REMSReproductivePotentialSpecified, ss.REMSReproductivePotential);
            dd.RxBarCode = null;
            dd.RxFillIndicator = RxMap(ss.RxFillIndicator);
            dd.Service = RxMap(ss.Service);
            dd.Sig = RxMapMulti(ss.Sig);
            dd.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            dd.Substitutions = RxMap(ss.Substitutions);
            dd.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            dd.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
            dd.TimeZone = null;
            dd.Titration = RxMap(ss.Titration);
            dd.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
            dd.TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose);
            dd.WarningLabels = null;
            dd.Wound = RxMap(ss.Wound);
            return dd;
        }

        #endregion
        #region PA and REMS
        /// <summary>
        /// Maps a prescribed medication from a prior authorization or REMS message. It copies fewer
        /// fields than the other two overloads. It is the only one that fills
        /// PADaysSupplyDosePerDay, and two fields go through different helpers.
        /// </summary>
        static RxMedication RxMap(PAandREMsPrescribedMedication ss)
        {
            // Null input returns null, matching the other two overloads.
            if (ss == null) return null;
            RxMedication dd = new RxMedication();
            dd.CompoundInformation = (ss.Product?.Item is Compound) ? RxMap((Compound)ss.Product.Item) : null;
            // Many clinical and delivery fields are set to null below, including the treatment
            // cycle, delivery, diabetic supply, IV administration, REMS fields, service, titration
            // and wound. Only the fields listed with a helper carry data.
            dd.CurrentTreatmentCycle = null;
            dd.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            dd.DaysSupply = RxMapMulti(ss.DaysSupply);
            dd.DeliveryLocation = null;
            dd.DeliveryRequest = null;
            dd.DiabeticSupply = null;
            dd.Diagnosis = RxMap(ss.Diagnosis);
            dd.Directions = RxMapDirectionsFromSig(ss.Sig);
            dd.DispensedPackageMethod = null;
            dd.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            dd.DrugCoded = (ss.Product?.Item is DrugCodedProductMandatory) ? RxMapMulti((DrugCodedProductMandatory)ss.Product.Item) : (ss.Product?.Item is NonDrugCoded) ? RxMapMulti((NonDrugCoded)ss.Product.Item) : null;
            dd.DrugCoverageStatusCode = null;
            dd.DrugDescription = RxMap(ss.DrugDescription);
            // DrugUseEvaluation goes through RxMapMulti here, unlike the RxMap call in the other
            // two overloads. The overload used depends on the source property's type in this
            // message.
            dd.DrugUseEvaluations = RxMapMulti(ss.DrugUseEvaluation);
            dd.Extension = RxMap(ss.Extension);
            dd.FacilitySpecificHoursOfAdministrationTiming = null;
            dd.FlavoringRequested = null;
            dd.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            dd.HistorySource = RxMapMulti(ss.HistorySource);
            dd.InjuryRelated = null;
            dd.IVAdministration = null;
            dd.LotNumber = RxMapMulti(ss.LotNumber);
            dd.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            dd.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            dd.Note = RxMapMulti(ss.Note);
            dd.NumberOfCyclesPlanned = null;
            dd.NumberOfPackagesDispensed = null;
            dd.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
            dd.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            dd.NumberOfRefillsQualifier = null;
            dd.OfficeOfPharmacyAffairsID = null;
            dd.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            // The days supply and dose per day value is mapped only in this overload. The other
            // two always leave it null.
            dd.PADaysSupplyDosePerDay = RxMapMulti(ss.PADaysSupplyDosePerDay);
            dd.Patient = null;
            dd.PatientCodifiedNote = null;
            dd.Pharmacy = RxMapMulti((OptionalPharmacy)ss.Pharmacy);
            dd.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            dd.PlaceOfServiceNonSelfAdministeredProduct = null;
            dd.Prescriber = RxMapMulti(ss.Prescriber);
            dd.PrescriberCheckedREMS = null;
            dd.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // The fixed qualifier string is set here too, the same as in the other overloads.
            dd.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            dd.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            dd.ProcedureCodes = RxMap(ss.ProcedureCodes);
            dd.ProphylacticOrEpisodic = null;
            dd.ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister);
            dd.Quantity = RxMapMulti(ss.Quantity);
            dd.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            dd.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            dd.REMSAuthorizationNumber = null;
            dd.REMSPatientRiskCategory = null;
            dd.REMSReproductivePotential = null;
            dd.RxBarCode = null;
            // RxFillIndicator here is a flag-and-value pair passed to RxMapMulti. The other
            // overloads pass a single value to RxMap, which shows the source field has a different
            // shape in this message.
            dd.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
            dd.Service = null;
            dd.Sig = RxMapMulti(ss.Sig);
            // SplitScript still uses its Specified flag, so an absent element is passed as absent
            // rather than as its default.
            dd.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            dd.Substitutions = RxMap(ss.Substitutions);
            // Substitution fields use the same null-conditional reads as the other overloads, so a
            // missing Substitutions gives null arguments instead of an exception.
            dd.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            dd.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
            dd.TimeZone = null;
            dd.Titration = null;
            dd.TreatmentIndicator = null;
            // TypeOfDose is one of the few optional clinical flags this overload still copies.
            // TreatmentIndicator just above it is forced to null.
            dd.TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose);
            dd.WarningLabels = null;
            dd.Wound = null;
            return dd;
        }

        #endregion

        #endregion
    }
}
