/*
 * Converts parsed NCPDP SCRIPT values into the RxMedication model: enums become strings or a
 * nullable bool, and timing structures become RxTimingAndDuration records. Every overload is named
 * RxMap, so the compiler picks one by argument type, and the nested calls here rely on that to
 * reach the right converter. Overloads that take a bool flag return null when the flag is false,
 * so a value that was never set is not mistaken for the enum's default member. Timing data flows
 * from the array overload to the per-element overload, which dispatches on each item's runtime
 * type to a builder that stamps an item type and fills only the fields that kind carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region PriorAuthorizationStatus

        /// <summary>
        /// Maps each status through the single-value RxMap overload for this enum, keeping order
        /// and length; a null array yields null rather than an empty array, so callers can tell
        /// absent from empty.
        /// </summary>
        private static string[] RxMap(PriorAuthorizationStatus[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        #endregion

        #region OrderCaptureMethod

        /// <summary>
        /// The result is the enum member's name, so renaming a member changes the text stored
        /// downstream.
        /// </summary>
        private static string RxMap(OrderCaptureMethod ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Element-wise wrapper over the single-value overload above; null in gives null out, and
        /// an empty array gives an empty array.
        /// </summary>
        private static string[] RxMap(OrderCaptureMethod[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        #endregion

        #region DeliveryLocation

        /// <summary>
        /// The flag must travel with the value because an unset enum field still holds its default
        /// member; without the check, an absent location would come back as that member's name.
        /// </summary>
        private static string RxMap(bool specified, DeliveryLocation ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }

        #endregion

        #region SubstitutionCode

        /// <summary>
        /// Unlike the plain name-based converters, this one rewrites the members named Item0 and
        /// Item1 to their digit codes.
        /// </summary>
        private static string RxMap(bool specified, SubstitutionCode ss)
        {
            if (!specified) { return null; }
            switch (ss)
            {
                // Example: Item1 returns "1" instead of "Item1"; any member not listed here still
                // falls back to its name.
                case SubstitutionCode.Item0:
                    return "0";
                case SubstitutionCode.Item1:
                    return "1";
                default:
                    return ss.ToString();
            }
        }

        #endregion

        #region TreatmentIndicator

        private static string RxMap(bool specified, TreatmentIndicator ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }

        #endregion

        #region ReasonForSubstitutionCodeUsed

        /// <summary>
        /// Only this member is rewritten, to text with spaces; every other reason is returned by
        /// its member name unchanged.
        /// </summary>
        private static string RxMap(bool specified, ReasonForSubstitutionCodeUsed ss)
        {
            if (!specified) { return null; }
            switch (ss)
            {
                case ReasonForSubstitutionCodeUsed.BRANDMEDICALLYNECESSARY:
                    return "BRAND MEDICALLY NECESSARY";
                default:
                    return ss.ToString();
            }
        }

        #endregion

        #region DeliveryRequest

        private static string RxMap(bool specified, DeliveryRequest ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }

        #endregion

        #region PrescriberCheckedREMS

        private static string RxMap(bool specified, PrescriberCheckedREMS ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }

        #endregion

        #region FlavoringRequested

        /// <summary>
        /// Returns a tri-state: null when the flag is false, true only for the Y member, and false
        /// for any other member that was set.
        /// </summary>
        private static bool? RxMap(bool specified, FlavoringRequested ss)
        {
            if (!specified) { return null; }
            return ss == FlavoringRequested.Y;
        }

        #endregion

        #region DispensedPackageMethod

        private static string RxMap(bool specified, DispensedPackageMethod ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }

        #endregion

        #region TitrationType

        /// <summary>
        /// Builds a titration record from its dose and the flag-paired pharmacy setting; a null
        /// titration gives null, and an unset pharmacy flag leaves PharmacyToTitrateDose null
        /// through the flag-checked overload.
        /// </summary>
        private static RxMedication.RxTitration RxMap(TitrationType ss)
        {
            if (ss == null) { return null; }
            return new RxMedication.RxTitration
            {
                DoseMeasurement = RxMap(ss.TitrationDose),
                PharmacyToTitrateDose = RxMap(ss.PharmacyToTitrateDoseSpecified, ss.PharmacyToTitrateDose),
            };
        }

        #endregion

        #region TitrationDose

        /// <summary>
        /// Combines the dose's measurement and its timing into one RxTitrationDose, delegating each
        /// part to the RxMap overload that matches that member's type.
        /// </summary>
        private static RxMedication.RxTitrationDose RxMap(TitrationDose ss)
        {
            return new RxMedication.RxTitrationDose
            {
                DoseMeasurementTimingAndDuration = RxMap(ss.MeasurementTimingAndDuration),
                Measurement = RxMap(ss.Measurement),
            };
        }

        /// <summary>
        /// Keeps one output dose per input dose in the same order; a null array gives null.
        /// </summary>
        private static RxMedication.RxTitrationDose[] RxMap(TitrationDose[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        #endregion

        #region TimingAndDuration

        /// <summary>
        /// Flattens every TimingAndDuration into one array, because each element can expand into
        /// several timing records.
        /// </summary>
        private static RxMedication.RxTimingAndDuration[] RxMap(TimingAndDuration[] ss)
        {
            if (ss == null) { return null; }
            var results = new List<RxMedication.RxTimingAndDuration>();
            foreach (var x in ss)
            {
                // A null element, or one with no Items, maps to null and is swapped for an empty
                // array, so it adds nothing. Example: elements with 2 and 3 items plus a null
                // element yield 5 records. Null entries inside an element's own result are still
                // added.
                results.AddRange(RxMap(x) ?? new RxMedication.RxTimingAndDuration[0]);
            }

            return results.ToArray();
        }

        /// <summary>
        /// Returns one record per entry in Items, in the same order and of the same length. Each
        /// entry's runtime type selects both the builder overload and the item type stamped on the
        /// result.
        /// </summary>
        private static RxMedication.RxTimingAndDuration[] RxMap(TimingAndDuration ss)
        {
            if (ss == null) { return null; }
            if (ss.Items == null) { return null; }
            return ss.Items.Select(x =>
                {
                    switch (x)
                    {
                        // The patterns name distinct types, and the first match wins; the string
                        // case catches free text stored directly in Items.
                        case AdministrationTiming v:
                            return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.AdministrationTiming, v);
                        case Duration v:
                            return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Duration, v);
                        case DurationTriggerTiming v:
                            return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.DurationTrigger, v);
                        case FrequencyTiming v:
                            return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Frequency, v);
                        case IntervalTiming v:
                            return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Interval, v);
                        case RateOfAdministration v:
                            return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.RateOfAdministration, v);
                        // A SigCode item is recorded as a stop indicator, not under a
                        // SigCode-named type.
                        case SigCode v:
                            return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.StopIndicator, v);
                        case string v:
                            return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.TimingClarifyingFreeText, v);
                    }
                    // An entry of any unlisted type becomes a null slot, not an omission, so the
                    // array length always matches Items.
                    return null;
                })
                .ToArray();
        }

        /// <summary>
        /// Unlike the TimingAndDuration overload, this takes a single Item and returns one record.
        /// Each Measurement-prefixed type maps to the Measurement-prefixed item type, so
        /// measurement timing stays distinguishable from administration timing.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(TitrationTimingAndDuration ss)
        {
            if (ss == null) { return null; }
            if (ss.Item == null) { return null; }

            if (ss.Item is MeasurementTiming measurementTiming)
            {
                return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementAdministrationTiming, measurementTiming);
            }
            else if (ss.Item is MeasurementDuration duration)
            {
                return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementDuration, duration);
            }
            else if (ss.Item is MeasurementDurationTriggerTiming durationTriggerTiming)
            {
                return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementDurationTrigger, durationTriggerTiming);
            }
            else if (ss.Item is MeasurementFrequencyTiming frequencyTiming)
            {
                return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementFrequency, frequencyTiming);
            }
            else if (ss.Item is MeasurementIntervalTiming intervalTiming)
            {
                return RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementInterval, intervalTiming);
            }

            // Reached when Item is of none of the five checked types; the caller then gets null
            // just as for a null Item.
            return null;
        }

        /// <summary>
        /// Each builder below sets every field explicitly, leaving null the ones this item kind
        /// does not use, so readers can rely on Type to know which fields carry data.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, AdministrationTiming ss)
        {
            if (ss == null) { return null; }
            // Administration timing fills free text, event, modifier, units and variable modifier,
            // and always sets a two-slot NumericValue array even when the source value is null.
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.AdministrationTimingClarifyingFreeText),
                DurationCode = null,
                EventCode = RxMap(ss.AdministrationTimingEvent),
                ModifierCode = RxMap(ss.AdministrationTimingModifier),
                NumericValue = new string[] {
                    RxMap(ss.AdministrationTimingNumericValue),
                    RxMap(ss.AdministrationTimingNumericValue) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.AdministrationTimingUnits),
                VariableModifier = RxMap(ss.VariableAdministrationTimingModifier),
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// Duration carries only a duration code and a single numeric value, so NumericValue has
        /// one slot here, against two for the timing kinds.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, Duration ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = RxMap(ss.DurationText),
                EventCode = null,
                ModifierCode = null,
                NumericValue = new string[] {
                    RxMap(ss.DurationNumericValue) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = null,
                VariableModifier = null,
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// A duration trigger has no numeric part; NumericValue is left null, not empty, and only
        /// free text and trigger code are filled.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, DurationTriggerTiming ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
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
                VariableModifier = null,
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// NumericValue always has two slots, the first from FrequencyNumericValue and the second
        /// from FrequencyNumericValue1, even when either is null.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, FrequencyTiming ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = new string[] {
                    RxMap(ss.FrequencyNumericValue),
                    RxMap(ss.FrequencyNumericValue1) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.FrequencyUnits),
                VariableModifier = RxMap(ss.VariableFrequencyModifier),
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// Same two-slot layout as frequency: the first slot is IntervalNumericValue and the second
        /// IntervalNumericValue1.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, IntervalTiming ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = new string[] {
                    RxMap(ss.IntervalNumericValue),
                    RxMap(ss.IntervalNumericValue1) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.IntervalUnits),
                VariableModifier = RxMap(ss.VariableIntervalModifier),
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// The only kind that sets TimePeriodBasis; the rate goes in a one-slot NumericValue and
        /// its unit of measure in UnitsCode.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, RateOfAdministration ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = new string[] {
                    RxMap(ss.RateOfAdministration1) },
                StopIndicator = null,
                TimePeriodBasis = RxMap(ss.TimePeriodBasis),
                TriggerCode = null,
                UnitsCode = RxMap(ss.RateUnitOfMeasure),
                VariableModifier = null,
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// The whole SigCode goes through its own RxMap overload into StopIndicator.
        /// TimePeriodBasis is not assigned here, so it keeps whatever RxTimingAndDuration gives it
        /// by default.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, SigCode ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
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
                VariableModifier = null,
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// Free text from Items becomes a record whose only field set besides Type is
        /// ClarifyingFreeText; a null string gives no record.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, string ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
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
                VariableModifier = null,
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// Mirrors the administration-timing builder using the measurement fields; NumericValue
        /// always has two slots.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementTiming ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.MeasurementTimingClarifyingFreeText),
                DurationCode = null,
                EventCode = RxMap(ss.MeasurementTimingEvent),
                ModifierCode = RxMap(ss.MeasurementTimingModifier),
                NumericValue = new string[] {
                    RxMap(ss.MeasurementTimingNumericValue),
                    RxMap(ss.AdministrationTimingNumericValue) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.MeasurementTimingUnits),
                VariableModifier = RxMap(ss.VariableMeasurementTimingModifier),
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// Like the plain duration builder: a duration code plus a one-slot NumericValue from the
        /// measurement fields.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementDuration ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = RxMap(ss.MeasurementDurationText),
                EventCode = null,
                ModifierCode = null,
                NumericValue = new string[] {
                    RxMap(ss.MeasurementDurationNumericValue) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = null,
                VariableModifier = null,
            };
            return rxTimingAndDuration;
        }

        /// <summary>
        /// Like the plain duration-trigger builder: free text and trigger code from the measurement
        /// fields, with NumericValue left null.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementDurationTriggerTiming ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.MeasurementDurationClarifyingFreeText),
                DurationCode = null,
                EventCode = null,
                ModifierCode = null,
                NumericValue = null,
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = RxMap(ss.MeasurementTrigger),
                UnitsCode = null,
                VariableModifier = null,
            };
            return rxTimingAndDuration;
        }
        #endregion
    }
}
