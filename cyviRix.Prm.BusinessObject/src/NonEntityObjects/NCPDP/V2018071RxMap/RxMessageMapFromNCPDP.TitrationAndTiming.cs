/*
 * Converts deserialized SCRIPT medication pieces into the RxMedication model: enumerations,
 * titration doses and timing/duration elements. Enumeration values become their member names
 * through ToString. Optional values first check their companion Specified flag and return null
 * when it is false. Timing data takes two paths that end in the same typed builders.
 * TimingAndDuration holds a mixed Items array that is dispatched by runtime type, and
 * TitrationTimingAndDuration holds a single Item. Each builder produces one RxTimingAndDuration
 * tagged with an item type, with every field that element lacks set to null. Null input generally
 * comes back as null rather than an empty result.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region medication
        #region enum convertor

        /// <summary>
        /// Each fill indicator is mapped with the presence flag forced to true, because array
        /// elements have no per-element Specified flag. A null array returns null, and an empty
        /// array returns an empty array.
        /// </summary>
        static string[] RxMap(RxFillIndicator[] ss)
        {
            if (ss == null)
                return null;
            else
                return ss.Select(x => RxMap(true, x)).ToArray();
        }

        /// <summary>
        /// Returns the member name as text. A value with no named member would come back as its
        /// numeric text, since that is how Enum.ToString behaves.
        /// </summary>
        static string RxMap(PriorAuthorizationStatus ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// A null array passes through as null, so callers can still tell an absent list from an
        /// empty one. Element order is kept.
        /// </summary>
        static string[] RxMap(PriorAuthorizationStatus[] ss)
        {
            if (ss == null)
                return null;
            else
                return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Same name-as-text conversion as the prior authorization status mapping.
        /// </summary>
        static string RxMap(OrderCaptureMethod ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Mirrors the other enum array mappers: null in gives null out, otherwise one string per
        /// element in the same order.
        /// </summary>
        static string[] RxMap(OrderCaptureMethod[] ss)
        {
            if (ss == null)
                return null;
            else
                return ss.Select(x => RxMap(x)).ToArray();
        }
        #endregion
        #region property
        #region required, enumeration convertors
        /// <summary>
        /// The flag decides presence. An unset enum field still holds its default member, so
        /// without the flag that default would be reported as a real choice. When the flag is false
        /// the value is ignored and null is returned.
        /// </summary>
        static string RxMap(bool specified, DeliveryLocation ss)
        {
            if (!specified)
                return null;
            else
                return ss.ToString();
        }
        #endregion
        #region not required, enumeration convertors

        /// <summary>
        /// Optional enum: null when not specified, otherwise the member name.
        /// </summary>
        static string RxMap(bool specified, SubstitutionCode ss)
        {
            if (!specified)
                return null;
            else
                return ss.ToString();
        }
        /// <summary>
        /// Same Specified gating as the other optional enumerations.
        /// </summary>
        static string RxMap(bool specified, TreatmentIndicator ss)
        {
            if (!specified)
                return null;
            else
                return ss.ToString();
        }
        /// <summary>
        /// Same Specified gating; the enum value is read only when the flag is true.
        /// </summary>
        static string RxMap(bool specified, SplitScriptIndicator ss)
        {
            if (!specified)
                return null;
            else
                return ss.ToString();
        }
        /// <summary>
        /// Same Specified gating; the member name is returned as text.
        /// </summary>
        static string RxMap(bool specified, ReasonForSubstitutionCodeUsed ss)
        {
            if (!specified)
                return null;
            else
                return ss.ToString();
        }
        /// <summary>
        /// Same Specified gating as the neighbouring converters.
        /// </summary>
        static string RxMap(bool specified, DeliveryRequest ss)
        {
            if (!specified)
                return null;
            else
                return ss.ToString();
        }
        /// <summary>
        /// Same Specified gating; null stands for an absent element.
        /// </summary>
        static string RxMap(bool specified, PrescriberCheckedREMS ss)
        {
            if (!specified)
                return null;
            else
                return ss.ToString();
        }
        /// <summary>
        /// Unlike its neighbours this returns a nullable bool. It gives true only for member Y,
        /// false for any other specified member, and null when not specified. For example,
        /// specified with Y gives true, and unspecified with Y still gives null.
        /// </summary>
        static bool? RxMap(bool specified, FlavoringRequested ss)
        {
            if (!specified)
                return null;
            else
                return ss == FlavoringRequested.Y;
        }
        /// <summary>
        /// Same Specified gating as the other optional enumerations.
        /// </summary>
        static string RxMap(bool specified, DispensedPackageMethod ss)
        {
            if (!specified)
                return null;
            else
                return ss.ToString();
        }
        #endregion
        #endregion

        /// <summary>
        /// Builds the titration model. A null element gives a null titration. PharmacyToTitrateDose
        /// is passed through its Specified flag, so it stays null when the flag is false.
        /// </summary>
        static RxMedication.RxTitration RxMap(TitrationType ss)
        {
            if (ss == null)
                return null;
            else
                return new RxMedication.RxTitration()
                {
                    DoseMeasurement = RxMap(ss.TitrationDose),
                    PharmacyToTitrateDose = RxMap(ss.PharmacyToTitrateDoseSpecified, ss.PharmacyToTitrateDose),
                };
        }
        /// <summary>
        /// Reads the dose's members directly, so it needs a non-null dose. The array overload below
        /// passes each element straight here, so its arrays must hold no null entries.
        /// </summary>
        static RxMedication.RxTitrationDose RxMap(TitrationDose ss)
        {
            return new RxMedication.RxTitrationDose()
            {
                DoseMeasurementTimingAndDuration = RxMap(ss.MeasurementTimingAndDuration),
                Measurement = RxMap(ss.Measurement),
            };
        }
        /// <summary>
        /// A null array maps to null; otherwise there is one titration dose per element, in order.
        /// </summary>
        static RxMedication.RxTitrationDose[] RxMap(TitrationDose[] ss)
        {
            if (ss == null)
                return null;
            else
                return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Flattens several timing groups into one list. Each group yields its own array, and the
        /// arrays are joined in input order. Example: groups with two items, null Items and three
        /// items give five entries. Null Items contributes nothing.
        /// </summary>
        static RxMedication.RxTimingAndDuration[] RxMap(TimingAndDuration[] ss)
        {
            if (ss == null)
                return null;
            var res = new List<RxTimingAndDuration>();
            // A null group, or a group whose Items is null, makes the single-element mapper return
            // null. The empty-array fallback lets AddRange skip it instead of receiving null.
            foreach (var item in ss)
                res.AddRange(RxMap(item) ?? new RxTimingAndDuration[0]);
            return res.ToArray();
        }
        
        /// <summary>
        /// Returns null for a null element or null Items. Otherwise it returns exactly one entry
        /// per item in the same order. An item of an unrecognized type becomes a null entry, so the
        /// result can contain nulls.
        /// </summary>
        static RxMedication.RxTimingAndDuration[] RxMap(TimingAndDuration ss)
        {
            if (ss == null)
                return null;
            else if (ss.Items == null)
                return null;
            else
                return ss.Items.Select(x =>
                {
                    // The is-checks run top to bottom and the first match chooses the builder and
                    // item-type tag. A SigCode item is tagged StopIndicator, and a bare string is
                    // tagged as timing clarifying free text.
                    if (x is AdministrationTiming)
                        return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.AdministrationTiming, (AdministrationTiming)x);
                    else if (x is Duration)
                        return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.Duration, (Duration)x);
                    else if (x is DurationTriggerTiming)
                        return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.DurationTrigger, (DurationTriggerTiming)x);
                    else if (x is FrequencyTiming)
                        return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.Frequency, (FrequencyTiming)x);
                    else if (x is IntervalTiming)
                        return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.Interval, (IntervalTiming)x);
                    else if (x is RateOfAdministration)
                        return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.RateOfAdministration, (RateOfAdministration)x);
                    else if (x is SigCode)
                        return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.StopIndicator, (SigCode)x);
                    else if (x is string)
                        return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.TimingClarifyingFreeText, (string)x);
                    else
                        return null;
                }).ToArray();
        }
        /// <summary>
        /// Handles the titration measurement variant. It has one Item rather than an array, so it
        /// returns a single entry. A null element, a null Item or an unrecognized Item type gives
        /// null.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(TitrationTimingAndDuration ss)
        {
            if (ss == null)
                return null;
            else if (ss.Item == null)
                return null;
            else if (ss.Item is MeasurementTiming)
                return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementAdministrationTiming, (MeasurementTiming)ss.Item);
            else if (ss.Item is MeasurementDuration)
                return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementDuration, (MeasurementDuration)ss.Item);
            else if (ss.Item is MeasurementDurationTriggerTiming)
                return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementDurationTrigger, (MeasurementDurationTriggerTiming)ss.Item);
            else if (ss.Item is MeasurementFrequencyTiming)
                return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementFrequency, (MeasurementFrequencyTiming)ss.Item);
            else if (ss.Item is MeasurementIntervalTiming)
                return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.MeasurementInterval, (MeasurementIntervalTiming)ss.Item);
            else
                return null;
        }
        /// <summary>
        /// Sets every field explicitly. Fields this element does not carry are null, so a consumer
        /// can use Type to know which fields hold data. Event, modifier, units, variable modifier
        /// and free text all come from the administration timing element.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, AdministrationTiming ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                var result = new RxTimingAndDuration();
                result.Type = type;
                result.ClarifyingFreeText = RxMap(ss.AdministrationTimingClarifyingFreeText);
                result.DurationCode = null;
                result.EventCode = RxMap(ss.AdministrationTimingEvent);
                result.ModifierCode = RxMap(ss.AdministrationTimingModifier);
                result.NumericValue =
                    new string[]{
                        RxMap(ss.AdministrationTimingNumericValue),
                        RxMap(ss.AdministrationTimingNumericValue),
                    };
                result.StopIndicator = null;
                result.TimePeriodBasis = null;
                result.TriggerCode = null;
                result.UnitsCode = RxMap(ss.AdministrationTimingUnits);
                result.VariableModifier = RxMap(ss.VariableAdministrationTimingModifier);
                return result;
            }
        }
        /// <summary>
        /// A duration carries only a duration text code and one numeric value, so NumericValue has
        /// a single element.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, Duration ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                var result = new RxTimingAndDuration();
                result.Type = type;
                result.ClarifyingFreeText = null;
                // DurationCode is taken from the duration's text field.
                result.DurationCode = RxMap(ss.DurationText);
                result.EventCode = null;
                result.ModifierCode = null;
                result.NumericValue =
                    new string[]{
                        RxMap(ss.DurationNumericValue),
                    };
                result.StopIndicator = null;
                result.TimePeriodBasis = null;
                result.TriggerCode = null;
                result.UnitsCode = null;
                result.VariableModifier = null;
                return result;
            }
        }
        /// <summary>
        /// A duration trigger carries no numbers. Only the trigger code and its clarifying free
        /// text are filled, and NumericValue is null rather than an empty array.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, DurationTriggerTiming ss)
        {
            if (ss == null)
                return null;
            else
                return new RxTimingAndDuration()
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
        }
        /// <summary>
        /// A frequency keeps two numeric values in a fixed order. Element 0 comes from
        /// FrequencyNumericValue and element 1 from FrequencyNumericValue1, and consumers rely on
        /// those positions. Units and variable modifier are copied through.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, FrequencyTiming ss)
        {
            if (ss == null)
                return null;
            else
            {
                var result = new RxTimingAndDuration();
                result.Type = type;
                result.ClarifyingFreeText = null;
                result.DurationCode = null;
                result.EventCode = null;
                result.ModifierCode = null;
                result.NumericValue =
                    new string[]{
                        RxMap(ss.FrequencyNumericValue),
                        RxMap(ss.FrequencyNumericValue1),
                    };
                result.StopIndicator = null;
                result.TimePeriodBasis = null;
                result.TriggerCode = null;
                result.UnitsCode = RxMap(ss.FrequencyUnits);
                result.VariableModifier = RxMap(ss.VariableFrequencyModifier);
                return result;
            }
        }
        /// <summary>
        /// Same two-value layout as frequency, taken from the interval's two numeric fields.
        /// Interval units and variable modifier fill UnitsCode and VariableModifier.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, IntervalTiming ss)
        {
            if (ss == null)
                return null;
            else
            {
                var result = new RxTimingAndDuration();
                result.Type = type;
                result.ClarifyingFreeText = null;
                result.DurationCode = null;
                result.EventCode = null;
                result.ModifierCode = null;
                result.NumericValue =
                    new string[]{
                        RxMap(ss.IntervalNumericValue),
                        RxMap(ss.IntervalNumericValue1),
                    };
                result.StopIndicator = null;
                result.TimePeriodBasis = null;
                result.TriggerCode = null;
                result.UnitsCode = RxMap(ss.IntervalUnits);
                result.VariableModifier = RxMap(ss.VariableIntervalModifier);
                return result;
            }
        }
        /// <summary>
        /// The rate builder is the only one here that fills TimePeriodBasis. It puts the rate as
        /// the single numeric value and its unit of measure in UnitsCode.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, RateOfAdministration ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                var result = new RxTimingAndDuration();
                result.Type = type;
                result.ClarifyingFreeText = null;
                result.DurationCode = null;
                result.EventCode = null;
                result.ModifierCode = null;
                result.NumericValue =
                    new string[]{
                        RxMap(ss.RateOfAdministration1),
                    };
                result.StopIndicator = null;
                // TimePeriodBasis says over what period the rate applies, and it is left null by
                // every other builder.
                result.TimePeriodBasis = RxMap(ss.TimePeriodBasis);
                result.TriggerCode = null;
                result.UnitsCode = RxMap(ss.RateUnitOfMeasure);
                result.VariableModifier = null;
                return result;
            }
        }
        /// <summary>
        /// The whole SigCode object is mapped into StopIndicator. TimePeriodBasis is not assigned
        /// in this initializer, so it keeps whatever value a new RxTimingAndDuration starts with.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, SigCode ss)
        {
            if (ss == null)
                return null;
            else
                return new RxTimingAndDuration()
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
        }
        /// <summary>
        /// A bare string item becomes ClarifyingFreeText, and a null string gives a null entry. As
        /// with the SigCode builder, TimePeriodBasis is not assigned and keeps its initial value.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, string ss)
        {
            if (ss == null)
                return null;
            else
                return new RxTimingAndDuration()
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
        }
        /// <summary>
        /// Mirrors the administration timing builder for titration measurements. Event, modifier,
        /// units and variable modifier come from the measurement timing fields, and Type carries
        /// the measurement tag.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementTiming ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                var result = new RxTimingAndDuration();
                result.Type = type;
                result.ClarifyingFreeText = RxMap(ss.MeasurementTimingClarifyingFreeText);
                result.DurationCode = null;
                result.EventCode = RxMap(ss.MeasurementTimingEvent);
                result.ModifierCode = RxMap(ss.MeasurementTimingModifier);
                result.NumericValue =
                    new string[]{
                        RxMap(ss.MeasurementTimingNumericValue),
                        RxMap(ss.AdministrationTimingNumericValue),
                    };
                result.StopIndicator = null;
                result.TimePeriodBasis = null;
                result.TriggerCode = null;
                result.UnitsCode = RxMap(ss.MeasurementTimingUnits);
                result.VariableModifier = RxMap(ss.VariableMeasurementTimingModifier);
                return result;
            }
        }
        /// <summary>
        /// Same shape as the duration builder: a duration text code and a single numeric value,
        /// both read from the measurement-prefixed fields.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementDuration ss)
        {
            if (ss == null)
            {
                return null;
            }
            else
            {
                var result = new RxTimingAndDuration();
                result.Type = type;
                result.ClarifyingFreeText = null;
                result.DurationCode = RxMap(ss.MeasurementDurationText);
                result.EventCode = null;
                result.ModifierCode = null;
                result.NumericValue =
                    new string[]{
                        RxMap(ss.MeasurementDurationNumericValue),
                    };
                result.StopIndicator = null;
                result.TimePeriodBasis = null;
                result.TriggerCode = null;
                result.UnitsCode = null;
                result.VariableModifier = null;
                return result;
            }
        }
        /// <summary>
        /// Same shape as the duration trigger builder: only the trigger code and its clarifying
        /// free text are filled, and NumericValue stays null.
        /// </summary>
        static RxMedication.RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementDurationTriggerTiming ss)
        {
            if (ss == null)
                return null;
            else
                return new RxTimingAndDuration()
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
        }
        #endregion
    }
}
