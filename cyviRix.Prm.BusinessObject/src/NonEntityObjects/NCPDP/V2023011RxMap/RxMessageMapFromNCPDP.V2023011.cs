/*
 * Converts NCPDP SCRIPT medication elements from the ND namespace into the internal RxMedication
 * model, as one slice of the partial mapping class. The two entry points, for RequestedMedication
 * and NewRxRequestMedication, set a long run of RxMedication properties in turn: fields the source
 * type carries go through RxMap or RxMapMulti overloads, and the rest are set to null. The C#
 * compiler picks each overload by argument type, so the date, code, substitution and enum helpers
 * further down are reached through nested calls from those entry points. Dates come out tagged
 * with an RxDateType and a qualifier string, and optional enum values come out only when their
 * paired Specified flag is set.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using System;
using System.Linq;
using ND = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {

        /// <summary>
        /// Maps a RequestedMedication, which carries more source fields than
        /// NewRxRequestMedication, so fewer targets here are hard-wired to null. A null input gives
        /// a null result, which is how a null entry in the array overload further down stays null.
        /// Properties with no source element are still assigned null explicitly, so every property
        /// this method sets is decided here.
        /// </summary>
        static RxMedication RxMap(RequestedMedication ss)
        {
            if (ss is null) return null;

            var rxm = new RxMedication();

            // Product.Item holds one of several product shapes, so the runtime type is tested
            // before the cast; any other shape leaves CompoundInformation null.
            rxm.CompoundInformation = ss.Product?.Item is ND.Compound ? RxMap((ND.Compound)ss.Product.Item) : null;
            rxm.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
            rxm.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
            rxm.DaysSupply = RxMapMulti(ss.DaysSupply);
            rxm.DeliveryLocation = null;
            rxm.DeliveryRequest = null;
            rxm.DiabeticSupply = null;
            rxm.Diagnosis = RxMap(ss.Diagnosis);
            rxm.Directions = RxMapDirectionsFromSig(ss.Sig);
            rxm.DispensedPackageMethod = null;
            rxm.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
            // DrugCoded is chosen by Item's runtime type: DrugCodedProductMandatory and
            // NonDrugCoded each go to their own RxMapMulti overload, and anything else, such as a
            // Compound, gives null here while CompoundInformation above is filled instead.
            rxm.DrugCoded = ss.Product?.Item is ND.DrugCodedProductMandatory ? RxMapMulti((ND.DrugCodedProductMandatory)ss.Product.Item) :
                            ss.Product?.Item is ND.NonDrugCoded ? RxMapMulti((ND.NonDrugCoded)ss.Product.Item) : null;
            rxm.DrugCoverageStatusCode = null;
            rxm.DrugDescription = RxMap(ss.DrugDescription);
            rxm.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            rxm.Extension = RxMap(ss.Extension);
            rxm.FacilitySpecificHoursOfAdministrationTiming = null;
            rxm.FlavoringRequested = null;
            rxm.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
            rxm.HistorySource = RxMapMulti(ss.HistorySource);
            rxm.InjuryRelated = null;
            rxm.IVAdministration = RxMap(ss.IVAdministration);
            rxm.LotNumber = RxMapMulti(ss.LotNumber);
            rxm.ManufacturerName = RxMapMulti(ss.ManufacturerName);
            rxm.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
            rxm.Note = RxMapMulti(ss.Note);
            rxm.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
            rxm.NumberOfPackagesDispensed = null;
            rxm.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
            rxm.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
            rxm.NumberOfRefillsQualifier = null;
            rxm.OfficeOfPharmacyAffairsID = null;
            rxm.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
            rxm.PADaysSupplyDosePerDay = null;
            rxm.Patient = null;
            rxm.PatientCodifiedNote = null;
            // The explicit cast fixes which RxMapMulti overload receives the pharmacy.
            rxm.Pharmacy = RxMapMulti((ND.OptionalPharmacy)ss.Pharmacy);
            rxm.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
            rxm.PlaceOfServiceNonSelfAdministeredProduct = null;
            rxm.Prescriber = RxMapMulti(ss.Prescriber);
            rxm.PrescriberCheckedREMS = null;
            rxm.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
            // This qualifier is set to the same literal whatever PriorAuthorizationNumber held,
            // including when that number maps to null.
            rxm.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
            rxm.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
            rxm.ProcedureCodes = RxMap(ss.ProcedureCodes);
            rxm.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
            rxm.ProviderExplicitAuthorizationToAdminister = null;
            rxm.Quantity = RxMapMulti(ss.Quantity);
            rxm.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
            rxm.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
            rxm.REMSAuthorizationNumber = null;
            rxm.REMSPatientRiskCategory = null;
            rxm.REMSReproductivePotential = null;
            rxm.RxBarCode = null;
            rxm.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
            rxm.Service = RxMap(ss.Service);
            rxm.Sig = RxMapMulti(ss.Sig);
            rxm.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
            rxm.Substitutions = RxMap(ss.Substitutions);
            // Substitutions?. turns a missing Substitutions into a null bool? and a null enum, and
            // the bool?/enum overload below returns null for either.
            rxm.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            rxm.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
            rxm.TimeZone = null;
            rxm.Titration = RxMap(ss.Titration);
            rxm.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
            rxm.TypeOfDose = null;
            rxm.WarningLabels = null;
            rxm.Wound = null;
            return rxm;
        }

        /// <summary>
        /// Maps the narrower NewRxRequestMedication, whose source has no written date, days supply,
        /// prescriber, pharmacy, prior authorization or refill fields, so those targets are null.
        /// PriorAuthorizationQualifier is null here as well, unlike in the RequestedMedication
        /// overload.
        /// </summary>
        static RxMedication RxMap(NewRxRequestMedication ss)
        {
            if (ss is null) return null;

            var rxm = new RxMedication();

            rxm.CompoundInformation = ss.Product?.Item is ND.Compound ? RxMap((ND.Compound)ss.Product.Item) : null;
            rxm.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
            // The cast gives the null argument the type DateType, so overload resolution picks the
            // same date overload that the RequestedMedication path calls with WrittenDate.
            rxm.DateTimes = RxMap(ss.LastFillDate, (DateType)null, ss.OtherMedicationDates);
            rxm.DaysSupply = null;
            rxm.DeliveryLocation = null;
            rxm.DeliveryRequest = null;
            rxm.DiabeticSupply = null;
            rxm.Diagnosis = RxMap(ss.Diagnosis);
            rxm.Directions = RxMapDirectionsFromSig(ss.Sig);
            rxm.DispensedPackageMethod = null;
            rxm.DoNotFill = null;
            // Same runtime-type choice as for RequestedMedication, but with the Optional
            // drug-coded product type that this source carries.
            rxm.DrugCoded = ss.Product?.Item is ND.DrugCodedProductOptional ? RxMapMulti((ND.DrugCodedProductOptional)ss.Product.Item) :
                            ss.Product?.Item is ND.NonDrugCoded ? RxMapMulti((ND.NonDrugCoded)ss.Product.Item) : null;
            rxm.DrugCoverageStatusCode = null;
            rxm.DrugDescription = RxMap(ss.DrugDescription);
            rxm.DrugUseEvaluations = null;
            rxm.Extension = RxMap(ss.Extension);
            rxm.FacilitySpecificHoursOfAdministrationTiming = null;
            rxm.FlavoringRequested = null;
            rxm.HistoryPrescriberOrderNumber = null;
            rxm.HistorySource = null;
            rxm.InjuryRelated = null;
            rxm.IVAdministration = RxMap(ss.IVAdministration);
            rxm.LotNumber = null;
            rxm.ManufacturerName = null;
            rxm.NeedNoLaterThan = null;
            rxm.Note = RxMapMulti(ss.Note);
            rxm.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
            rxm.NumberOfPackagesDispensed = null;
            rxm.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
            rxm.NumberOfRefills = null;
            rxm.NumberOfRefillsQualifier = null;
            rxm.OfficeOfPharmacyAffairsID = null;
            rxm.OrderCaptureMethod = null;
            rxm.PADaysSupplyDosePerDay = null;
            rxm.Patient = null;
            rxm.PatientCodifiedNote = null;
            rxm.Pharmacy = null;
            rxm.PharmacyRequestedRefills = null;
            rxm.PlaceOfServiceNonSelfAdministeredProduct = null;
            rxm.Prescriber = null;
            rxm.PrescriberCheckedREMS = null;
            rxm.PriorAuthorizationNumber = null;
            rxm.PriorAuthorizationQualifier = null;
            rxm.PriorAuthorizationStatus = null;
            rxm.ProcedureCodes = RxMap(ss.ProcedureCodes);
            rxm.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
            rxm.ProviderExplicitAuthorizationToAdminister = null;
            rxm.Quantity = RxMapMulti(ss.Quantity);
            rxm.ReasonForSubstitutionCodeUsed = null;
            rxm.RefillsRemaining = null;
            rxm.REMSAuthorizationNumber = null;
            rxm.REMSPatientRiskCategory = null;
            rxm.REMSReproductivePotential = null;
            rxm.RxBarCode = null;
            rxm.RxFillIndicator = null;
            rxm.Service = RxMap(ss.Service);
            rxm.Sig = RxMapMulti(ss.Sig);
            rxm.SplitScript = null;
            rxm.Substitutions = RxMap(ss.Substitutions);
            rxm.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
            rxm.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
            rxm.TimeZone = null;
            rxm.Titration = null;
            rxm.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
            rxm.TypeOfDose = null;
            rxm.WarningLabels = null;
            rxm.Wound = null;
            return rxm;
        }

        /// <summary>
        /// A null array gives null and an empty array gives an empty array; null elements come back
        /// as null entries because RxMap returns null for them.
        /// </summary>
        static RxMedication[] RxMap(RequestedMedication[] ss) =>
            ss?.Select(x => RxMap(x))?.ToArray();

        /// <summary>
        /// Builds a date-with-reason from the three parts of NeedNoLaterThan, each sent through its
        /// own overload; a null input gives null.
        /// </summary>
        static RxMedication.RxDateTimeWithReason RxMap(NeedNoLaterThan ss) =>
            ss is null ? null : new RxMedication.RxDateTimeWithReason()
            {
                DateTime = RxMap(ss.NeededNoLaterThanDate),
                Extension = RxMap(ss.Extension),
                Reason = RxMap(ss.NeededNoLaterThanReason)
            };

        /// <summary>
        /// Passes true as the Specified flag, so the presence check in the flag-taking overload is
        /// bypassed and only ss being null yields null.
        /// </summary>
        static string RxMap(SubstitutionType ss) => ss is null ? null : RxMap(true, ss.Substitutions);
        /// <summary>
        /// Both a null or false flag and a null value give null. Otherwise the enum's ToString name
        /// goes through the string overload. For example, flag true with a set value returns that
        /// value's name, while a null flag returns null even when a value is present.
        /// </summary>
        static string RxMap(bool? specified, TherapeuticSubstitutionIndicatorType? ss) =>
            ss == null ? null : (specified == null || specified == false) ? null : RxMap(ss.ToString());

        /// <summary>
        /// Null stays null and empty stays empty, unlike the date array overloads below, which
        /// collapse an empty result to null.
        /// </summary>
        static RxCode[] RxMap(QualifiedCode[] ss) =>
            ss?.Select(x => RxMap(x))?.ToArray();

        /// <summary>
        /// Only Code, Extension and Qualifier have a source in QualifiedCode; the other RxCode
        /// members are always null from this mapping.
        /// </summary>
        static RxCode RxMap(QualifiedCode ss) =>
            ss is null ? null : new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };

        /// <summary>
        /// Every input date gets the same RxDateType. Elements that map to null stay in the array,
        /// so two inputs where one has an unrecognised ItemElementName give a two-entry array with
        /// one null. Only a zero-length input becomes null.
        /// </summary>
        static RxMedication.RxDateTime[] RxMap(RxMedication.RxDateType type, DateType[] ss)
        {
            if (ss == null) return null;
            var vals = ss.Select(x => RxMap(type, x)).ToArray();
            return vals.Length == 0 ? null : vals;
        }
        /// <summary>
        /// Each OtherMedicationDate chooses its own RxDateType from its qualifier. As above, null
        /// results stay as entries and only an empty array becomes null.
        /// </summary>
        static RxMedication.RxDateTime[] RxMap(OtherMedicationDate[] ss)
        {
            if (ss == null) return null;
            var vals = ss.Select(x => RxMap(x)).ToArray();
            return vals.Length == 0 ? null : vals;
        }
        /// <summary>
        /// ItemElementName says whether Item holds a date or a date-time, and that choice sets the
        /// qualifier string. Any other choice value returns null rather than a partly filled
        /// RxDateTime.
        /// </summary>
        static RxMedication.RxDateTime RxMap(RxMedication.RxDateType type, DateType ss)
        {
            if (ss == null) return null;
            switch (ss.ItemElementName)
            {
                case ItemChoiceType.Date:
                    // The Date case stores only the Date part of Item and marks it with "102".
                    return new RxMedication.RxDateTime()
                    {
                        DateTime = ss.Item.Date,
                        DateType = type,
                        DateQualifier = "102",
                    };
                case ItemChoiceType.DateTime:
                    // The DateTime case keeps Item whole and marks it with "203".
                    return new RxMedication.RxDateTime()
                    {
                        DateTime = ss.Item,
                        DateType = type,
                        DateQualifier = "203",
                    };
                default:
                    return null;
            }
        }
        static RxMedication.RxDateTime RxMap(OtherMedicationDate ss)
        {
            if (ss == null) return null;
            // Each qualifier is sent to the RxDateType member of the same name, and the value
            // always comes from OtherMedicationDate1.
            switch (ss.OtherMedicationDateQualifier)
            {
                case OtherMedicationDateQualifier.AnticipatedHealthCareFacilityDischargeDate:
                    return RxMap(RxMedication.RxDateType.AnticipatedHealthCareFacilityDischargeDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.DateValidated:
                    return RxMap(RxMedication.RxDateType.DateValidated, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.DeliveredOnDate:
                    return RxMap(RxMedication.RxDateType.DeliveredOnDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.EffectiveDate:
                    return RxMap(RxMedication.RxDateType.EffectiveDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.ExpirationDate:
                    return RxMap(RxMedication.RxDateType.ExpirationDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.NextEstimatedRefillDate:
                    return RxMap(RxMedication.RxDateType.NextEstimatedRefillDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.OtherHealthCareFacilityDischargeDate:
                    return RxMap(RxMedication.RxDateType.OtherHealthCareFacilityDischargeDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.PeriodEnd:
                    return RxMap(RxMedication.RxDateType.PeriodEnd, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.SoldDate:
                    return RxMap(RxMedication.RxDateType.SoldDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.StartDate:
                    return RxMap(RxMedication.RxDateType.StartDate, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.TransplantDate:
                    return RxMap(RxMedication.RxDateType.TransplantDate, ss.OtherMedicationDate1);
                // The qualifier and the date type share this exact member name, so renaming one
                // side breaks the match.
                case OtherMedicationDateQualifier.TransplantHealthCareFacilityDischargeDatlanleRiare:
                    return RxMap(RxMedication.RxDateType.TransplantHealthCareFacilityDischargeDatlanleRiare, ss.OtherMedicationDate1);
                case OtherMedicationDateQualifier.TransplantHealthCareFacilityDischargeDateNonMedicare:
                    return RxMap(RxMedication.RxDateType.TransplantHealthCareFacilityDischargeDateNonMedicare, ss.OtherMedicationDate1);
                default:
                    // An unlisted qualifier is not dropped; its date is still mapped, but tagged
                    // RxDateType.None.
                    return RxMap(RxMedication.RxDateType.None, ss.OtherMedicationDate1);
            }
        }

        /// <summary>
        /// Each string goes through the single-string overload; a null array reaches the ??
        /// fallback and comes back as that same null.
        /// </summary>
        static string[] RxMap(String[] ss) => ss?.Select(x => RxMap(x))?.ToArray() ?? ss;

        /// <summary>
        /// An enum can't be null, so the Specified flag is what tells an absent element from its
        /// default value. When the flag is false the result is null; otherwise the enum member's
        /// name is returned. These three overloads differ only in their enum type.
        /// </summary>
        static string RxMap(bool specified,TypeOfDoseCode ss) => !specified ? null : ss.ToString();
        static string RxMap(bool specified, REMSReproductivePotentialType ss) => !specified ? null : ss.ToString();
        static string RxMap(bool specified, ProphylacticOrEpisodic ss) => !specified ? null : ss.ToString();

        /// <summary>
        /// The enum's ToString name is returned without a Specified check, because this overload
        /// takes no flag.
        /// </summary>
        static string RxMap(DoNotFill ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// A null array gives null; otherwise each element maps to its name, and an empty array
        /// stays empty.
        /// </summary>
        static string[] RxMap(DoNotFill[] ss) => ss?.Select(x => RxMap(x))?.ToArray();
    }
}
