/*
 * Converts NCPDP SCRIPT medication elements, both RequestedMedication and NewRxRequestMedication,
 * into the internal Script.RxMedication model. Each top-level mapper fills every RxMedication
 * property through an RxMap, RxMapMulti or RxMapSingle overload, chosen at compile time by the
 * argument's type. Optional value-type fields arrive as a value plus a Specified flag and become
 * null when the flag is false. Dates from several source fields become RxDateTime entries tagged
 * with an RxDateType and a qualifier string. A null input generally maps to null rather than
 * throwing, and the methods shown read and write no fields, so call order does not matter.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        /// <summary>
        /// Maps a RequestedMedication field by field. NumberOfRefillsQualifier and
        /// PriorAuthorizationQualifier are always set to null, and PriorAuthorizationNumber goes
        /// through RxMapSingle rather than RxMap.
        /// </summary>
        private static Script.RxMedication RxMap(RequestedMedication ss)
        {
            // A missing medication yields no RxMedication, so callers must accept a null result.
            if (ss == null) return null;
            // DateTimes gathers the recertified, last fill, other and written dates in one call.
            // Enum-like fields paired with their Specified flag (DeliveryLocation, SplitScript and
            // so on) map to null when the flag is false, even if the value field holds a default.
            return new Script.RxMedication
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(
                    ss.DateRecertified,
                    ss.LastFillDate,
                    ss.OtherMedicationDate,
                    ss.WrittenDate
                ),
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
        /// Builds the same RxMedication shape from a NewRxRequestMedication. More than twenty
        /// properties are fixed to null (Patient, Titration, WarningLabels and others), so
        /// consumers cannot rely on them for this message type. Most remaining fields go through
        /// RxMapMulti rather than the RxMap overloads used for RequestedMedication.
        /// </summary>
        private static Script.RxMedication RxMap(NewRxRequestMedication ss)
        {
            // Null input gives a null result, as in the RequestedMedication overload.
            if (ss == null) return null;
            // In DateTimes, the recertified slot receives a null cast to DateType so that overload
            // resolution has a typed argument, and the last fill and written dates are first
            // passed through SSMapMulti.
            return new Script.RxMedication
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(
                    (DateType)null,
                    SSMapMulti(ss.LastFillDate),
                    ss.OtherMedicationDate,
                    SSMapMulti(ss.WrittenDate)
                ),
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
                IVAdministration = RxMap(ss.IVAdministration),
                LotNumber = RxMapMulti(ss.LotNumber),
                ManufacturerName = RxMapMulti(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMapMulti(ss.Note),
                NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                NumberOfRefills = RxMapMulti(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = null,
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
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = RxMapMulti(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMapMulti(ss.RefillsRemaining),
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMapMulti(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = RxMapMulti(ss.TimeZone),
                Titration = null,
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                WarningLabels = null,
                Wound = null,
            };
        }

        /// <summary>
        /// Maps each element in order. A null element becomes a null entry, and an empty array
        /// stays empty rather than becoming null.
        /// </summary>
        private static Script.RxMedication[] RxMap(RequestedMedication[] ss)
        {
            // Null stays null so the property is simply absent.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Pairs the needed-by date with its reason in one RxDateTimeWithReason object.
        /// </summary>
        private static Script.RxMedication.RxDateTimeWithReason RxMap(NeedNoLaterThan ss)
        {
            // Without this check the property reads below would throw on a missing element.
            if (ss == null) return null;
            // Either part may come back null independently if its source field is absent.
            return new Script.RxMedication.RxDateTimeWithReason
            {
                DateTime = RxMap(ss.NeededNoLaterThanDate),
                Reason = RxMap(ss.NeededNoLaterThanReason),
            };
        }

        /// <summary>
        /// Tags every date in the array with the same RxDateType, e.g. two written dates become two
        /// RxDateTime entries that share one type.
        /// </summary>
        private static Script.RxMedication.RxDateTime[] RxMap(Script.RxMedication.RxDateType type, DateType[] ss)
        {
            // Null input means the field was absent.
            if (ss == null) return null;
            // An element that is null, or whose choice is neither Date nor DateTime, becomes a
            // null entry rather than being removed.
            var r = ss.Select(x => RxMap(type, x)).ToArray();
            // Unlike the medication array mapper, an empty result collapses to null, so callers
            // never see a zero-length date array.
            if (r.Length == 0) return null;
            return r;
        }

        /// <summary>
        /// Maps each OtherMedicationDate, letting its own qualifier pick the RxDateType, which is
        /// why no type parameter is taken.
        /// </summary>
        private static Script.RxMedication.RxDateTime[] RxMap(OtherMedicationDate[] ss)
        {
            // Null stays null.
            if (ss == null) return null;
            var r = ss.Select(x => RxMap(x)).ToArray();
            // Empty input collapses to null, matching the DateType[] overload.
            if (r.Length == 0) return null;
            return r;
        }

        /// <summary>
        /// Converts one DateType whose Item is either a date or a date-time, as chosen by
        /// ItemElementName.
        /// </summary>
        private static Script.RxMedication.RxDateTime RxMap(Script.RxMedication.RxDateType type, DateType ss)
        {
            // Null input gives null, which the array overloads keep as a null entry.
            if (ss == null) return null;
            // The element name records which form the source used, and that choice sets both the
            // stored value and the qualifier.
            switch (ss.ItemElementName)
            {
                // A date-only value keeps only its date part via .Date and is marked with
                // qualifier "102".
                case ItemChoiceType.Date:
                    return new Script.RxMedication.RxDateTime
                    {
                        DateTime = ss.Item.Date,
                        DateType = type,
                        DateQualifier = "102",
                    };
                // A date-time value is stored unchanged and marked with qualifier "203", so the
                // time of day survives.
                case ItemChoiceType.DateTime:
                    return new Script.RxMedication.RxDateTime
                    {
                        DateTime = ss.Item,
                        DateType = type,
                        DateQualifier = "203"
                    };
                // Any other choice gives null instead of throwing, so unexpected input is silently
                // dropped.
                default: return null;
            }
        }

        /// <summary>
        /// Translates the source qualifier to the RxDateType of the same name, then reuses the
        /// DateType overload for the value itself.
        /// </summary>
        private static Script.RxMedication.RxDateTime RxMap(OtherMedicationDate ss)
        {
            // Null gives null before the qualifier is read.
            if (ss == null) return null;
            // Each case passes OtherMedicationDate1, so only the assigned type differs between
            // branches.
            switch (ss.OtherMedicationDateQualifier)
            {
                // Every named qualifier has a matching RxDateType member, so adding a qualifier
                // needs both a new enum member and a new case here.
                case OtherMedicationDateQualifier.AnticipatedHealthCareFacilityDischargeDate: return RxMap(Script.RxMedication.RxDateType.AnticipatedHealthCareFacilityDischargeDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.DateValidated: return RxMap(Script.RxMedication.RxDateType.DateValidated, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.DeliveredOnDate: return RxMap(Script.RxMedication.RxDateType.DeliveredOnDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.EffectiveDate: return RxMap(Script.RxMedication.RxDateType.EffectiveDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.ExpirationDate: return RxMap(Script.RxMedication.RxDateType.ExpirationDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.OtherHealthCareFacilityDischargeDate: return RxMap(Script.RxMedication.RxDateType.OtherHealthCareFacilityDischargeDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.PeriodEnd: return RxMap(Script.RxMedication.RxDateType.PeriodEnd, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.SoldDate: return RxMap(Script.RxMedication.RxDateType.SoldDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.StartDate: return RxMap(Script.RxMedication.RxDateType.StartDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.TransplantDate: return RxMap(Script.RxMedication.RxDateType.TransplantDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.TransplantHealthCareFacilityDischargeDatlanleRiare: return RxMap(Script.RxMedication.RxDateType.TransplantHealthCareFacilityDischargeDatlanleRiare, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.TransplantHealthCareFacilityDischargeDateNonMedicare: return RxMap(Script.RxMedication.RxDateType.TransplantHealthCareFacilityDischargeDateNonMedicare, ss.OtherMedicationDate1);
                // An unlisted qualifier still maps its date but tags it with RxDateType.None, so
                // the value is kept while its meaning is lost.
                default: return RxMap(Script.RxMedication.RxDateType.None, ss.OtherMedicationDate1);
            }
        }

        /// <summary>
        /// Maps each string through the single-string RxMap overload, keeping order and length.
        /// </summary>
        private static string[] RxMap(string[] ss)
        {
            // Returning ss here is returning null.
            if (ss == null) return ss;
            // An empty array yields an empty array, not null.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Optional enum from the XML model, converted to its member name.
        /// </summary>
        private static string RxMap(bool specified, ProphylacticOrEpisodic ss)
        {
            // When the flag is false the value field is ignored entirely, so a default enum value
            // is never emitted as real data.
            if (!specified) return null;
            // Enum.ToString gives the member name, e.g. a member Prophylactic becomes
            // "Prophylactic".
            return ss.ToString();
        }

        /// <summary>
        /// This overload has no Specified flag, so a value is always produced, even the enum's
        /// default member.
        /// </summary>
        private static string RxMap(DoNotFill ss)
        {
            // The result is the enum member name, not the text from the source document.
            return ss.ToString();
        }

        /// <summary>
        /// Converts each DoNotFill element to its member name.
        /// </summary>
        private static string[] RxMap(DoNotFill[] ss)
        {
            // Null stays null; an empty array stays empty.
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Turns the fill-status enum into spaced, readable text when specified.
        /// </summary>
        private static string RxMap(bool specified, RxFillIndicator ss)
        {
            // Unspecified means the element was absent, so null is returned.
            if (!specified) return null;
            // The listed members get hand-written text with spaces, e.g.
            // NotDispensedAndTransferred becomes "Not Dispensed And Transferred".
            switch (ss)
            {
                case RxFillIndicator.AllFillStatuses: return "All Fill Statuses";
                case RxFillIndicator.AllFillStatusesExceptTransferred: return "All Fill Statuses Except Transferred";
                case RxFillIndicator.CancelAllFillStatuses: return "Cancel All Fill Statuses";
                case RxFillIndicator.DispensedAndPartiallyDispensed: return "Dispensed And Partially Dispensed";
                case RxFillIndicator.NotDispensed: return "Not Dispensed";
                case RxFillIndicator.NotDispensedAndTransferred: return "Not Dispensed And Transferred";
                case RxFillIndicator.PartiallyDispensed: return "Partially Dispensed";
                case RxFillIndicator.PartiallyDispensedAndNotDispensed: return "Partially Dispensed And Not Dispensed";
                // Any member not listed falls back to Enum.ToString, which gives the bare member
                // name, or the number for an undefined value.
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// Array elements carry no per-element flag, so each one is treated as present.
        /// </summary>
        private static string[] RxMap(RxFillIndicator[] ss)
        {
            if (ss == null) return null;
            // Passing true means no element is dropped as unspecified, and every entry gets a
            // string.
            return ss.Select(x => RxMap(true, x)).ToArray();
        }

        /// <summary>
        /// Converts the prior-authorization status enum without a Specified check.
        /// </summary>
        private static string RxMap(PriorAuthorizationStatus ss)
        {
            // The member name is used as-is, with no spacing added, unlike the fill-indicator
            // mapping.
            return ss.ToString();
        }
    }
}
