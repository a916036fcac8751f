/*
 * Converts NCPDP 2018071 SCRIPT medication elements, the replaced medication in a refill response
 * and the requested medication, into the shared RX medication object. Each RxMap overload handles
 * one source type, and the compiler picks the overload from the argument types. The two medication
 * mappers fill every RX field by delegating, and their dates go through one aggregator that fans
 * out to typed date-array mappers and then to a single-date mapper. Optional enum values come with
 * a Specified flag and become null when it is false; enum values are carried as strings. All
 * members are static and share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NONS = cyviRix.Prm.BusinessObject.NonEntityObjects;

using RX = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;
using V2018071Script = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        /// <summary>
        /// Returns null for a null element; otherwise builds the RX object one field at a time,
        /// each through the overload matching that source field's type. Directions,
        /// NumberOfRefillsQualifier, PriorAuthorizationQualifier and TimeZone are always null here.
        /// DeliveredOnDate is passed as null, so delivered-on dates can only arrive through the
        /// other-date list. Fields paired with an XSpecified flag use the flag overloads, so an
        /// absent optional enum maps to null rather than to the enum's default member.
        /// </summary>
        private static RX RxMap(V2018071Script.RefillResponseReplacedMedication ss)
        {
            if (ss == null) return null;

            var obj = new RX
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified,
                                  ss.LastFillDate,
                                  ss.OtherMedicationDate,
                                  ss.WrittenDate,
                                  null),
                DaysSupply = RxMap(ss.DaysSupply),
                DeliveryLocation = RxMap(ss.DeliveryLocationSpecified,ss.DeliveryLocation),
                DeliveryRequest = RxMap(ss.DeliveryRequestSpecified,ss.DeliveryRequest),
                DiabeticSupply = RxMap(ss.DiabeticSupply),
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = null,
                DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                DoNotFill = RxMap(ss.DoNotFill),
                DrugCoded = RxMap(ss.DrugCoded),
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified,ss.FlavoringRequested),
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
                PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified,ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMap(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMap(ss.RefillsRemaining),
                REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                RxFillIndicator = RxMap(ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMap(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified,ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = null,
                Titration = RxMap(ss.Titration),
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified,ss.TreatmentIndicator),
                WarningLabels = RxMap(ss.WarningLabel),
                Wound = RxMap(ss.Wound),
            };
            return obj;
        }
        /// <summary>
        /// Flattens every date source of a medication into one array tagged by date type. The
        /// result is never null: with all inputs null it is an empty array. For example, one
        /// written date plus two other-medication dates gives three entries, with the written date
        /// first and the two others in their source order.
        /// </summary>
        private static RX.RxDateTime[] RxMap(V2018071Script.DateType DateRecertified,
                                                          V2018071Script.DateType[] LastFillDate,
                                                          V2018071Script.OtherMedicationDate[] OtherMedicationDate,
                                                          V2018071Script.DateType[] WrittenDate,
                                                          V2018071Script.DateType[] DeliveredOnDate)
        {
            // The order of the calls below fixes the order of the result: written, last fill,
            // delivered-on, recertified, then other dates. Code that reads entries by position
            // depends on this sequence.
            List<RX.RxDateTime> dt = new List<RX.RxDateTime>();
            // The array mapper returns null for a null input, and AddRange would throw on null, so
            // each array source is checked first.
            if (WrittenDate != null)
                dt.AddRange(RxMap(RX.RxDateType.WrittenDate, WrittenDate));
            if (LastFillDate != null)
                dt.AddRange(RxMap(RX.RxDateType.LastFillDate, LastFillDate));
            if (DeliveredOnDate != null)
                dt.AddRange(RxMap(RX.RxDateType.DeliveredOnDate, DeliveredOnDate));
            // DateRecertified is a single element, so it goes through the single-date overload and
            // is added with Add. If that overload returns null for an unrecognised choice, the
            // null is still added to the list.
            if (DateRecertified != null)
                dt.Add(RxMap(RX.RxDateType.DateRecertified, DateRecertified));
         
            // Each other-medication date carries its own qualifier, so no date type is passed
            // here; the per-entry mapper picks it.
            if (OtherMedicationDate != null)
                dt.AddRange(RxMap(OtherMedicationDate));
            return dt.ToArray();
        }
        /// <summary>
        /// Same mapping as the refill-response replaced medication, applied to the requested
        /// medication. The two initializers match field for field, with the same four fields forced
        /// to null and the same null delivered-on input. A field added to one initializer is not
        /// picked up by the other.
        /// </summary>
        private static RX RxMap(V2018071Script.RequestedMedication ss)
        {
            if (ss == null) return null;

            var obj = new RX
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified,
                                  ss.LastFillDate,
                                  ss.OtherMedicationDate,
                                  ss.WrittenDate,
                                  null),
                DaysSupply = RxMap(ss.DaysSupply),
                DeliveryLocation = RxMap(ss.DeliveryLocationSpecified,ss.DeliveryLocation),
                DeliveryRequest = RxMap(ss.DeliveryRequestSpecified,ss.DeliveryRequest),
                DiabeticSupply = RxMap(ss.DiabeticSupply),
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = null,
                DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                DoNotFill = RxMap(ss.DoNotFill),
                DrugCoded = RxMap(ss.DrugCoded),
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified,ss.FlavoringRequested),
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
                PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified,ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMap(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMap(ss.RefillsRemaining),
                REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                RxFillIndicator = RxMap(ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMap(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified,ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = null,
                Titration = RxMap(ss.Titration),
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified,ss.TreatmentIndicator),
                WarningLabels = RxMap(ss.WarningLabel),
                Wound = RxMap(ss.Wound),

            };
            return obj;
        }
        /// <summary>
        /// Keeps the source length and order. A null array gives null, and a null element gives a
        /// null entry, because the single-element overload returns null for it.
        /// </summary>
        private static RX[] RxMap(V2018071Script.RequestedMedication[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Combines the needed-by date and its reason into one value. A null element gives null;
        /// otherwise each part is mapped separately by the overload for its own type.
        /// </summary>
        private static RX.RxDateTimeWithReason RxMap(V2018071Script.NeedNoLaterThan ss)
        {
            if (ss == null) return null;

            var obj = new RX.RxDateTimeWithReason
            {
                DateTime = RxMap(ss.NeededNoLaterThanDate),
                Reason = RxMap(ss.NeededNoLaterThanReason)
            };
            return obj;
        }
        /// <summary>
        /// Applies the same date type to every element, so all entries from one source array share
        /// a tag. A null array gives null, which is why the aggregator checks before AddRange.
        /// </summary>
        private static RX.RxDateTime[] RxMap(RX.RxDateType type,V2018071Script.DateType[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(type,x)).ToArray();
        }

        /// <summary>
        /// Unlike the typed array mapper, takes no date type, because each entry's qualifier
        /// decides its type. A null array gives null.
        /// </summary>
        private static RX.RxDateTime[] RxMap(V2018071Script.OtherMedicationDate[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// ItemElementName shows which choice the Item holds, a plain date or a full timestamp, and
        /// the qualifier code recorded on the result differs for the two.
        /// </summary>
        private static RX.RxDateTime RxMap(RX.RxDateType type,V2018071Script.DateType ss)
        {
            if (ss == null) return null;

            switch (ss.ItemElementName)
            { 
                // A date-only choice keeps just the date part of Item, so a value of 14:30 on some
                // day becomes midnight of that day, and the entry gets qualifier "102".
                case V2018071Script.ItemChoiceType.Date:
                    return new RX.RxDateTime
                    {
                        DateTime = ss.Item.Date,
                        DateType = type,
                        DateQualifier = "102"
                    };
                // A timestamp choice keeps Item unchanged, including the time of day, and the
                // entry gets qualifier "203".
                case V2018071Script.ItemChoiceType.DateTime:
                    return new RX.RxDateTime
                    {
                        DateTime = ss.Item,
                        DateType = type,
                        DateQualifier = "203"
                    };
                // Any other choice value gives null with no error. Callers that collect the result
                // keep that null in their arrays.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Turns the source qualifier into the same-named RX date type and maps the date with it.
        /// This is the only route by which a DeliveredOnDate-typed entry appears, since the
        /// aggregator's delivered-on array input is null.
        /// </summary>
        private static RX.RxDateTime RxMap(V2018071Script.OtherMedicationDate ss)
        {
            if (ss == null) return null;

            
            // Each case passes the entry's OtherMedicationDate1 value to the typed single-date
            // overload, so Date and DateTime choices are handled there as for any other date.
            switch (ss.OtherMedicationDateQualifier)
            {
                case V2018071Script.OtherMedicationDateQualifier.AnticipatedHealthCareFacilityDischargeDate: return RxMap(RX.RxDateType.AnticipatedHealthCareFacilityDischargeDate, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.DateValidated: return RxMap(RX.RxDateType.DateValidated, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.DeliveredOnDate: return RxMap(RX.RxDateType.DeliveredOnDate, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.EffectiveDate: return RxMap(RX.RxDateType.EffectiveDate, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.ExpirationDate: return RxMap(RX.RxDateType.ExpirationDate, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.OtherHealthCareFacilityDischargeDate: return RxMap(RX.RxDateType.OtherHealthCareFacilityDischargeDate, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.PeriodEnd: return RxMap(RX.RxDateType.PeriodEnd, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.SoldDate: return RxMap(RX.RxDateType.SoldDate, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.StartDate: return RxMap(RX.RxDateType.StartDate, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.TransplantDate: return RxMap(RX.RxDateType.TransplantDate, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.TransplantHealthCareFacilityDischargeDatlanleRiare: return RxMap(RX.RxDateType.TransplantHealthCareFacilityDischargeDatlanleRiare, ss.OtherMedicationDate1);
                case V2018071Script.OtherMedicationDateQualifier.TransplantHealthCareFacilityDischargeDateNonMedicare: return RxMap(RX.RxDateType.TransplantHealthCareFacilityDischargeDateNonMedicare, ss.OtherMedicationDate1);
                // A qualifier with no matching case keeps its date but gets RxDateType.None, so a
                // new source qualifier degrades to an untyped date.
                default: return RxMap(RX.RxDateType.None, ss.OtherMedicationDate1);
            }

        }
        
        /// <summary>
        /// Returns the input itself when it is null; otherwise maps each element through the
        /// single-string overload and keeps the array's length and order.
        /// </summary>
        private static string[] RxMap(string[] ss)
        {
            if (ss == null) return ss;

            return ss.Select(x => RxMap(x)).ToArray();
        }
      
        /// <summary>
        /// The flag matters because the enum is a value type that holds a default even when the
        /// element was absent. Without the check, a missing element would come out as the name of
        /// the enum's default value. When set, the result is the member name from ToString.
        /// </summary>
        private static string RxMap(bool specified, V2018071Script.ProphylacticOrEpisodic ss)
        {
            if(specified == false)
                return null;
            return ss.ToString();    //Wrapped the Enum type into String since entity doesn't have Enumeration type for ProphylacticOrEpisodic
        }
        /// <summary>
        /// No Specified flag exists for this value, so the result is never null. ToString gives the
        /// member name, or the numeric text for a value that matches no named member.
        /// </summary>
        private static string RxMap(V2018071Script.DoNotFill ss)
        {
            return ss.ToString();  //Wrapped the Enum type to String.
        }
        /// <summary>
        /// A null array gives null; otherwise each element becomes its name string, with the same
        /// length and order.
        /// </summary>
        private static string[] RxMap(V2018071Script.DoNotFill[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Same rule as the other flagged enums: an unset flag gives null, and a set flag gives the
        /// enum member name.
        /// </summary>
        private static string RxMap(bool specified, V2018071Script.RxFillIndicator ss) 
        {
            if (specified == false) return null;
            return ss.ToString();
        }
    }
}
