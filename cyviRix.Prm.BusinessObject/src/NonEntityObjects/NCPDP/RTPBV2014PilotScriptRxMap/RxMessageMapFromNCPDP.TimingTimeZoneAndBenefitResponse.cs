/*
 * Converts pilot-script source objects into the Script model, in three groups: medication timing
 * and duration segments, time zones, and real-time benefit responses. Each group is a family of
 * RxMap overloads chosen by the static type of the argument, and each returns null for a null
 * input. A benefit response is mapped top-down: the response splits into patient, pharmacy,
 * prescriber and status parts, the first requested medication and its alternatives. Each
 * medication then gets its per-pharmacy pricing and coverage list and a prior-auth flag.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScriptRxMap
{
    using System;
    using System.Linq;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
    using ScriptPRM = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
    using SourcePRM = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript;
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Builds a timing entry from a duration. Only DurationCode and NumericValue are filled,
        /// and every other field is set to null. NumericValue is always a one-element array, even
        /// when the source numeric value is absent.
        /// </summary>
        private static ScriptPRM.RxMedication.RxTimingAndDuration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, SourcePRM.Duration ss)
        {
            // A missing duration yields no timing entry at all, rather than an entry holding only
            // its type.
            if (ss == null)
                return null;
            return new ScriptPRM.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = RxMap(ss.DurationText),
                EventCode = null,
                ModifierCode = null,
                NumericValue = new[] { RxMap(ss.DurationNumericValue) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = null,
                VariableModifier = null
            };
        }
        /// <summary>
        /// Trigger-based duration fills only ClarifyingFreeText and TriggerCode. NumericValue stays
        /// null here, unlike the other numeric timing kinds.
        /// </summary>
        private static ScriptPRM.RxMedication.RxTimingAndDuration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, SourcePRM.DurationTriggerTiming ss)
        {
            if (ss == null)
                return null;
            return new ScriptPRM.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.DurationClarifyingFreeText),
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = null,
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = RxMap(ss.Trigger),
                UnitsCode = null,
                VariableModifier = null
            };
        }
        /// <summary>
        /// Frequency timing keeps both numeric values in order in a two-slot NumericValue array,
        /// together with the units and the variable modifier. For example, a frequency with values
        /// 2 and 3 becomes NumericValue [2, 3].
        /// </summary>
        private static ScriptPRM.RxMedication.RxTimingAndDuration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, SourcePRM.FrequencyTiming ss)
        {
            if (ss == null)
                return null;
            // The array always has two slots, whichever of the two source values are present.
            return new ScriptPRM.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = new[] { RxMap(ss.FrequencyNumericValue), RxMap(ss.FrequencyNumericValue1) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.FrequencyUnits),
                VariableModifier = RxMap(ss.VariableFrequencyModifier)
            };
        }
        /// <summary>
        /// Interval timing mirrors the frequency overload field for field: two numeric values,
        /// units and variable modifier.
        /// </summary>
        private static ScriptPRM.RxMedication.RxTimingAndDuration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, SourcePRM.IntervalTiming ss)
        {
            if (ss == null)
                return null;
            return new ScriptPRM.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = new[] { RxMap(ss.IntervalNumericValue), RxMap(ss.IntervalNumericValue1) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.IntervalUnits),
                VariableModifier = RxMap(ss.VariableIntervalModifier)
            };
        }
        /// <summary>
        /// Rate of administration is the only timing kind here that fills TimePeriodBasis,
        /// alongside a single numeric rate and its unit of measure.
        /// </summary>
        private static ScriptPRM.RxMedication.RxTimingAndDuration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, SourcePRM.RateOfAdministration ss)
        {
            if (ss == null)
                return null;
            return new ScriptPRM.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = new[] { RxMap(ss.RateOfAdministration1) },
                StopIndicator = null,
                TimePeriodBasis = RxMap(ss.TimePeriodBasis),
                TriggerCode = null,
                UnitsCode = RxMap(ss.RateUnitOfMeasure),
                VariableModifier = null
            };
        }
        /// <summary>
        /// Maps a sig code to the stop indicator only, by passing the whole source object to the
        /// single-argument overload.
        /// </summary>
        private static ScriptPRM.RxMedication.RxTimingAndDuration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, SourcePRM.SigCode ss)
        {
            if (ss == null)
                return null;
            return new ScriptPRM.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = null,
                StopIndicator = RxMap(ss),
                TriggerCode = null,
                UnitsCode = null,
                VariableModifier = null
            };
        }
        /// <summary>
        /// Wraps plain text as a timing entry whose only content is ClarifyingFreeText. A null
        /// string yields null, but an empty string still produces an entry.
        /// </summary>
        private static ScriptPRM.RxMedication.RxTimingAndDuration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, System.String ss)
        {
            if (ss == null)
                return null;
            return new ScriptPRM.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss),
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = null,
                StopIndicator = null,
                TriggerCode = null,
                UnitsCode = null,
                VariableModifier = null
            };
        }
        /// <summary>
        /// Maps instructions element by element, so the result has the same length and order as the
        /// input. A null array gives null, not an empty array.
        /// </summary>
        private static RxMedication.RxSig.RxInstruction[] RxMap(SourcePRM.Instruction[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Same element-wise rule as the instruction array: length and order are preserved, and
        /// null gives null.
        /// </summary>
        private static RxMedication.RxSig.RxMaximumDoseRestriction[] RxMap(SourcePRM.MaximumDoseRestriction[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        #region TimeZone
        /// <summary>
        /// Wraps one time zone in a one-element array so callers expecting a collection can use a
        /// single source value. A null time zone gives null, not an empty array.
        /// </summary>
        public static RxTimeZone[] RxMapMulti(SourcePRM.TimeZone ss)
        {
            if (ss == null)
                return null;
            return new RxTimeZone[] { RxMap(ss) };
        }
        /// <summary>
        /// Converts the identifier code with ToString. The result is the code's text form, not a
        /// looked-up description.
        /// </summary>
        public static System.String RxMap(SourcePRM.TimeZoneIdentifierCode ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Copies the difference quantity and the identifier. The identifier goes through the
        /// ToString overload above.
        /// </summary>
        public static RxTimeZone RxMap(SourcePRM.TimeZone ss)
        {
            if (ss == null)
                return null;
            return new RxTimeZone
            {
                TimeZoneDifferenceQuantity = RxMap(ss.TimeZoneDifferenceQuantity),
                TimeZoneIdentifier = RxMap(ss.TimeZoneIdentifier)
            };
        }
        /// <summary>
        /// A null element maps to a null entry, because the single-item overload returns null for
        /// null. The array length is kept.
        /// </summary>
        public static RxTimeZone[] RxMap(SourcePRM.TimeZone[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        #endregion
        #region -- RTPB2014--
        /// <summary>
        /// Top-level benefit response mapping. ResponseProduct and ResponseAlternativeProduct both
        /// come from element 0 of MedicationRequestedInformation, and any further requested
        /// medications are ignored.
        /// </summary>
        private static RxRTPBResponse RxMap(SourcePRM.BenefitResponse ss)
        {
            if (ss == null)
                return null;
            // The alternative-product expression checks for a null or empty array itself, because
            // it indexes element 0 directly instead of going through the array overload.
            return new RxRTPBResponse
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Patient = RxMap(ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                ResponseProduct = RxMap(ss.MedicationRequestedInformation),
                Response = RxMap(ss.Response),
                ResponseAlternativeProduct = (ss.MedicationRequestedInformation == null || ss.MedicationRequestedInformation.Length == 0 ? null : RxMap(ss.MedicationRequestedInformation[0].AlternativlanleRiationInformation))
            };
        }
        /// <summary>
        /// The naming shifts between source and target here. The target FormularyType is filled
        /// from the source ResponseType, and the target ResponseType comes from the reason codes.
        /// </summary>
        private static RxRTPBResponse.RxResponse RxMap(SourcePRM.BenefitResponseType ss)
        {
            if (ss == null)
                return null;
            return new RxRTPBResponse.RxResponse
            {
                FormularyType = RxMap(ss.ResponseType),
                ResponseType = RxMap(ss.ReasonCode),
                Note = RxMap(ss.FreeText)
            };
        }
        /// <summary>
        /// Only RFS maps to RFS. Every other source value, including any added later, falls through
        /// to PMBC.
        /// </summary>
        private static RxRTPBResponse.RxResponse.RxFormularyTypeEnum RxMap(SourcePRM.BenefitResponseTypeResponseType ss)
        {
            if (ss == SourcePRM.BenefitResponseTypeResponseType.RFS)
                return RxRTPBResponse.RxResponse.RxFormularyTypeEnum.RFS;
            else
                return RxRTPBResponse.RxResponse.RxFormularyTypeEnum.PMBC;
        }
        /// <summary>
        /// Reduces a list of reason codes to a processed or not-processed flag, using the first
        /// code only.
        /// </summary>
        private static RxRTPBResponse.RxResponse.RxResponseTypeEnum RxMap(SourcePRM.ReasonCode20[] ss)
        {
            // An absent reason list counts as NotProcessed, not as an error.
            if (ss == null) return RxRTPBResponse.RxResponse.RxResponseTypeEnum.NotProcessed;
            if (ss.Length == 0) return RxRTPBResponse.RxResponse.RxResponseTypeEnum.NotProcessed;
            // Later codes are never consulted. For example, [ProcessedAlternativesAvailable,
            // anything] gives Processed, while [any other code, ProcessedApproved] gives
            // NotProcessed.
            var reasonCode = ss[0];
            switch (reasonCode)
            {
                // Both "processed" variants collapse to the same Processed result, so whether
                // alternatives exist is not carried in this flag.
                case SourcePRM.ReasonCode20.ProcessedApproved:
                case SourcePRM.ReasonCode20.ProcessedAlternativesAvailable:
                    return RxRTPBResponse.RxResponse.RxResponseTypeEnum.Processed;
                default:
                    return RxRTPBResponse.RxResponse.RxResponseTypeEnum.NotProcessed;
            }
        }
        /// <summary>
        /// Picks the first requested-medication entry. Null or empty input gives null, so
        /// ResponseProduct is then null.
        /// </summary>
        private static RxMedication RxMap(SourcePRM.BenefitResponslanleRiationRequestedInformation[] ss)
        {
            if (ss == null)
                return null;
            if (ss.Length == 0)
                return null;
            return RxMap(ss[0]);
        }
        /// <summary>
        /// Maps every alternative in order. A null array gives null, and null elements become null
        /// entries.
        /// </summary>
        private static RxMedication[] RxMap(SourcePRM.BenefitResponslanleRiationRequestedInformationAlternativlanleRiationInformation[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Builds the requested medication and attaches its per-pharmacy coverage list and
        /// prior-auth flag.
        /// </summary>
        private static RxMedication RxMap(SourcePRM.BenefitResponslanleRiationRequestedInformation ss)
        {
            if (ss == null)
                return null;
            // The medication record is the base object, and coverages are attached to it
            // afterwards.
            var myRxMedication = RxMap(ss.MedicationRequested);
            // If the medication itself cannot be mapped, the whole entry is dropped, including its
            // coverages.
            if (myRxMedication == null)
                return null;
            myRxMedication.PharmacyResponse = RxMap(ss.PatientSpecificPricingCoverages);
            // Only the first pricing/coverage entry decides ePAEnabled; later entries feed
            // PharmacyResponse but never the prior-auth flag. The null-conditional chain guards a
            // null array, an empty array, a null first element and a null PricingCoverage.
            if (ss.PatientSpecificPricingCoverages?.FirstOrDefault()?.PricingCoverage?.PriorAuthRequiredSpecified != null)
            {
                // Both the specified flag and the value are passed, so the converter can tell an
                // unset prior-auth value from an explicit false.
                myRxMedication.ePAEnabled = RxMap(ss.PatientSpecificPricingCoverages[0].PricingCoverage.PriorAuthRequiredSpecified, ss.PatientSpecificPricingCoverages[0].PricingCoverage.PriorAuthRequired);
            }
            return myRxMedication;
        }
        /// <summary>
        /// Alternative-medication counterpart of the requested-medication overload, reading
        /// AlternativlanleRiation as its base record.
        /// </summary>
        private static RxMedication RxMap(SourcePRM.BenefitResponslanleRiationRequestedInformationAlternativlanleRiationInformation ss)
        {
            if (ss == null)
                return null;
            var myRxMedication = RxMap(ss.AlternativlanleRiation);
            // As for the requested medication, an unmappable alternative drops its coverage data
            // too.
            if (myRxMedication == null)
                return null;
            myRxMedication.PharmacyResponse = RxMap(ss.PatientSpecificPricingCoverages);
            // Same first-entry rule as for the requested medication: one prior-auth flag per
            // alternative, taken from its first coverage entry.
            if (ss.PatientSpecificPricingCoverages?.FirstOrDefault()?.PricingCoverage?.PriorAuthRequiredSpecified != null)
            {
                myRxMedication.ePAEnabled = RxMap(ss.PatientSpecificPricingCoverages[0].PricingCoverage.PriorAuthRequiredSpecified, ss.PatientSpecificPricingCoverages[0].PricingCoverage.PriorAuthRequired);
            }
            return myRxMedication;
        }
        /// <summary>
        /// Maps each pricing and coverage entry for the requested medication, keeping array length
        /// and order.
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse[] RxMap(SourcePRM.BenefitResponslanleRiationRequestedInformationPatientSpecificPricingCoverages[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Pairs a pharmacy with its pricing and coverage. The pharmacy type is passed along so the
        /// pricing mapping can depend on it.
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse RxMap(SourcePRM.BenefitResponslanleRiationRequestedInformationPatientSpecificPricingCoverages ss)
        {
            if (ss == null)
                return null;
            // With no pharmacy, the null-conditional passes a null pharmacy type instead of
            // throwing, and pricing is still mapped.
            return new RxMedication.RxRTPBPharmacyResponse
            {
                Pharmacy = RxMap(ss.Pharmacy),
                PricingAndCoverage = RxMapMulti(ss.PricingCoverage, ss.Pharmacy?.PharmacyType)
            };
        }
        /// <summary>
        /// Alternative-medication variant of the coverage array mapping, with the same
        /// length-preserving, null-to-null rule.
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse[] RxMap(SourcePRM.BenefitResponslanleRiationRequestedInformationAlternativlanleRiationInformationPatientSpecificPricingCoverages[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Same pharmacy and pricing pairing as the requested-medication coverage, applied to the
        /// alternative's coverage type.
        /// </summary>
        private static RxMedication.RxRTPBPharmacyResponse RxMap(SourcePRM.BenefitResponslanleRiationRequestedInformationAlternativlanleRiationInformationPatientSpecificPricingCoverages ss)
        {
            if (ss == null)
                return null;
            return new RxMedication.RxRTPBPharmacyResponse
            {
                Pharmacy = RxMap(ss.Pharmacy),
                PricingAndCoverage = RxMapMulti(ss.PricingCoverage, ss.Pharmacy?.PharmacyType)
            };
        }
        /// <summary>
        /// Converts the optional pharmacy block. Pharmacist and Specialty are always null because
        /// this source carries neither.
        /// </summary>
        private static RxPharmacy RxMap(SourcePRM.OptionalPharmacy2 ss)
        {
            if (ss == null)
                return null;
            // The cast to a nullable PharmacyType1 selects the overload that takes a nullable
            // pharmacy type.
            return new RxPharmacy
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Identifications = RxMap(ss.Identification),
                Pharmacist = null,
                PharmacyType = RxMap((SourcePRM.PharmacyType1?)ss.PharmacyType),
                Specialty = null
            };
        }
        #endregion
    }
}
