/*
 * Converts objects from the iBO SCRIPT namespace into the Script.RxMedication business objects. It
 * covers two groups: enum values become display strings or a nullable bool, and titration and
 * timing/duration structures are rebuilt. Every conversion is an overload of RxMap, so the
 * compiler picks one by argument type, and the nested mappers call back into the other overloads
 * for extensions, free text and numeric values. Optional scalars come with a "specified" flag, and
 * an unset flag yields null instead of the enum's default member. Polymorphic timing items are
 * matched by runtime type to a per-kind overload. That overload fills one flat
 * RxTimingAndDuration, tags it with an item type and nulls the fields that kind does not use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using iBO = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        #region enum -> string
        /// <summary>
        /// Returns null when the field was not specified. Otherwise it maps each known member to a
        /// readable label, some of which differ from the member name: All becomes "All Fill
        /// Statuses" and NotDispensed becomes "Not Dispensed". Any member not listed falls through
        /// to its enum name.
        /// </summary>
        private static string RxMap(bool specified, iBO.RxFillIndicator ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case iBO.RxFillIndicator.All:
                    return "All Fill Statuses";
                case iBO.RxFillIndicator.Dispensed:
                    return "Dispensed";
                case iBO.RxFillIndicator.EventNotification:
                    return "Event Notification";
                case iBO.RxFillIndicator.None:
                    return "None";
                case iBO.RxFillIndicator.NotDispensed:
                    return "Not Dispensed";
                case iBO.RxFillIndicator.PartiallyDispensed:
                    return "Partially Dispensed";
                case iBO.RxFillIndicator.Profiled:
                    return "Profiled";
                default:
                    return ss.ToString();
            }
        }

        /// <summary>
        /// Passes true for every element, so each element is mapped as present. A null array stays
        /// null, an empty array gives an empty result, and the output always has the input's
        /// length.
        /// </summary>
        private static string[] RxMap(iBO.RxFillIndicator[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(true, x)).ToArray();
        }
        /// <summary>
        /// The flagged overload is for single optional fields. The unflagged overload below is for
        /// array elements, which carry no specified flag.
        /// </summary>
        private static string RxMap(bool specified, iBO.OrderCaptureMethod ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        private static string RxMap(iBO.OrderCaptureMethod ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Maps element by element through the unflagged overload; a null array yields null.
        /// </summary>
        private static string[] RxMap(iBO.OrderCaptureMethod[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Uses the same flagged, unflagged and array pattern as the order capture method mappers,
        /// returning the plain enum name.
        /// </summary>
        private static string RxMap(bool specified, iBO.PriorAuthorizationStatus ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        private static string RxMap(iBO.PriorAuthorizationStatus ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// A null array yields null; otherwise each status becomes its enum name in the same order.
        /// </summary>
        private static string[] RxMap(iBO.PriorAuthorizationStatus[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Returns the enum name, or null when the location was not specified; the mappers that
        /// follow use the same shape.
        /// </summary>
        private static string RxMap(bool specified, iBO.DeliveryLocation ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        /// <summary>
        /// C# enum members cannot be named with a bare digit, so Item0 and Item1 are turned back
        /// into the codes "0" and "1". Any other member falls back to its name.
        /// </summary>
        private static string RxMap(bool specified, iBO.SubstitutionCode ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case iBO.SubstitutionCode.Item0:
                    return "0";
                case iBO.SubstitutionCode.Item1:
                    return "1";
                default:
                    return ss.ToString();
            }
        }

        private static string RxMap(bool specified, iBO.TreatmentIndicator ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        private static string RxMap(bool specified, iBO.DoNotFill ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        /// <summary>
        /// Only MedicallyNecessary gets a custom upper-case label; every other member is returned
        /// by its enum name.
        /// </summary>
        private static string RxMap(bool specified, iBO.ReasonForSubstitutionCodeUsed ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case iBO.ReasonForSubstitutionCodeUsed.MedicallyNecessary:
                    return "BRAND MEDICALLY NECESSARY";
                default:
                    return ss.ToString();
            }
        }
        private static string RxMap(bool specified, iBO.DeliveryRequest ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        private static string RxMap(bool specified, iBO.PrescriberCheckedREMS ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        /// <summary>
        /// Yields a three-state value: null when not specified, true only for Y, and false for any
        /// other member.
        /// </summary>
        private static bool? RxMap(bool specified, iBO.FlavoringRequested ss)
        {
            if (!specified) return null;
            return ss == iBO.FlavoringRequested.Y;
        }
        private static string RxMap(bool specified, iBO.SplitScriptIndicator ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        private static string RxMap(bool specified, iBO.DispensedPackageMethod ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        #endregion
        #region titration
        /// <summary>
        /// A null titration yields null. Only PharmacyToTitrateDose goes through a specified flag;
        /// the dose and the extension are handed to their own overloads.
        /// </summary>
        private static Script.RxMedication.RxTitration RxMap(iBO.TitrationType ss)
        {
            if (ss == null) return null;
            return new Script.RxMedication.RxTitration
            {
                DoseMeasurement = RxMap(ss.TitrationDose),
                Extension = RxMap(ss.Extension),
                PharmacyToTitrateDose = RxMap(ss.PharmacyToTitrateDoseSpecified, ss.PharmacyToTitrateDose)
            };
        }
        /// <summary>
        /// Has no null guard, unlike the mappers around it, so callers must pass a non-null dose;
        /// the array overload below passes each element straight in.
        /// </summary>
        private static Script.RxMedication.RxTitrationDose RxMap(iBO.TitrationDose ss)
        {
            return new Script.RxMedication.RxTitrationDose()
            {
                DoseMeasurementTimingAndDuration = RxMap(ss.MeasurementTimingAndDuration),
                Extension = RxMap(ss.Extension),
                Measurement = RxMap(ss.Measurement)
            };
        }
        /// <summary>
        /// A null array yields null; otherwise each dose maps one to one.
        /// </summary>
        private static Script.RxMedication.RxTitrationDose[] RxMap(iBO.TitrationDose[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Flattens several timing groups into one array, because each group can produce several
        /// entries. For example, groups holding 2 and 1 items give 3 entries. A group that maps to
        /// null, whether because it is null or has no Items, adds nothing. Unlike most mappers
        /// here, non-null input always gives a non-null array, possibly empty.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration[] RxMap(iBO.TimingAndDuration[] ss)
        {
            if (ss == null) return null;
            List<Script.RxMedication.RxTimingAndDuration> result = new List<Script.RxMedication.RxTimingAndDuration>();
            foreach (var timingAndDuration in ss)
            {
                var items = RxMap(timingAndDuration);
                // AddRange copies every element, including null entries the per-group mapper
                // produced for item types it does not recognise.
                if (items != null) result.AddRange(items);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Items is a heterogeneous object array, so each element is tested against the known
        /// classes in turn. The matching overload is called with the item-type tag for that class.
        /// A null group or null Items yields null rather than an empty array.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration[] RxMap(iBO.TimingAndDuration ss)
        {
            if (ss == null) return null;
            if (ss.Items == null) return null;
            return ss.Items.Select(x =>
            {
                if (x is iBO.AdministrationTiming) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.AdministrationTiming, (iBO.AdministrationTiming)x);
                if (x is iBO.Duration) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Duration, (iBO.Duration)x);
                if (x is iBO.DurationTriggerTiming) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.DurationTrigger, (iBO.DurationTriggerTiming)x);
                if (x is iBO.Extension) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Extension, (iBO.Extension)x);
                if (x is iBO.FrequencyTiming) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Frequency, (iBO.FrequencyTiming)x);
                if (x is iBO.IntervalTiming) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.Interval, (iBO.IntervalTiming)x);
                if (x is iBO.RateOfAdministration) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.RateOfAdministration, (iBO.RateOfAdministration)x);
                // A SigCode item is tagged as a stop indicator instead of being named after its
                // class.
                if (x is iBO.SigCode) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.StopIndicator, (iBO.SigCode)x);
                // Plain strings in the item list are timing free text and are tagged to match.
                if (x is string) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.TimingClarifyingFreeText, (string)x);
                // An unrecognised element becomes a null entry, so the result always has the same
                // length as Items.
                return null;
            }).ToArray();

        }
        /// <summary>
        /// Handles the titration variant, which holds a single Item rather than a list. Each
        /// measurement class gets its own Measurement item tag, and a null wrapper, a null Item or
        /// an unknown type all yield null.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(iBO.TitrationTimingAndDuration ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;
            if (ss.Item is iBO.MeasurementTiming) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementAdministrationTiming, (iBO.MeasurementTiming)ss.Item);
            if (ss.Item is iBO.MeasurementDuration) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementDuration, (iBO.MeasurementDuration)ss.Item);
            if (ss.Item is iBO.MeasurementDurationTriggerTiming) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementDurationTrigger, (iBO.MeasurementDurationTriggerTiming)ss.Item);
            if (ss.Item is iBO.MeasurementFrequencyTiming) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementFrequency, (iBO.MeasurementFrequencyTiming)ss.Item);
            if (ss.Item is iBO.MeasurementIntervalTiming) return RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementInterval, (iBO.MeasurementIntervalTiming)ss.Item);
            return null;
        }
        /// <summary>
        /// Collects Value1 then Value2, skipping whichever is null, so NumericValue holds zero, one
        /// or two strings. With only Value1 set it holds one entry, and with neither set it is an
        /// empty array, not null. The whole value object is also mapped separately into
        /// NumericCode.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, iBO.AdministrationTiming ss)
        {
            if (ss == null) return null;

            List<string> numericValues = new List<string>();
            if (ss.AdministrationTimingValue?.Value1 != null) numericValues.Add(RxMap(ss.AdministrationTimingValue?.Value1));
            if (ss.AdministrationTimingValue?.Value2 != null) numericValues.Add(RxMap(ss.AdministrationTimingValue?.Value2));

            return new Script.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.AdministrationTimingClarifyingFreeText),
                DurationCode = null,
                Extension = RxMap(ss.Extension),
                EventCode = RxMap(ss.AdministrationTimingEvent),
                ModifierCode = RxMap(ss.AdministrationTimingModifier),
                NumericValue = numericValues.ToArray(),
                NumericCode = RxMap(ss.AdministrationTimingValue),
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = null,
                VariableModifier = null,
            };
        }

        /// <summary>
        /// Sets every field explicitly. Fields this kind does not use are null, and the duration
        /// text goes into DurationCode.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, iBO.Duration ss)
        {
            if (ss == null) return null;

            Script.RxMedication.RxTimingAndDuration result = new Script.RxMedication.RxTimingAndDuration();

            result.Type = type;
            result.ClarifyingFreeText = null;
            result.DurationCode = RxMap(ss.DurationText);
            result.Extension = RxMap(ss.Extension);
            result.EventCode = null;
            result.ModifierCode = null;
            // Always a one-element array, even when the numeric value maps to null.
            result.NumericValue = new string[] { RxMap(ss.DurationNumericValue) };
            result.StopIndicator = null;
            result.TimePeriodBasis = null;
            result.TriggerCode = null;
            result.UnitsCode = null;
            result.VariableModifier = null;

            return result;
        }
        /// <summary>
        /// Only the trigger, free text and extension carry data; NumericValue is null rather than
        /// empty.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, iBO.DurationTriggerTiming ss)
        {
            if (ss == null) return null;

            return new Script.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.DurationClarifyingFreeText),
                DurationCode = null,
                Extension = RxMap(ss.Extension),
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
        /// Builds its numbers like the administration timing mapper, with the same empty-array
        /// result when neither value is present. Units come from the value's unit of measure, and
        /// the null-conditional operator passes null when FrequencyNumericValue itself is missing.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, iBO.FrequencyTiming ss)
        {
            if (ss == null) return null;

            List<string> numericValues = new List<string>();
            if (ss.FrequencyNumericValue?.Value1 != null) numericValues.Add(RxMap(ss.FrequencyNumericValue?.Value1));
            if (ss.FrequencyNumericValue?.Value2 != null) numericValues.Add(RxMap(ss.FrequencyNumericValue?.Value2));

            return new Script.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                Extension = RxMap(ss.Extension),
                ModifierCode = null,
                NumericValue = numericValues.ToArray(),
                NumericCode = RxMap(ss.FrequencyNumericValue),
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.FrequencyNumericValue?.ValueUnitOfMeasure),
                VariableModifier = null
            };
        }
        /// <summary>
        /// Collects values like the frequency mapper, but when neither Value1 nor Value2 is present
        /// NumericValue is set to null instead of an empty array. Callers reading the result must
        /// therefore handle both empty and null across item kinds.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, iBO.IntervalTiming ss)
        {
            if (ss == null) return null;

            List<string> numericValues = new List<string>();
            if (ss.IntervalValue?.Value1 != null) numericValues.Add(RxMap(ss.IntervalValue?.Value1));
            if (ss.IntervalValue?.Value2 != null) numericValues.Add(RxMap(ss.IntervalValue?.Value2));

            return new Script.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                Extension = RxMap(ss.Extension),
                ModifierCode = null,
                NumericValue = numericValues.Any() ? numericValues.ToArray() : null,
                NumericCode = RxMap(ss.IntervalValue),
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.IntervalValue?.ValueUnitOfMeasure),
                VariableModifier = null
            };
        }
        /// <summary>
        /// The single rate value becomes a one-element array. This is the only shown kind that
        /// fills TimePeriodBasis, next to the rate's unit of measure.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, iBO.RateOfAdministration ss)
        {
            if (ss == null) return null;

            Script.RxMedication.RxTimingAndDuration result = new Script.RxMedication.RxTimingAndDuration();

            result.Type = type;
            result.ClarifyingFreeText = null;
            result.DurationCode = null;
            result.EventCode = null;
            result.Extension = RxMap(ss.Extension);
            result.ModifierCode = null;
            // Wrapped unconditionally, so the array has one element even if the mapped rate is
            // null.
            result.NumericValue = new string[] { RxMap(ss.RateOfAdministration1) };
            result.StopIndicator = null;
            result.TimePeriodBasis = RxMap(ss.TimePeriodBasis);
            result.TriggerCode = null;
            result.UnitsCode = RxMap(ss.RateUnitOfMeasure);
            result.VariableModifier = null;

            return result;
        }
        /// <summary>
        /// The whole SigCode object is handed to its own overload to produce StopIndicator.
        /// TimePeriodBasis and NumericCode are not assigned here and keep whatever the constructor
        /// gives them.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, iBO.SigCode ss)
        {
            if (ss == null) return null;

            return new Script.RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = null,
                DurationCode = null,
                EventCode = null,
                Extension = RxMap(ss.Extension),
                ModifierCode = null,
                NumericValue = null,
                StopIndicator = RxMap(ss),
                TriggerCode = null,
                UnitsCode = null,
                VariableModifier = null
            };
        }
        /// <summary>
        /// A null string yields null; otherwise the text, passed through the string overload,
        /// becomes ClarifyingFreeText. Extension, TimePeriodBasis and NumericCode are not assigned.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, string ss)
        {
            if (ss == null) return null;

            return new Script.RxMedication.RxTimingAndDuration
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
        #endregion
    }
}
