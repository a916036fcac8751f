/*
 * Converts three NCPDP SCRIPT medication element types into the single internal RxMedication
 * model: a dispensed medication from a fill, a prescribed medication for a fill, and a drug
 * administration medication. It also gathers written, last-fill, delivered and other dates into
 * one RxDateTime array. Each converter returns null for null input, builds a new RxMedication, and
 * assigns every property in the same alphabetical order, delegating nested elements to other RxMap
 * and RxMapMulti overloads. Properties with no counterpart in the source type are set to default
 * explicitly. Optional coded values travel with their Specified flag so the helper can tell an
 * absent value from a set one.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T:RxMessageBody
    {
        /// <summary>
        /// Maps a dispensed medication from a fill. Unlike the other two converters, it fills
        /// DispensedPackageMethod, NumberOfPackagesDispensed, RxBarCode and WarningLabels, and
        /// takes LotNumber through the single-value RxMap. NumberOfPackagesToBeDispensed,
        /// InjuryRelated and the administration-only fields stay default.
        /// </summary>
        static RxMedication RxMap(RxFillDispensedMedication ss)
        {

            if (ss == null) { return null; }
            RxMedication cc = new RxMedication();
            // Product.Item is polymorphic, so CompoundInformation is set only when its runtime
            // type is Compound. A null Product or a coded drug item leaves it null.
            cc.CompoundInformation = ss.Product?.Item is Compound ? RxMap((Compound)ss.Product.Item) : default;
            cc.CurrentTreatmentCycle = default;
            // Written, last-fill and other dates are merged into one array by the three-argument
            // date helper below. The result is null when none of them is present.
            cc.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            cc.DaysSupply = RxMapMulti(ss.DaysSupply);
            cc.DeliveryLocation = default;
            cc.DeliveryRequest = default;
            cc.DiabeticSupply = default;
            cc.Diagnosis = RxMap(ss.Diagnosis);
            // The same Sig element feeds both Directions here and the Sig property later, so
            // changing how Sig is read affects both.
            cc.Directions = RxMapDirectionsFromSig(ss.Sig);
            // The Specified flag is passed with the value because an unset optional field still
            // carries its type's default value, and the helper needs the flag to tell absent from
            // set.
            cc.DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod);
            cc.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            // The drug is chosen by the runtime type of Product.Item: DrugCodedProductOptional is
            // tested first, then NonDrugCoded. Any other item, for example a Compound, leaves
            // DrugCoded null, and CompoundInformation carries the product instead.
            cc.DrugCoded = ss.Product?.Item is DrugCodedProductOptional ? RxMapMulti((DrugCodedProductOptional)ss.Product.Item) : ss.Product?.Item is NonDrugCoded ? RxMapMulti((NonDrugCoded)ss.Product.Item) : default;
            cc.DrugCoverageStatusCode = default;
            cc.DrugDescription = RxMap(ss.DrugDescription);
            cc.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            cc.Extension = RxMap(ss.Extension);
            cc.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
            cc.FlavoringRequested = default;
            cc.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            cc.HistorySource = RxMapMulti(ss.HistorySource);
            cc.InjuryRelated = default;
            cc.IVAdministration = default;
            cc.LotNumber = RxMap(ss.LotNumber);
            cc.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            cc.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            cc.Note = RxMapMulti(ss.Note);
            cc.NumberOfCyclesPlanned = default;
            cc.NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed);
            cc.NumberOfPackagesToBeDispensed = default;
            cc.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            cc.NumberOfRefillsQualifier = default;
            cc.OfficeOfPharmacyAffairsID = default;
            cc.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            cc.PADaysSupplyDosePerDay = default;
            cc.Patient = default;
            cc.PatientCodifiedNote = default;
            // The cast to OptionalPharmacy selects which RxMapMulti overload receives the
            // pharmacy.
            cc.Pharmacy = RxMapMulti((OptionalPharmacy)ss.Pharmacy);
            cc.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            cc.PlaceOfServiceNonSelfAdministeredProduct = default;
            cc.Prescriber = RxMapMulti(ss.Prescriber);
            cc.PrescriberCheckedREMS = default;
            cc.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // The qualifier is set to this fixed text even when PriorAuthorizationNumber maps to
            // null, so it is not a signal that a number exists.
            cc.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            cc.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            cc.ProcedureCodes = RxMap(ss.ProcedureCodes);
            cc.ProphylacticOrEpisodic = default;
            cc.ProviderExplicitAuthorizationToAdminister = default;
            cc.Quantity = RxMapMulti(ss.Quantity);
            cc.ReasonForSubstitutionCodeUsed = default;
            cc.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            cc.REMSAuthorizationNumber = default;
            cc.REMSPatientRiskCategory = default;
            cc.REMSReproductivePotential = default;
            cc.RxBarCode = RxMap(ss.RxBarCode);
            cc.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
            cc.Service = default;
            cc.Sig = RxMapMulti(ss.Sig);
            cc.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            cc.Substitutions = RxMap(ss.Substitutions);
            // Substitutions is read with null propagation, so a missing Substitutions element
            // hands null for both the flag and the value to the helper instead of throwing.
            cc.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            // The substitution extension is lifted into its own property, separate from the
            // medication-level Extension mapped above.
            cc.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);

            cc.TimeZone = default;
            cc.Titration = default;
            cc.TreatmentIndicator = default;
            cc.TypeOfDose = default;
            cc.WarningLabels =RxMap( ss.WarningLabel);
            cc.Wound = default;
            return cc;
        }
        /// <summary>
        /// Maps a prescribed medication for a fill. It additionally fills InjuryRelated,
        /// NumberOfPackagesToBeDispensed, OfficeOfPharmacyAffairsID, PatientCodifiedNote,
        /// PlaceOfServiceNonSelfAdministeredProduct, ProviderExplicitAuthorizationToAdminister,
        /// ReasonForSubstitutionCodeUsed and TypeOfDose. The dispense-only fields
        /// DispensedPackageMethod, NumberOfPackagesDispensed, RxBarCode and WarningLabels stay
        /// default.
        /// </summary>
        static RxMedication RxMap(PrescribedMedicationForRxFill ss)
        {
            if (ss == null) { return null; }
            RxMedication cc = new RxMedication();
            // The same type test as the other converters: only a Compound item produces
            // CompoundInformation.
            cc.CompoundInformation = ss.Product?.Item is Compound ? RxMap((Compound)ss.Product.Item) : default;
            cc.CurrentTreatmentCycle = default;
            cc.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            cc.DaysSupply = RxMapMulti(ss.DaysSupply);
            cc.DeliveryLocation = default;
            cc.DeliveryRequest = default;
            cc.DiabeticSupply = default;
            cc.Diagnosis = RxMap(ss.Diagnosis);
            cc.Directions = RxMapDirectionsFromSig(ss.Sig);
            cc.DispensedPackageMethod = default;
            cc.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            // The DrugCoded choice is identical across all three converters, so a new product item
            // type must be added to each of them.
            cc.DrugCoded = ss.Product?.Item is DrugCodedProductOptional ? RxMapMulti((DrugCodedProductOptional)ss.Product.Item) : ss.Product?.Item is NonDrugCoded ? RxMapMulti((NonDrugCoded)ss.Product.Item) : default;
            cc.DrugCoverageStatusCode = default;
            cc.DrugDescription = RxMap(ss.DrugDescription);
            cc.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            cc.Extension = RxMap(ss.Extension);
            cc.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
            cc.FlavoringRequested = default;
            cc.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            cc.HistorySource = RxMapMulti(ss.HistorySource);
            cc.InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated);
            cc.IVAdministration = default;
            // LotNumber goes through RxMapMulti here but through RxMap in the dispensed converter,
            // because the overload is picked by the source property's type.
            cc.LotNumber = RxMapMulti(ss.LotNumber);
            cc.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            cc.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            cc.Note = RxMapMulti(ss.Note);
            cc.NumberOfCyclesPlanned = default;
            cc.NumberOfPackagesDispensed = default;
            cc.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
            cc.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            cc.NumberOfRefillsQualifier = default;
            cc.OfficeOfPharmacyAffairsID = RxMapMulti(ss.OfficeOfPharmacyAffairsID);
            cc.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            cc.PADaysSupplyDosePerDay = default;
            cc.Patient = default;
            cc.PatientCodifiedNote = RxMap(ss.PatientCodifiedNote);
            cc.Pharmacy = RxMapMulti((OptionalPharmacy)ss.Pharmacy);
            cc.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            cc.PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct);
            cc.Prescriber = RxMapMulti(ss.Prescriber);
            cc.PrescriberCheckedREMS = default;
            cc.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // This is the same fixed qualifier as the other converters, assigned whether or not a
            // prior authorization number is present.
            cc.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            cc.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            cc.ProcedureCodes = RxMap(ss.ProcedureCodes);
            cc.ProphylacticOrEpisodic = default;
            cc.ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister);
            cc.Quantity = RxMapMulti(ss.Quantity);
            cc.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            cc.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            cc.REMSAuthorizationNumber = default;
            cc.REMSPatientRiskCategory = default;
            cc.REMSReproductivePotential = default;
            cc.RxBarCode = default;
            cc.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
            cc.Service = default;
            cc.Sig = RxMapMulti(ss.Sig);
            cc.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            cc.Substitutions = RxMap(ss.Substitutions);
            // Null propagation on Substitutions passes null to the helper when the element is
            // missing.
            cc.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            cc.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);

            cc.TimeZone = default;
            cc.Titration = default;
            cc.TreatmentIndicator = default;
            cc.TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose);
            cc.WarningLabels = default;
            cc.Wound = default;
            return cc;
        }
        /// <summary>
        /// Maps a drug administration medication. It carries treatment-cycle and administration
        /// data: CurrentTreatmentCycle, IVAdministration, NumberOfCyclesPlanned,
        /// ProphylacticOrEpisodic, Service and TreatmentIndicator. Pharmacy, Prescriber, refill
        /// counts, history, lot and manufacturer fields stay default.
        /// </summary>
        static RxMedication RxMap(DrugAdministrationMedication ss)
        {
            if (ss == null) { return null; }
            RxMedication cc = new RxMedication();
            cc.CompoundInformation = ss.Product?.Item is Compound ? RxMap((Compound)ss.Product.Item) : default;
            cc.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
            cc.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            cc.DaysSupply = RxMapMulti(ss.DaysSupply);
            cc.DeliveryLocation = default;
            cc.DeliveryRequest = default;
            cc.DiabeticSupply = default;
            cc.Diagnosis = RxMap(ss.Diagnosis);
            cc.Directions = RxMapDirectionsFromSig(ss.Sig);
            cc.DispensedPackageMethod = default;
            cc.DoNotFill = default;
            // Coded drug selection follows the same precedence as the fill converters.
            cc.DrugCoded = ss.Product?.Item is DrugCodedProductOptional ? RxMapMulti((DrugCodedProductOptional)ss.Product.Item) : ss.Product?.Item is NonDrugCoded ? RxMapMulti((NonDrugCoded)ss.Product.Item) : default;
            cc.DrugCoverageStatusCode = default;
            cc.DrugDescription = RxMap(ss.DrugDescription);
            cc.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            cc.Extension = RxMap(ss.Extension);
            cc.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
            cc.FlavoringRequested = default;
            cc.HistoryPrescriberOrderNumber = default;
            cc.HistorySource = default;
            cc.InjuryRelated = default;
            // IVAdministration is mapped only here, so the fill converters never populate it.
            cc.IVAdministration = RxMap(ss.IVAdministration);
            cc.LotNumber = default;
            cc.ManufacturerName = default;
            cc.NeedNoLaterThan = default;
            cc.Note = RxMapMulti(ss.Note);
            cc.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
            cc.NumberOfPackagesDispensed = default;
            cc.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
            cc.NumberOfRefills = default;
            cc.NumberOfRefillsQualifier = default;
            cc.OfficeOfPharmacyAffairsID = default;
            cc.OrderCaptureMethod = default;
            cc.PADaysSupplyDosePerDay = default;
            cc.Patient = default;
            cc.PatientCodifiedNote = default;
            cc.Pharmacy = default;
            cc.PharmacyRequestedRefills = default;
            cc.PlaceOfServiceNonSelfAdministeredProduct = default;
            cc.Prescriber = default;
            cc.PrescriberCheckedREMS = default;
            cc.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // The fixed qualifier is kept here too, so all three converters agree on this
            // property.
            cc.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            cc.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            cc.ProcedureCodes = RxMap(ss.ProcedureCodes);
            cc.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
            cc.ProviderExplicitAuthorizationToAdminister = default;
            cc.Quantity = RxMapMulti(ss.Quantity);
            cc.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            cc.RefillsRemaining = default;
            cc.REMSAuthorizationNumber = default;
            cc.REMSPatientRiskCategory = default;
            cc.REMSReproductivePotential = default;
            cc.RxBarCode = default;
            cc.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
            cc.Service = RxMap(ss.Service);
            cc.Sig = RxMapMulti(ss.Sig);
            cc.SplitScript = default;
            cc.Substitutions = RxMap(ss.Substitutions);
            // A missing Substitutions element yields null for both arguments.
            cc.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            cc.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);

            cc.TimeZone = default;
            cc.Titration = default;
            // TreatmentIndicator is read with its Specified flag, so an unset indicator maps
            // through the helper as absent.
            cc.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
            cc.TypeOfDose = default;
            cc.WarningLabels = default;
            cc.Wound = default;
            return cc;
        }
        /// <summary>
        /// Builds the date list in a fixed order: written date, then last fill, then each other
        /// medication date. For example, a written date plus two other dates gives three entries,
        /// the written date first.
        /// </summary>
        static RxMedication.RxDateTime[] RxMap(DateType LastFillDate, DateType WrittenDate, OtherMedicationDate[] OtherMedicationDates)
        {
            List<RxMedication.RxDateTime> rr = new List<RxMedication.RxDateTime>();

            if (WrittenDate != null)
            {
                rr.Add(RxMap(RxMedication.RxDateType.WrittenDate, WrittenDate));
            }
            if (LastFillDate != null)
            {
                rr.Add(RxMap(RxMedication.RxDateType.LastFillDate, LastFillDate));
            }
            if (OtherMedicationDates != null)
            {
                // The mapped other dates may come back null. The empty-array fallback is needed
                // because List.AddRange throws on a null collection.
                rr.AddRange(RxMap(OtherMedicationDates) ?? new RxMedication.RxDateTime[0]);
            }
            // An empty list is returned as null, so callers see no dates the same way as a missing
            // element.
            if (rr.Count == 0)
            {
                return null;
            }
            return rr.ToArray();
        }

        /// <summary>
        /// Array version that adds delivered-on dates. Entries are appended as all written dates,
        /// then last-fill, then delivered-on, then other dates. For example, two written dates and
        /// one delivered date give three entries, with the two written dates first.
        /// </summary>
        static RxMedication.RxDateTime[] RxMap(DateType[] LastFillDate, DateType[] WrittenDate, DateType[] DeliveredOnDate, OtherMedicationDate[] OtherMedicationDates)
        {
            List<RxMedication.RxDateTime> rr = new List<RxMedication.RxDateTime>();

            if (WrittenDate != null)
            {
                // Each typed array is converted by the (RxDateType, DateType[]) overload, and a
                // null result is replaced with an empty array before AddRange.
                rr.AddRange(RxMap(RxMedication.RxDateType.WrittenDate, WrittenDate) ?? new RxMedication.RxDateTime[0]);
            }
            if (LastFillDate != null)
            {
                rr.AddRange(RxMap(RxMedication.RxDateType.LastFillDate, LastFillDate) ?? new RxMedication.RxDateTime[0]);
            }
            if (DeliveredOnDate != null)
            {
                rr.AddRange(RxMap(RxMedication.RxDateType.DeliveredOnDate, DeliveredOnDate) ?? new RxMedication.RxDateTime[0]);
            }
            if (OtherMedicationDates != null)
            {
                rr.AddRange(RxMap(OtherMedicationDates) ?? new RxMedication.RxDateTime[0]);
            }
            // No dates of any kind gives null rather than an empty array, matching the
            // three-argument version.
            if (rr.Count == 0)
            {
                return null;
            }
            return rr.ToArray();
        }
    }
}
