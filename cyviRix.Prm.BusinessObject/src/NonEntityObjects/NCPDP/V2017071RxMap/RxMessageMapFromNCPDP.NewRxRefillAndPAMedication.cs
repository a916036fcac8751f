/*
 * Converts three kinds of NCPDP 2017071 SCRIPT medication element into the shared RxMedication
 * model used by RxMessageMapFromNCPDP<T>. Each medication overload builds one object initializer
 * and hands each source field to another RxMap, RxMapMulti, RxMapSingle or RxMapDirectionsFromSig
 * overload, picked by the field's type. How any single field converts is decided in those
 * overloads, not here. Date fields spread over the source are not copied one to one: they are
 * gathered by the five-argument RxMap at the end into a single RxDateTime array, with each entry
 * tagged by an RxDateType value. The methods here are static and keep no state, so the order of
 * calls does not matter.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using System;
using System.Collections.Generic;
using System.Linq;
using RxDateTime = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDateTime;
using RxDateType = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDateType;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : NonEntityObjects.NCPDP.Script.RxMessageBody
    {
        // Impedence Mapping
        static NonEntityObjects.NCPDP.Script.RxMedication RxMap(NewRxPrescribedMedication ss)
        {
            // A missing medication element maps to null rather than to an empty RxMedication, so
            // callers must null-check the result before reading any of its fields.
            if (ss == null) return null;
            // Directions and Sig both read ss.Sig: Directions is derived from it by
            // RxMapDirectionsFromSig, while Sig is mapped on its own. NumberOfRefillsQualifier and
            // PriorAuthorizationQualifier are always left null. Value-typed fields such as
            // DeliveryLocation or SplitScript are passed together with their matching ...Specified
            // flag, so the overload gets both the flag and the value. The date call passes a typed
            // null in the delivered-on slot, so nothing is added for that kind of date.
            return new NonEntityObjects.NCPDP.Script.RxMedication()
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, (DateType[])null),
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
        /// Maps the replacement medication of a refill response into the same RxMedication shape as
        /// a new prescription. Its initializer matches the NewRxPrescribedMedication overload field
        /// for field, including PriorAuthorizationNumber going through RxMapSingle. A field added
        /// to or changed in one of these two mappings and not the other will make the two message
        /// kinds come out differently.
        /// </summary>
        static NonEntityObjects.NCPDP.Script.RxMedication RxMap(RefillResponseReplacedMedication ss)
        {
            // A null replacement medication gives null, the same as a null new-prescription
            // medication.
            if (ss == null) return null;
            // As in the new-prescription mapping, the (DateType[])null cast gives the null a type
            // so that the call binds to the five-argument date overload, and it leaves the
            // delivered-on slot empty.
            return new NonEntityObjects.NCPDP.Script.RxMedication()
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, (DateType[])null),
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
        /// Maps the prescribed medication of a prior-authorization or REMS message. Unlike the
        /// other two overloads, many targets are set to null outright, for example
        /// CurrentTreatmentCycle, Patient, Service, Titration, WarningLabels and Wound. Many fields
        /// are also read through RxMapMulti instead of RxMap. PriorAuthorizationNumber here goes
        /// through RxMap rather than RxMapSingle.
        /// </summary>
        static NonEntityObjects.NCPDP.Script.RxMedication RxMap(PAandREMsPrescribedMedication ss)
        {
            // A null input gives null before any helper runs, so none of the Multi helpers below
            // ever sees a null medication.
            if (ss == null) return null;
            // For dates, DateRecertified and DeliveredOnDate are both passed as typed nulls, so
            // only written, last-fill and other medication dates can appear in DateTimes.
            // LastFillDate and WrittenDate first go through SSMapMulti to reach the DateType[] the
            // date overload expects. DoNotFill and RxFillIndicator are passed together with their
            // ...Specified flags here, while the other two overloads pass DoNotFill and
            // RxFillIndicator as single arguments.
            var r = new NonEntityObjects.NCPDP.Script.RxMedication()
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = null,
                DateTimes = RxMap((DateType)null, SSMapMulti(ss.LastFillDate), ss.OtherMedicationDate, SSMapMulti(ss.WrittenDate), (DateType[])null),
                DaysSupply = RxMapMulti(ss.DaysSupply),
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMapDirectionsFromSig(ss.Sig),
                DispensedPackageMethod = null,
                DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill),
                DrugCoded = RxMapMulti(ss.DrugCoded),
                DrugCoverageStatusCode = RxMapMulti(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMapMulti(ss.DrugUseEvaluation),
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
                OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                Patient = null,
                PatientCodifiedNote = null,
                Pharmacy = RxMapMulti(ss.Pharmacy),
                PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = RxMapMulti(ss.Prescriber),
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = RxMap(ss.PriorAuthorization),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMapMulti(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMapMulti(ss.RefillsRemaining),
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator),
                Service = null,
                Sig = RxMapMulti(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = RxMapMulti(ss.TimeZone),
                Titration = null,
                TreatmentIndicator = null,
                WarningLabels = null,
                Wound = null,
            };
            // The object is returned exactly as built. The null targets set above stay null, so
            // code reading a PA or REMS medication must expect, for example, no Patient even when
            // the other message kinds would fill one.
            return r;

        }

        /// <summary>
        /// Merges up to five date sources into one RxDateTime array. Each entry records which kind
        /// of date it came from, through the RxDateType passed to the per-kind overload. Any
        /// argument may be null, and a null one adds nothing. Entries appear in a fixed order:
        /// written, last fill, delivered on, recertified, then other medication dates.
        /// </summary>
        static RxDateTime[] RxMap(DateType DateRecertified, DateType[] LastFillDate, OtherMedicationDate[] OtherMedicationDate, DateType[] WrittenDate, DateType[] DeliveredOnDate)
        {
            // The list grows in the order the checks below run. That order, not the order of the
            // parameters, decides the position of each kind of date in the result.
            List<RxDateTime> ss = new List<RxDateTime>();

            // Each array goes through RxMap(RxDateType, DateType[]). If that returns null, the ??
            // swaps in an empty array, because List.AddRange throws on a null collection.
            if (WrittenDate != null)
                ss.AddRange(RxMap(RxDateType.WrittenDate, WrittenDate) ?? new RxDateTime[0]);
            // Last-fill dates come after written dates. For example, one written date and two
            // last-fill dates give three entries, with the written date first.
            if (LastFillDate != null)
                ss.AddRange(RxMap(RxDateType.LastFillDate, LastFillDate) ?? new RxDateTime[0]);
            // Every caller in this file passes null here, so this branch adds nothing for them.
            if (DeliveredOnDate != null)
                ss.AddRange(RxMap(RxDateType.DeliveredOnDate, DeliveredOnDate) ?? new RxDateTime[0]);
            // DateRecertified is a single DateType, not an array, so it is added as one element
            // with Add and not through AddRange.
            if (DateRecertified != null)
                ss.Add(RxMap(RxDateType.DateRecertified, DateRecertified));
            // Other medication dates are mapped by an overload that takes only the array and no
            // RxDateType, so their kind is set inside that overload. This group always comes last.
            if (OtherMedicationDate != null)
                ss.AddRange(RxMap(OtherMedicationDate) ?? new RxDateTime[0]);

            // When every source was null or mapped to nothing, the result is null rather than an
            // empty array. Consumers of DateTimes therefore see null when there are no dates.
            if (ss.Count == 0)
                return null;
            // ToArray copies the list into a new array sized to the count, so the returned array
            // holds exactly the entries added above and nothing more.
            return ss.ToArray();
        }
    }
}
