/*
 * Converts the medication elements of six incoming source types into the shared RxMedication
 * object, with one private static RxMap overload per source type. All six bodies are identical:
 * each returns null for a null argument, otherwise allocates a new RxMedication, copies a fixed
 * subset of fields and assigns null to every other property. Nested values such as dates, codes
 * and directions are handed to other RxMap overloads of this partial class, which the compiler
 * picks from each argument's static type. No state is shared between calls, and the methods can be
 * called in any order. Because the six bodies match, a change to one mapping rule has to be
 * repeated in all six to keep their outputs the same. The alias below binds the name RxMedication
 * to the type in the Script namespace, whatever else the imported namespaces contain.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    using System;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
    using RxMedication = Script.RxMedication;

    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Maps a RefillRequestPrescribedMedicationType to RxMedication. The type parameter T is
        /// not used in the body; it only appears in the qualified calls to the sibling RxMap
        /// overloads of the same generic class.
        /// </summary>
        private static RxMedication RxMap(RefillRequestPrescribedMedicationType ss)
        {
            // A missing source element yields null rather than an empty RxMedication, so callers
            // can tell an absent medication from a present one with no data.
            if (ss == null)
            {
                return null;
            }
            else
            {
                // A new object is allocated on every call, so results from separate calls never
                // share one RxMedication instance.
                RxMedication obj = new RxMedication();
                // Each explicit null assignment marks a property that this mapping leaves empty.
                // Only the properties read from ss carry data, so wiring in a new source field
                // means replacing one of these nulls.
                obj.CompoundInformation = null;
                obj.CurrentTreatmentCycle = null;
                // Passes seven source date fields to the eight-parameter RxMap overload by
                // position, with a literal null in the seventh slot. The argument order must match
                // that overload's parameters; two swapped arguments of the same type would move a
                // date into the wrong field without a compile error.
                obj.DateTimes = RxMessageMapFromNCPDP<T>.RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate);
                // Wrap-or-null rule, also used for Note and PriorAuthorizationStatus: a present
                // value becomes a one-element string array, and an absent one leaves the array
                // null. For example, DaysSupply null gives obj.DaysSupply == null, while a present
                // DaysSupply gives an array of length 1.
                obj.DaysSupply = (ss.DaysSupply != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DaysSupply) } : null);
                obj.DeliveryLocation = null;
                obj.DeliveryRequest = null;
                obj.DiabeticSupply = null;
                // Diagnosis and Directions are passed on with no local guard, so the result for a
                // null source depends on the overload chosen for that argument type.
                obj.Diagnosis = RxMessageMapFromNCPDP<T>.RxMap(ss.Diagnosis);
                obj.Directions = RxMessageMapFromNCPDP<T>.RxMap(ss.Directions);
                obj.DispensedPackageMethod = null;
                obj.DoNotFill = null;
                // DrugCoded follows the same wrap-or-null rule with an RxMedication.RxDrugCoded
                // element, so at most one coded drug is produced per medication.
                obj.DrugCoded = (ss.DrugCoded != null ? new RxMedication.RxDrugCoded[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoded) } : null);
                obj.DrugCoverageStatusCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoverageStatusCode);
                obj.DrugDescription = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugDescription);
                // The singular source DrugUseEvaluation fills the plural target
                // DrugUseEvaluations. The overload selected by the argument's type decides the
                // shape of the result.
                obj.DrugUseEvaluations = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugUseEvaluation);
                obj.FacilitySpecificHoursOfAdministrationTiming = null;
                obj.FlavoringRequested = null;
                obj.HistoryPrescriberOrderNumber = null;
                obj.HistorySource = null;
                obj.InjuryRelated = null;
                obj.IVAdministration = null;
                obj.LotNumber = null;
                obj.ManufacturerName = null;
                obj.NeedNoLaterThan = null;
                obj.Note = (ss.Note != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Note) } : null);
                obj.NumberOfCyclesPlanned = null;
                obj.NumberOfPackagesDispensed = null;
                obj.NumberOfPackagesToBeDispensed = null;
                // Unlike DaysSupply, this array is built unconditionally. When Refills is null,
                // the ?. operator passes null to RxMap, and NumberOfRefills becomes a one-element
                // array holding whatever that overload returns for null; it is never a null array.
                obj.NumberOfRefills = new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Value) };
                // The qualifier takes the same ?. path, so a missing Refills element reaches RxMap
                // as null instead of throwing NullReferenceException.
                obj.NumberOfRefillsQualifier = RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Qualifier);
                obj.OfficeOfPharmacyAffairsID = null;
                obj.OrderCaptureMethod = null;
                obj.PADaysSupplyDosePerDay = null;
                // Patient, Pharmacy and Prescriber stay null. This mapping fills only
                // medication-level data, not the parties of the message.
                obj.Patient = null;
                obj.PatientCodifiedNote = null;
                obj.Pharmacy = null;
                obj.PharmacyRequestedRefills = null;
                obj.PlaceOfServiceNonSelfAdministeredProduct = null;
                obj.Prescriber = null;
                obj.PrescriberCheckedREMS = null;
                // The ternary reads PriorAuthorization.Value only when the parent element exists.
                // Together with the next line, it makes the number and the qualifier both null
                // whenever PriorAuthorization is absent.
                obj.PriorAuthorizationNumber = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Value) : null);
                obj.PriorAuthorizationQualifier = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Qualifier) : null);
                obj.PriorAuthorizationStatus = (ss.PriorAuthorizationStatus != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorizationStatus) } : null);
                obj.ProphylacticOrEpisodic = null;
                obj.ProviderExplicitAuthorizationToAdminister = null;
                // Quantity is always a one-element RxCode array, even when ss.Quantity is null.
                // Reading Quantity[0] therefore never goes out of range, but the element is
                // whatever RxMap returns for a null input.
                obj.Quantity = new RxCode[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Quantity) };
                obj.ReasonForSubstitutionCodeUsed = null;
                obj.RefillsRemaining = null;
                obj.REMSAuthorizationNumber = null;
                obj.REMSPatientRiskCategory = null;
                obj.RxFillIndicator = null;
                obj.Service = null;
                // Sig is filled from StructuredSIG alone. The Directions value above goes to its
                // own property and is not merged into Sig.
                obj.Sig = RxMessageMapFromNCPDP<T>.RxMap(ss.StructuredSIG);
                obj.SplitScript = null;
                // Substitutions is delegated with no local null check, like Diagnosis.
                obj.Substitutions = RxMessageMapFromNCPDP<T>.RxMap(ss.Substitutions);
                obj.TimeZone = null;
                obj.Titration = null;
                obj.TreatmentIndicator = null;
                obj.WarningLabels = null;
                obj.Wound = null;
                return obj;
            }
        }
        /// <summary>
        /// Maps a RefillResponseDispensedMedicationType with the same rules as the request overload
        /// above. Only an argument whose static type is RefillResponseDispensedMedicationType binds
        /// to this method.
        /// </summary>
        private static RxMedication RxMap(RefillResponseDispensedMedicationType ss)
        {
            // Null in gives null out, matching the other five overloads.
            if (ss == null)
            {
                return null;
            }
            else
            {
                RxMedication obj = new RxMedication();
                obj.CompoundInformation = null;
                obj.CurrentTreatmentCycle = null;
                // The null in the seventh position is the same in all six overloads, so that slot
                // of DateTimes is never filled from any source type handled here.
                obj.DateTimes = RxMessageMapFromNCPDP<T>.RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate);
                obj.DaysSupply = (ss.DaysSupply != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DaysSupply) } : null);
                obj.DeliveryLocation = null;
                obj.DeliveryRequest = null;
                obj.DiabeticSupply = null;
                obj.Diagnosis = RxMessageMapFromNCPDP<T>.RxMap(ss.Diagnosis);
                obj.Directions = RxMessageMapFromNCPDP<T>.RxMap(ss.Directions);
                obj.DispensedPackageMethod = null;
                obj.DoNotFill = null;
                // The DrugCoded element is built only inside the true branch, so the RxDrugCoded
                // overload is never called with a null argument from here.
                obj.DrugCoded = (ss.DrugCoded != null ? new RxMedication.RxDrugCoded[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoded) } : null);
                obj.DrugCoverageStatusCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoverageStatusCode);
                obj.DrugDescription = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugDescription);
                obj.DrugUseEvaluations = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugUseEvaluation);
                obj.FacilitySpecificHoursOfAdministrationTiming = null;
                obj.FlavoringRequested = null;
                obj.HistoryPrescriberOrderNumber = null;
                obj.HistorySource = null;
                obj.InjuryRelated = null;
                obj.IVAdministration = null;
                obj.LotNumber = null;
                obj.ManufacturerName = null;
                obj.NeedNoLaterThan = null;
                obj.Note = (ss.Note != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Note) } : null);
                obj.NumberOfCyclesPlanned = null;
                obj.NumberOfPackagesDispensed = null;
                obj.NumberOfPackagesToBeDispensed = null;
                // Trace: with Refills present, the array is { RxMap(Refills.Value) }; with Refills
                // absent, it is { RxMap(null) }. The length is 1 either way.
                obj.NumberOfRefills = new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Value) };
                obj.NumberOfRefillsQualifier = RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Qualifier);
                obj.OfficeOfPharmacyAffairsID = null;
                obj.OrderCaptureMethod = null;
                obj.PADaysSupplyDosePerDay = null;
                obj.Patient = null;
                obj.PatientCodifiedNote = null;
                obj.Pharmacy = null;
                obj.PharmacyRequestedRefills = null;
                obj.PlaceOfServiceNonSelfAdministeredProduct = null;
                obj.Prescriber = null;
                obj.PrescriberCheckedREMS = null;
                // Both PriorAuthorization lines test the same condition. If one test is changed,
                // the other should change with it, or a number could appear without its qualifier.
                obj.PriorAuthorizationNumber = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Value) : null);
                obj.PriorAuthorizationQualifier = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Qualifier) : null);
                // Here a missing PriorAuthorizationStatus leaves the array null, unlike
                // NumberOfRefills, which always holds one element.
                obj.PriorAuthorizationStatus = (ss.PriorAuthorizationStatus != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorizationStatus) } : null);
                obj.ProphylacticOrEpisodic = null;
                obj.ProviderExplicitAuthorizationToAdminister = null;
                // Same always-wrapped Quantity rule as the first overload, so every overload gives
                // consumers an array of length 1.
                obj.Quantity = new RxCode[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Quantity) };
                obj.ReasonForSubstitutionCodeUsed = null;
                obj.RefillsRemaining = null;
                obj.REMSAuthorizationNumber = null;
                obj.REMSPatientRiskCategory = null;
                obj.RxFillIndicator = null;
                obj.Service = null;
                // StructuredSIG goes through its own RxMap overload into Sig; nothing else from
                // the source feeds Sig.
                obj.Sig = RxMessageMapFromNCPDP<T>.RxMap(ss.StructuredSIG);
                obj.SplitScript = null;
                obj.Substitutions = RxMessageMapFromNCPDP<T>.RxMap(ss.Substitutions);
                obj.TimeZone = null;
                obj.Titration = null;
                obj.TreatmentIndicator = null;
                obj.WarningLabels = null;
                obj.Wound = null;
                return obj;
            }
        }
        /// <summary>
        /// Maps a RefillResponsePrescribedMedicationType with the same field rules as the two
        /// overloads above, so requests and responses produce RxMedication objects of the same
        /// shape.
        /// </summary>
        private static RxMedication RxMap(RefillResponsePrescribedMedicationType ss)
        {
            // A null argument returns before any allocation.
            if (ss == null)
            {
                return null;
            }
            else
            {
                RxMedication obj = new RxMedication();
                obj.CompoundInformation = null;
                obj.CurrentTreatmentCycle = null;
                // Date arguments are read straight from ss. This call receives seven independent
                // values and does not check whether the dates are consistent with one another.
                obj.DateTimes = RxMessageMapFromNCPDP<T>.RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate);
                // DaysSupply becomes a one-element array only when present; a null source leaves
                // obj.DaysSupply null.
                obj.DaysSupply = (ss.DaysSupply != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DaysSupply) } : null);
                obj.DeliveryLocation = null;
                obj.DeliveryRequest = null;
                obj.DiabeticSupply = null;
                obj.Diagnosis = RxMessageMapFromNCPDP<T>.RxMap(ss.Diagnosis);
                obj.Directions = RxMessageMapFromNCPDP<T>.RxMap(ss.Directions);
                obj.DispensedPackageMethod = null;
                obj.DoNotFill = null;
                // RxMedication.RxDrugCoded is the nested element type that the DrugCoded array
                // expects.
                obj.DrugCoded = (ss.DrugCoded != null ? new RxMedication.RxDrugCoded[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoded) } : null);
                obj.DrugCoverageStatusCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoverageStatusCode);
                obj.DrugDescription = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugDescription);
                obj.DrugUseEvaluations = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugUseEvaluation);
                obj.FacilitySpecificHoursOfAdministrationTiming = null;
                obj.FlavoringRequested = null;
                obj.HistoryPrescriberOrderNumber = null;
                obj.HistorySource = null;
                obj.InjuryRelated = null;
                obj.IVAdministration = null;
                obj.LotNumber = null;
                obj.ManufacturerName = null;
                obj.NeedNoLaterThan = null;
                // Note is wrapped into at most one string, so the target array never has more than
                // one element from this mapping.
                obj.Note = (ss.Note != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Note) } : null);
                obj.NumberOfCyclesPlanned = null;
                obj.NumberOfPackagesDispensed = null;
                obj.NumberOfPackagesToBeDispensed = null;
                // NumberOfRefills is always non-null with exactly one element, even when the
                // source has no Refills data.
                obj.NumberOfRefills = new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Value) };
                obj.NumberOfRefillsQualifier = RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Qualifier);
                obj.OfficeOfPharmacyAffairsID = null;
                obj.OrderCaptureMethod = null;
                obj.PADaysSupplyDosePerDay = null;
                obj.Patient = null;
                obj.PatientCodifiedNote = null;
                obj.Pharmacy = null;
                obj.PharmacyRequestedRefills = null;
                obj.PlaceOfServiceNonSelfAdministeredProduct = null;
                obj.Prescriber = null;
                obj.PrescriberCheckedREMS = null;
                // PriorAuthorization.Value is dereferenced only after the null test, so a missing
                // element leaves the number null instead of throwing.
                obj.PriorAuthorizationNumber = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Value) : null);
                obj.PriorAuthorizationQualifier = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Qualifier) : null);
                obj.PriorAuthorizationStatus = (ss.PriorAuthorizationStatus != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorizationStatus) } : null);
                obj.ProphylacticOrEpisodic = null;
                obj.ProviderExplicitAuthorizationToAdminister = null;
                // The Quantity array always has length 1, independent of ss.Quantity.
                obj.Quantity = new RxCode[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Quantity) };
                obj.ReasonForSubstitutionCodeUsed = null;
                obj.RefillsRemaining = null;
                obj.REMSAuthorizationNumber = null;
                obj.REMSPatientRiskCategory = null;
                obj.RxFillIndicator = null;
                obj.Service = null;
                obj.Sig = RxMessageMapFromNCPDP<T>.RxMap(ss.StructuredSIG);
                obj.SplitScript = null;
                // Substitutions is passed straight through, so its null handling is that
                // overload's.
                obj.Substitutions = RxMessageMapFromNCPDP<T>.RxMap(ss.Substitutions);
                obj.TimeZone = null;
                obj.Titration = null;
                obj.TreatmentIndicator = null;
                obj.WarningLabels = null;
                obj.Wound = null;
                return obj;
            }
        }
        /// <summary>
        /// Maps an RxChangeDispensedMedicationType with the same rules. The change-message types
        /// get the same property coverage as the refill types.
        /// </summary>
        private static RxMedication RxMap(RxChangeDispensedMedicationType ss)
        {
            // A null argument yields null, so a change message without this element produces no
            // RxMedication here.
            if (ss == null)
            {
                return null;
            }
            else
            {
                RxMedication obj = new RxMedication();
                obj.CompoundInformation = null;
                obj.CurrentTreatmentCycle = null;
                // The same eight-argument date call, with null in the seventh slot; keep its
                // argument order in step with the other overloads.
                obj.DateTimes = RxMessageMapFromNCPDP<T>.RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate);
                // Wrap-or-null rule for DaysSupply: present gives length 1, absent gives a null
                // array.
                obj.DaysSupply = (ss.DaysSupply != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DaysSupply) } : null);
                obj.DeliveryLocation = null;
                obj.DeliveryRequest = null;
                obj.DiabeticSupply = null;
                obj.Diagnosis = RxMessageMapFromNCPDP<T>.RxMap(ss.Diagnosis);
                obj.Directions = RxMessageMapFromNCPDP<T>.RxMap(ss.Directions);
                obj.DispensedPackageMethod = null;
                obj.DoNotFill = null;
                // DrugCoded is guarded by the ternary, so a missing coded drug gives a null array
                // rather than an array holding null.
                obj.DrugCoded = (ss.DrugCoded != null ? new RxMedication.RxDrugCoded[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoded) } : null);
                obj.DrugCoverageStatusCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoverageStatusCode);
                obj.DrugDescription = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugDescription);
                obj.DrugUseEvaluations = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugUseEvaluation);
                obj.FacilitySpecificHoursOfAdministrationTiming = null;
                obj.FlavoringRequested = null;
                obj.HistoryPrescriberOrderNumber = null;
                obj.HistorySource = null;
                obj.InjuryRelated = null;
                obj.IVAdministration = null;
                obj.LotNumber = null;
                obj.ManufacturerName = null;
                obj.NeedNoLaterThan = null;
                // The Note array is null when the source note is absent, with no placeholder
                // element.
                obj.Note = (ss.Note != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Note) } : null);
                obj.NumberOfCyclesPlanned = null;
                obj.NumberOfPackagesDispensed = null;
                obj.NumberOfPackagesToBeDispensed = null;
                // The refill count is wrapped unconditionally; a missing Refills still yields a
                // one-element array whose entry comes from RxMap(null).
                obj.NumberOfRefills = new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Value) };
                obj.NumberOfRefillsQualifier = RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Qualifier);
                obj.OfficeOfPharmacyAffairsID = null;
                obj.OrderCaptureMethod = null;
                obj.PADaysSupplyDosePerDay = null;
                obj.Patient = null;
                obj.PatientCodifiedNote = null;
                obj.Pharmacy = null;
                obj.PharmacyRequestedRefills = null;
                obj.PlaceOfServiceNonSelfAdministeredProduct = null;
                obj.Prescriber = null;
                obj.PrescriberCheckedREMS = null;
                // The PriorAuthorization pair is null together or filled together, depending only
                // on whether ss.PriorAuthorization exists.
                obj.PriorAuthorizationNumber = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Value) : null);
                obj.PriorAuthorizationQualifier = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Qualifier) : null);
                obj.PriorAuthorizationStatus = (ss.PriorAuthorizationStatus != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorizationStatus) } : null);
                obj.ProphylacticOrEpisodic = null;
                obj.ProviderExplicitAuthorizationToAdminister = null;
                // Quantity is wrapped without a guard and always has one element.
                obj.Quantity = new RxCode[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Quantity) };
                obj.ReasonForSubstitutionCodeUsed = null;
                obj.RefillsRemaining = null;
                obj.REMSAuthorizationNumber = null;
                obj.REMSPatientRiskCategory = null;
                obj.RxFillIndicator = null;
                obj.Service = null;
                // Sig reads only StructuredSIG.
                obj.Sig = RxMessageMapFromNCPDP<T>.RxMap(ss.StructuredSIG);
                obj.SplitScript = null;
                obj.Substitutions = RxMessageMapFromNCPDP<T>.RxMap(ss.Substitutions);
                obj.TimeZone = null;
                obj.Titration = null;
                obj.TreatmentIndicator = null;
                obj.WarningLabels = null;
                obj.Wound = null;
                return obj;
            }
        }
        /// <summary>
        /// Maps an RxChangePrescribedMedicationType with the same rules. The body is identical to
        /// the dispensed variant above it, so the two types produce identically shaped results.
        /// </summary>
        private static RxMedication RxMap(RxChangePrescribedMedicationType ss)
        {
            // Early null return, as in every overload of this group.
            if (ss == null)
            {
                return null;
            }
            else
            {
                RxMedication obj = new RxMedication();
                obj.CompoundInformation = null;
                obj.CurrentTreatmentCycle = null;
                // The same fixed-position date mapping, with a null seventh argument.
                obj.DateTimes = RxMessageMapFromNCPDP<T>.RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate);
                obj.DaysSupply = (ss.DaysSupply != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DaysSupply) } : null);
                obj.DeliveryLocation = null;
                obj.DeliveryRequest = null;
                obj.DiabeticSupply = null;
                obj.Diagnosis = RxMessageMapFromNCPDP<T>.RxMap(ss.Diagnosis);
                obj.Directions = RxMessageMapFromNCPDP<T>.RxMap(ss.Directions);
                obj.DispensedPackageMethod = null;
                obj.DoNotFill = null;
                // At most one RxDrugCoded entry is created, and only when ss.DrugCoded is present.
                obj.DrugCoded = (ss.DrugCoded != null ? new RxMedication.RxDrugCoded[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoded) } : null);
                obj.DrugCoverageStatusCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoverageStatusCode);
                obj.DrugDescription = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugDescription);
                obj.DrugUseEvaluations = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugUseEvaluation);
                obj.FacilitySpecificHoursOfAdministrationTiming = null;
                obj.FlavoringRequested = null;
                obj.HistoryPrescriberOrderNumber = null;
                obj.HistorySource = null;
                obj.InjuryRelated = null;
                obj.IVAdministration = null;
                obj.LotNumber = null;
                obj.ManufacturerName = null;
                obj.NeedNoLaterThan = null;
                obj.Note = (ss.Note != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Note) } : null);
                obj.NumberOfCyclesPlanned = null;
                obj.NumberOfPackagesDispensed = null;
                obj.NumberOfPackagesToBeDispensed = null;
                // NumberOfRefills is never null and always has length 1.
                obj.NumberOfRefills = new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Value) };
                obj.NumberOfRefillsQualifier = RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Qualifier);
                obj.OfficeOfPharmacyAffairsID = null;
                obj.OrderCaptureMethod = null;
                obj.PADaysSupplyDosePerDay = null;
                obj.Patient = null;
                obj.PatientCodifiedNote = null;
                obj.Pharmacy = null;
                obj.PharmacyRequestedRefills = null;
                obj.PlaceOfServiceNonSelfAdministeredProduct = null;
                obj.Prescriber = null;
                obj.PrescriberCheckedREMS = null;
                // The ternary guard lets PriorAuthorization be absent without an exception; both
                // the number and the qualifier then stay null.
                obj.PriorAuthorizationNumber = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Value) : null);
                obj.PriorAuthorizationQualifier = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Qualifier) : null);
                // PriorAuthorizationStatus follows the wrap-or-null rule: null when absent, one
                // element when present.
                obj.PriorAuthorizationStatus = (ss.PriorAuthorizationStatus != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorizationStatus) } : null);
                obj.ProphylacticOrEpisodic = null;
                obj.ProviderExplicitAuthorizationToAdminister = null;
                // Quantity always has one element, even for a null source quantity.
                obj.Quantity = new RxCode[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Quantity) };
                obj.ReasonForSubstitutionCodeUsed = null;
                obj.RefillsRemaining = null;
                obj.REMSAuthorizationNumber = null;
                obj.REMSPatientRiskCategory = null;
                obj.RxFillIndicator = null;
                obj.Service = null;
                obj.Sig = RxMessageMapFromNCPDP<T>.RxMap(ss.StructuredSIG);
                obj.SplitScript = null;
                // Substitutions is delegated without a local guard.
                obj.Substitutions = RxMessageMapFromNCPDP<T>.RxMap(ss.Substitutions);
                obj.TimeZone = null;
                obj.Titration = null;
                obj.TreatmentIndicator = null;
                obj.WarningLabels = null;
                obj.Wound = null;
                return obj;
            }
        }
        /// <summary>
        /// Maps an RxChangeResponslanleRiationType with the same rules as the other five overloads,
        /// so every source type handled here yields the same set of filled and null RxMedication
        /// properties.
        /// </summary>
        private static RxMedication RxMap(RxChangeResponslanleRiationType ss)
        {
            // A null input returns null without touching any property.
            if (ss == null)
            {
                return null;
            }
            else
            {
                RxMedication obj = new RxMedication();
                obj.CompoundInformation = null;
                obj.CurrentTreatmentCycle = null;
                // The eight-argument date call uses the same field order as the other overloads;
                // only the seventh slot is a literal null.
                obj.DateTimes = RxMessageMapFromNCPDP<T>.RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate);
                obj.DaysSupply = (ss.DaysSupply != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DaysSupply) } : null);
                obj.DeliveryLocation = null;
                obj.DeliveryRequest = null;
                obj.DiabeticSupply = null;
                obj.Diagnosis = RxMessageMapFromNCPDP<T>.RxMap(ss.Diagnosis);
                obj.Directions = RxMessageMapFromNCPDP<T>.RxMap(ss.Directions);
                obj.DispensedPackageMethod = null;
                obj.DoNotFill = null;
                // DrugCoded is wrapped only when present, giving either a null array or a
                // one-element array.
                obj.DrugCoded = (ss.DrugCoded != null ? new RxMedication.RxDrugCoded[] { RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoded) } : null);
                obj.DrugCoverageStatusCode = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugCoverageStatusCode);
                obj.DrugDescription = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugDescription);
                obj.DrugUseEvaluations = RxMessageMapFromNCPDP<T>.RxMap(ss.DrugUseEvaluation);
                obj.FacilitySpecificHoursOfAdministrationTiming = null;
                obj.FlavoringRequested = null;
                obj.HistoryPrescriberOrderNumber = null;
                obj.HistorySource = null;
                obj.InjuryRelated = null;
                obj.IVAdministration = null;
                obj.LotNumber = null;
                obj.ManufacturerName = null;
                obj.NeedNoLaterThan = null;
                obj.Note = (ss.Note != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Note) } : null);
                obj.NumberOfCyclesPlanned = null;
                obj.NumberOfPackagesDispensed = null;
                obj.NumberOfPackagesToBeDispensed = null;
                // As in every overload here, NumberOfRefills is built unconditionally, so it is
                // never null and always has one element.
                obj.NumberOfRefills = new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Value) };
                obj.NumberOfRefillsQualifier = RxMessageMapFromNCPDP<T>.RxMap(ss.Refills?.Qualifier);
                obj.OfficeOfPharmacyAffairsID = null;
                obj.OrderCaptureMethod = null;
                obj.PADaysSupplyDosePerDay = null;
                obj.Patient = null;
                obj.PatientCodifiedNote = null;
                obj.Pharmacy = null;
                obj.PharmacyRequestedRefills = null;
                obj.PlaceOfServiceNonSelfAdministeredProduct = null;
                obj.Prescriber = null;
                obj.PrescriberCheckedREMS = null;
                // Number and qualifier share one guard on PriorAuthorization, so a missing element
                // yields null for both.
                obj.PriorAuthorizationNumber = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Value) : null);
                obj.PriorAuthorizationQualifier = (ss.PriorAuthorization != null ? RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorization.Qualifier) : null);
                obj.PriorAuthorizationStatus = (ss.PriorAuthorizationStatus != null ? new string[] { RxMessageMapFromNCPDP<T>.RxMap(ss.PriorAuthorizationStatus) } : null);
                obj.ProphylacticOrEpisodic = null;
                obj.ProviderExplicitAuthorizationToAdminister = null;
                // Quantity is always a one-element RxCode array, whatever ss.Quantity holds.
                obj.Quantity = new RxCode[] { RxMessageMapFromNCPDP<T>.RxMap(ss.Quantity) };
                obj.ReasonForSubstitutionCodeUsed = null;
                obj.RefillsRemaining = null;
                obj.REMSAuthorizationNumber = null;
                obj.REMSPatientRiskCategory = null;
                obj.RxFillIndicator = null;
                obj.Service = null;
                obj.Sig = RxMessageMapFromNCPDP<T>.RxMap(ss.StructuredSIG);
                obj.SplitScript = null;
                obj.Substitutions = RxMessageMapFromNCPDP<T>.RxMap(ss.Substitutions);
                obj.TimeZone = null;
                obj.Titration = null;
                obj.TreatmentIndicator = null;
                obj.WarningLabels = null;
                obj.Wound = null;
                // The returned object has every RxMedication property assigned, either from ss or
                // explicitly to null.
                return obj;
            }
        }
    }
}
