/*
 * Converts parsed NCPDP SCRIPT elements (substitution codes, timing and duration groups, coded
 * drug data and drug use evaluation) into the RxMedication and RxCode objects of the business
 * model, as private static overloads of one partial class. C# overload resolution on the
 * argument's type picks which RxMap runs, so composite mappers call RxMap on their children and
 * leaf conversions run in other overloads. Most object overloads return null for a null input.
 * Enum overloads take a companion specified flag and return null when it is false, so an enum's
 * default value is not emitted when the element was absent.
 */
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Returns null when the specified flag is false, without looking at the enum value.
        /// Members Item0 to Item9 become the single digits "0" to "9". Any other member falls back
        /// to its enum name through ToString.
        /// </summary>
        private static string RxMap(bool specified, SubstitutionCode ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case SubstitutionCode.Item0: return "0";
                case SubstitutionCode.Item1: return "1";
                case SubstitutionCode.Item2: return "2";
                case SubstitutionCode.Item3: return "3";
                case SubstitutionCode.Item4: return "4";
                case SubstitutionCode.Item5: return "5";
                case SubstitutionCode.Item6: return "6";
                case SubstitutionCode.Item7: return "7";
                case SubstitutionCode.Item8: return "8";
                case SubstitutionCode.Item9: return "9";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// Works like the full SubstitutionCode overload, but only Item0 and Item1 map to the
        /// digits "0" and "1". Any other member is returned as its enum name.
        /// </summary>
        private static string RxMap(bool specified, SubstitutionCodeRestricted ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case SubstitutionCodeRestricted.Item0: return "0";
                case SubstitutionCodeRestricted.Item1: return "1";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// Has no translation table, so the result is the enum member name, or null when the flag
        /// is false.
        /// </summary>
        private static string RxMap(bool specified, SplitScriptIndicator ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Item0 becomes the phrase "BRAND MEDICALLY NECESSARY" rather than a digit, so this field
        /// carries text instead of a code. Every other member comes back as its enum name.
        /// </summary>
        private static string RxMap(bool specified, ReasonForSubstitutionCodeUsed ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case ReasonForSubstitutionCodeUsed.Item0: return "BRAND MEDICALLY NECESSARY";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// Flattens several timing groups into one array. A null group or a group with no Items
        /// gives null from the single-group overload and contributes no entries. A null outer
        /// array yields null, while an empty outer array yields an empty array.
        /// </summary>
        private static RxMedication.RxTimingAndDuration[] RxMap(TimingAndDuration[] ss)
        {
            if (ss == null) return null;
            List<RxMedication.RxTimingAndDuration> l = new List<RxMedication.RxTimingAndDuration>();
            foreach (var t in ss)
                l.AddRange(RxMap(t) ?? Enumerable.Empty<RxMedication.RxTimingAndDuration>());
            return l.ToArray();
        }

        /// <summary>
        /// Maps one group's Items one to one, so the result has the same length as Items. A null or
        /// unrecognised element becomes a null entry rather than being dropped, because the `is`
        /// tests are all false for null. For example, Items [FrequencyTiming, "as needed"] yields a
        /// Frequency entry followed by a TimingClarifyingFreeText entry.
        /// </summary>
        private static RxMedication.RxTimingAndDuration[] RxMap(TimingAndDuration ss)
        {
            if (ss == null) return null;
            if (ss.Items == null) return null;
            return ss.Items.Select(x =>
            {
                // The type tag passed to each item overload is chosen here, not inside the
                // overload, so the tag follows the element's runtime type.
                if (x is V2013101SCRIPT.AdministrationTiming) return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.AdministrationTiming, (V2013101SCRIPT.AdministrationTiming)x);
                if (x is V2013101SCRIPT.Duration) return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Duration, (V2013101SCRIPT.Duration)x);
                if (x is DurationTriggerTiming) return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.DurationTrigger, (DurationTriggerTiming)x);
                if (x is FrequencyTiming) return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Frequency, (FrequencyTiming)x);
                if (x is IntervalTiming) return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Interval, (IntervalTiming)x);
                if (x is V2013101SCRIPT.RateOfAdministration) return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.RateOfAdministration, (V2013101SCRIPT.RateOfAdministration)x);
                // A SigCode element is tagged StopIndicator, and its item overload places the
                // whole SigCode in the StopIndicator field.
                if (x is V2013101SCRIPT.SigCode) return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.StopIndicator, (V2013101SCRIPT.SigCode)x);
                // Plain strings in Items are treated as clarifying free text. This test must stay
                // after the class checks only if a listed class could also match; as written the
                // order is independent.
                if (x is string) return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.TimingClarifyingFreeText, (string)x);
                return null;
            }).ToArray();
        }
        /// <summary>
        /// Maps one administration-timing element. The second numeric value, as in a range, fills
        /// the second slot of NumericValue.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, AdministrationTiming ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxTimingAndDuration()
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.AdministrationTimingClarifyingFreeText),
                DurationCode = null,
                EventCode = RxMap(ss.AdministrationTimingEvent),
                ModifierCode = RxMap(ss.AdministrationTimingModifier),
                NumericValue = new[]{ RxMap(ss.AdministrationTimingNumericValue), RxMap(ss.AdministrationTimingNumericValue1) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.AdministrationTimingUnits),
                VariableModifier = RxMap(ss.VariableAdministrationTimingModifier)
            };
        }
        /// <summary>
        /// Duration fills only DurationCode, from DurationText, and a one-slot NumericValue array.
        /// The single slot sets it apart from the two-slot array used by administration, frequency
        /// and interval timings.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, V2013101SCRIPT.Duration ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxTimingAndDuration()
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
                VariableModifier = null,
            };
        }
        /// <summary>
        /// A duration trigger carries only a trigger code and clarifying free text. NumericValue is
        /// null here, not an empty array, so consumers must handle a missing array.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, DurationTriggerTiming ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxTimingAndDuration()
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
        /// Frequency timing uses the same two-slot NumericValue layout as administration timing:
        /// the first value and then the second value of a range, with units and variable modifier
        /// alongside.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, FrequencyTiming ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxTimingAndDuration()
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
        /// Interval timing mirrors frequency timing field for field, taking its numeric values,
        /// units and variable modifier from the Interval members.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, IntervalTiming ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxTimingAndDuration()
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
        /// Rate of administration is the only timing item that sets TimePeriodBasis. Its single
        /// rate value goes in a one-slot NumericValue array, and RateUnitOfMeasure supplies
        /// UnitsCode.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, RateOfAdministration ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxTimingAndDuration()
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
        /// TimePeriodBasis is not assigned in this initializer, so it keeps whatever value the
        /// RxTimingAndDuration constructor leaves.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, SigCode ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxTimingAndDuration()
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
        /// A free-text timing item keeps only ClarifyingFreeText. As in the SigCode overload,
        /// TimePeriodBasis is not assigned here.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, string ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxTimingAndDuration()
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
        /// Builds the coded drug from its parts. DrugDBCode and ProductCode each go through
        /// RxMapMulti, because the model holds arrays of RxCode while the source holds a single
        /// code.
        /// </summary>
        private static RxMedication.RxDrugCoded RxMap(DrugCoded ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxDrugCoded()
            {
                DEASchedule = RxMap(ss.DEASchedule),
                DrugDBCode = RxMapMulti(ss.DrugDBCode),
                ProductCode = RxMapMulti(ss.ProductCode),
                Strength = RxMap(ss.Strength),
            };
        }
        /// <summary>
        /// A null input gives null, not an empty array. A non-null input gives an array with
        /// exactly one element.
        /// </summary>
        private static RxCode[] RxMapMulti(ProductCode ss)
        {
            if (ss == null) return null;
            return new RxCode[] { RxMap(ss) };
        }
        /// <summary>
        /// Only Code and Qualifier are copied. Description, Modifier, Text, UnitOfMeasure and Value
        /// stay null because ProductCode supplies nothing for them.
        /// </summary>
        private static RxCode RxMap(ProductCode ss)
        {
            if (ss == null) return null;
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }
        /// <summary>
        /// The source gives form, unit of measure and value. The code and source-code fields of
        /// RxStrength have no counterpart here and stay null.
        /// </summary>
        private static RxMedication.RxStrength RxMap(Strength ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxStrength()
            {
                FormSourceCode = null,
                StrengthCode = null,
                StrengthForm = RxMap(ss.StrengthForm),
                StrengthSourceCode = null,
                StrengthUnitOfMeasure = RxMap(ss.StrengthUnitOfMeasure),
                StrengthValue = RxMap(ss.StrengthValue)
            };
        }
        /// <summary>
        /// Same contract as the ProductCode version: null becomes null, and otherwise the result is
        /// a one-element array.
        /// </summary>
        private static RxCode[] RxMapMulti(DrugDBCode ss)
        {
            if (ss == null) return null;
            return new RxCode[] { RxMap(ss) };
        }
        /// <summary>
        /// Mirrors the ProductCode mapping, copying only Code and Qualifier into a new RxCode.
        /// </summary>
        private static RxCode RxMap(DrugDBCode ss)
        {
            if (ss == null) return null;
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Qualifier = RxMap(ss.Qualifier),
                Modifier = null,
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }
        /// <summary>
        /// Maps element by element and keeps the array length. A null element becomes a null entry
        /// through the single DrugCoded overload.
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMap(DrugCoded[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Three of the enum fields are gated by their Specified flags. ServiceReasonCode goes
        /// through an overload that takes no flag and always returns the value's ToString.
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation RxMap(DrugUseEvaluation ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxDrugUseEvaluation()
            {
                AcknowledgementReason = RxMap(ss.AcknowledgementReason),
                ClinicalSignificanceCode = RxMap(ss.ClinicalSignificanceCodeSpecified, ss.ClinicalSignificanceCode),
                CoAgentCode = RxMap(ss.CoAgent),
                ProfessionalServiceCode = RxMap(ss.ProfessionalServiceCodeSpecified, ss.ProfessionalServiceCode),
                ServiceReasonCode = RxMap(ss.ServiceReasonCode),
                ServiceResultCode = RxMap(ss.ServiceResultCodeSpecified, ss.ServiceResultCode)
            };
        }
        /// <summary>
        /// Returns a non-null RxCode even when CoAgentCode1 is null. In that case Code, Description
        /// and Qualifier are all null, so callers cannot tell an absent co-agent from an empty one
        /// by a null check.
        /// </summary>
        private static RxCode RxMap(CoAgentCode ss)
        {
            if (ss == null) return null;
            return new RxCode()
            {
                Code = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Code) : null,
                Description = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Description) : null,
                Modifier = null,
                Qualifier = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Qualifier) : null,
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }
        /// <summary>
        /// Takes no specified flag and returns the enum name as it stands.
        /// </summary>
        private static string RxMap(DUEReasonForServiceCode ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Only Item1, Item2, Item3 and Item9 map to digits. Any other member falls back to its
        /// name.
        /// </summary>
        private static string RxMap(bool specified, DUEClinicalSignificanceCode ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case DUEClinicalSignificanceCode.Item1: return "1";
                case DUEClinicalSignificanceCode.Item2: return "2";
                case DUEClinicalSignificanceCode.Item3: return "3";
                case DUEClinicalSignificanceCode.Item9: return "9";
                default: return ss.ToString();
            }
        }
        /// <summary>
        /// Like the split-script overload, this returns the enum member name when the flag is true,
        /// or null when it is false.
        /// </summary>
        private static string RxMap(bool specified, DUEProfessionalServiceCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
    }
}
