/*
 * Converts NCPDP SCRIPT V2023011 service, timing, drug-coded, product-code, strength and
 * drug-database structures into the program's Rx business objects, through private static RxMap
 * overloads that the compiler picks by argument type. Every mapper that checks its input returns
 * default when that input is null, so a missing optional element becomes an unset field rather
 * than an empty object. Larger mappers call smaller ones: a drug-coded product goes through
 * RxMapNDC and the strength mapper, and services go through the timing, code and extension
 * mappers. The array overloads map element by element in order, and the RxMapSingle helpers keep
 * only the first element.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using System;
using System.Collections.Generic;
using System.Linq;
using ProductCode = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductCode;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region Services

        /// <summary>
        /// Wraps a bare Extension as a timing item of the given type; the extension becomes a
        /// one-element array and every other field is default, while NumericCode and
        /// TimePeriodBasis are not assigned here at all.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, V2023011SCRIPT.Extension ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = default,
                DurationCode = default,
                EventCode = default,
                Extension = new[] { RxMap(ss) },
                ModifierCode = default,
                NumericValue = default,
                StopIndicator = default,
                TriggerCode = default,
                UnitsCode = default,
                VariableModifier = default,
            };
        }
        /// <summary>
        /// Builds NumericValue only from the bounds that are present, so it has zero, one or two
        /// strings in Value1-then-Value2 order; for example Value1 set and Value2 null gives a
        /// one-element array. The whole value object is mapped again into NumericCode, so the raw
        /// numbers and their coded form travel side by side.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementTiming ss)
        {
            if (ss == null)
            {
                return default;
            }
            List<string> values = new List<string>();
            if (ss.MeasurementTimingValue?.Value1 != null)
            {
                values.Add(RxMap(ss.MeasurementTimingValue?.Value1));
            }
            if (ss.MeasurementTimingValue?.Value2 != null)
            {
                values.Add(RxMap(ss.MeasurementTimingValue?.Value2));
            }
            return new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.MeasurementTimingClarifyingFreeText),
                DurationCode = default,
                EventCode = RxMap(ss.MeasurementTimingEvent),
                Extension = RxMap(ss.Extension),
                ModifierCode = RxMap(ss.MeasurementTimingModifier),
                NumericValue = [.. values],
                NumericCode = RxMap(ss.MeasurementTimingValue),
                StopIndicator = default,
                TimePeriodBasis = default,
                TriggerCode = default,
                UnitsCode = default,
                VariableModifier = default,
            };
        }
        /// <summary>
        /// Duration carries its text as DurationCode, and its numeric value goes through RxMapMulti
        /// rather than the Value1/Value2 pattern used by the timing, frequency and interval
        /// mappers.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementDuration ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = default,
                DurationCode = RxMap(ss.MeasurementDurationText),
                EventCode = default,
                Extension = RxMap(ss.Extension),
                ModifierCode = default,
                NumericValue = RxMapMulti(ss.MeasurementDurationNumericValue),
                StopIndicator = default,
                TimePeriodBasis = default,
                TriggerCode = default,
                UnitsCode = default,
                VariableModifier = default,
            };
        }
        /// <summary>
        /// A trigger timing fills only TriggerCode, the clarifying free text and the extension; it
        /// carries no numeric value.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementDurationTriggerTiming ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = RxMap(ss.MeasurementDurationClarifyingFreeText),
                DurationCode = default,
                EventCode = default,
                Extension = RxMap(ss.Extension),
                ModifierCode = default,
                NumericValue = default,
                StopIndicator = default,
                TimePeriodBasis = default,
                TriggerCode = RxMap(ss.MeasurementTrigger),
                UnitsCode = default,
                VariableModifier = default,
            };
        }
        /// <summary>
        /// Same Value1/Value2 collection as the measurement timing mapper, so NumericValue holds at
        /// most two strings and is empty when neither bound is set.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementFrequencyTiming ss)
        {
            if (ss == null)
            {
                return default;
            }
            List<string> values = new List<string>();
            if (ss.MeasurementFrequencyValue?.Value1 != null)
            {
                values.Add(RxMap(ss.MeasurementFrequencyValue?.Value1));
            }
            if (ss.MeasurementFrequencyValue?.Value2 != null)
            {
                values.Add(RxMap(ss.MeasurementFrequencyValue?.Value2));
            }
            return new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = default,
                DurationCode = default,
                EventCode = default,
                Extension = RxMap(ss.Extension),
                ModifierCode = default,
                NumericValue = [.. values],
                NumericCode = RxMap(ss.MeasurementFrequencyValue),
                StopIndicator = default,
                TimePeriodBasis = default,
                TriggerCode = default,
                UnitsCode = default,
                VariableModifier = default,
            };
        }
        /// <summary>
        /// Interval timing follows the frequency pattern exactly: the present bounds go into
        /// NumericValue in order and the full value goes into NumericCode.
        /// </summary>
        private static RxMedication.RxTimingAndDuration RxMap(RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementIntervalTiming ss)
        {
            if (ss == null)
            {
                return default;
            }
            List<string> values = new List<string>();
            if (ss.MeasurementIntervalValue?.Value1 != null)
            {
                values.Add(RxMap(ss.MeasurementIntervalValue?.Value1));
            }
            if (ss.MeasurementIntervalValue?.Value2 != null)
            {
                values.Add(RxMap(ss.MeasurementIntervalValue?.Value2));
            }
            return new RxMedication.RxTimingAndDuration
            {
                Type = type,
                ClarifyingFreeText = default,
                DurationCode = default,
                EventCode = default,
                Extension = RxMap(ss.Extension),
                ModifierCode = default,
                NumericValue = [.. values],
                NumericCode = RxMap(ss.MeasurementIntervalValue),
                StopIndicator = default,
                TimePeriodBasis = default,
                TriggerCode = default,
                UnitsCode = default,
                VariableModifier = default,
            };
        }
        /// <summary>
        /// Precondition: ss must be non-null, since its members are read with no guard.
        /// ObservationDate stays default because the titration measurement supplies no date here.
        /// </summary>
        private static Script.RxMeasurement RxMap(TitrationDoseMeasurementType ss)
        {
            return new Script.RxMeasurement
            {
                Extension = RxMap(ss.Extension),
                ObservationDate = default,
                LOINCVersion = RxMap(ss.LOINCVersion),
                MaximumValue = RxMap(ss.MaximumMeasurementValue),
                MeasurementNotes = RxMap(ss.MeasurementNotes),
                MinimumValue = RxMap(ss.MinimumMeasurementValue),
                UCUMVersion = RxMap(ss.UCUMVersion),
                UnitOfMeasure = RxMap(ss.UnitOfMeasure),
                Value = RxMap(ss.Value),
                VitalSign = RxMap(ss.VitalSign),
            };
        }
        /// <summary>
        /// A null array gives default; otherwise the result has the same length and order as the
        /// input, one RxMeasurement per element.
        /// </summary>
        private static Script.RxMeasurement[] RxMap(TitrationDoseMeasurementType[] ss)
        {
            if (ss == null)
            {
                return default;
            }
            return ss.Select((x) => { return RxMap(x); }).ToArray();
        }
        /// <summary>
        /// Flattens the agency-of-service and service-type substructures into one RxService; each
        /// agency field is mapped only when AgencyOfService exists and the dates only when
        /// ServiceType exists. The (DateTime?) cast gives both conditional branches a common
        /// nullable type. Extension nests the two-argument RxMap to merge three extension sources:
        /// the structure's own, the agency's and the service type's.
        /// </summary>
        private static RxMedication.RxService RxMap(ServiceStructure ss)
        {
            if (ss == null)
            {
                return default;
            }
            var rxmap = new RxMedication.RxService
            {
                Address = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.Address) : default,
                AgencyContactName = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.AgencyContactName) : default,
                BusinessName = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.BusinessName) : default,
                CommunicationNumbers = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.CommunicationNumbers) : default,
                EffectiveDate = ss.ServiceType == null ? (DateTime?)default : RxMap(ss.ServiceType.EffectiveDate),
                ExpirationDate = ss.ServiceType == null ? (DateTime?)default : RxMap(ss.ServiceType.ExpirationDate),
                Extension = RxMap(RxMap(RxMap(ss.Extension), RxMap(ss.AgencyOfService?.Extension)), RxMap(ss.ServiceType?.Extension)),
                ReasonForMTMTypeOfService = default,
                TargetedTypeOfService = default,
                TypeOfService = default,
                TypeOfServiceGroupSetting = ss.ServiceType != null ? RxMap(ss.ServiceType.TypeOfServiceGroupSetting) : default,
            };
            // ServiceType.Item holds one of two shapes, and TypeOfService is set from whichever
            // matches; if Item is null or matches neither, TypeOfService keeps the default set
            // above.
            if (ss.ServiceType?.Item != null)
            {
                if (ss.ServiceType.Item is TypeOfServiceWithText serviceTypewithText)
                {
                    rxmap.TypeOfService = RxMap(serviceTypewithText);
                }
                // A plain string item becomes an RxCode holding only Text, with no Code or
                // Qualifier.
                if (ss.ServiceType.Item is string serviceTypewithCode)
                {
                    rxmap.TypeOfService = new RxCode { Text = RxMap(serviceTypewithCode) };
                }
            }
            return rxmap;
        }
        /// <summary>
        /// Copies code, qualifier, text and extension; Description, Modifier, UnitOfMeasure and
        /// Value have no source in this structure and stay default.
        /// </summary>
        private static RxCode RxMap(TypeOfServiceWithText ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxCode
            {
                Code = RxMap(ss.Code),
                Description = default,
                Extension = RxMap(ss.Extension),
                Modifier = default,
                Qualifier = RxMap(ss.Qualifier),
                Text = RxMap(ss.Text),
                UnitOfMeasure = default,
                Value = default,
            };
        }
        /// <summary>
        /// No null check: the qualifier's ToString result is used as the stored qualifier text.
        /// </summary>
        private static string RxMap(TypeOfServiceCodeQualifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// The four drug-coded mappers build the same RxDrugCoded shape from their own source
        /// types; only the NonDrugCoded source sets NonDrugCoded to true.
        /// </summary>
        private static RxMedication.RxDrugCoded RxMap(DrugCodedProductMandatory ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxMedication.RxDrugCoded
            {
                DEASchedule = RxMap(ss.DEASchedule),
                DrugDBCode = RxMap(ss.DrugDBCode),
                Extension = RxMap(ss.Extension),
                NonDrugCoded = false,
                ProductCode = RxMapNDC(ss.NDC, ss.ProductCode),
                Strength = RxMap(ss.Strength),
            };
        }
        private static RxMedication.RxDrugCoded RxMap(DrugCodedProductOptional ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxMedication.RxDrugCoded
            {
                DEASchedule = RxMap(ss.DEASchedule),
                DrugDBCode = RxMap(ss.DrugDBCode),
                Extension = RxMap(ss.Extension),
                NonDrugCoded = false,
                ProductCode = RxMapNDC(ss.NDC, ss.ProductCode),
                Strength = RxMap(ss.Strength),
            };
        }
        private static RxMedication.RxDrugCoded RxMap(CFDrugCoded ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxMedication.RxDrugCoded
            {
                DEASchedule = RxMap(ss.DEASchedule),
                DrugDBCode = RxMap(ss.DrugDBCode),
                Extension = RxMap(ss.Extension),
                NonDrugCoded = false,
                ProductCode = RxMapNDC(ss.NDC, ss.ProductCode),
                Strength = RxMap(ss.Strength),
            };
        }
        private static RxMedication.RxDrugCoded RxMap(NonDrugCoded ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxMedication.RxDrugCoded
            {
                DEASchedule = RxMap(ss.DEASchedule),
                DrugDBCode = RxMap(ss.DrugDBCode),
                Extension = RxMap(ss.Extension),
                NonDrugCoded = true,
                ProductCode = RxMapNDC(ss.NDC, ss.ProductCode),
                Strength = RxMap(ss.Strength),
            };
        }
        #endregion
        #region NDC
        /// <summary>
        /// Merges the single NDC and the product code list into one RxCode array, NDC first with
        /// qualifier "ND", then each mapped product code in order. For example an NDC plus two
        /// product codes gives three entries with the NDC at index 0. An empty result becomes
        /// default instead of an empty array, so callers see null-or-default when neither source
        /// gives a code, including when ss is an empty array and NDC is empty.
        /// </summary>
        private static RxCode[] RxMapNDC(string NDC, ProductCode[] ss)
        {
            List<RxCode> codes = new List<RxCode>();
            if (!string.IsNullOrEmpty(NDC))
            {
                codes.Add(new RxCode()
                {
                    Code = RxMap(NDC),
                    Qualifier = "ND",
                });
            }
            // AddRange takes the array from the ProductCode[] overload; null entries in ss map to
            // default and are kept as entries.
            if (ss != null)
            {
                codes.AddRange(RxMap(ss));
            }
            if (codes.Count == 0)
            {
                return default;
            }
            return codes.ToArray();
        }
        /// <summary>
        /// ProductCode here is the V2023011SCRIPT type through the using alias; only Code,
        /// Qualifier and Extension have a source.
        /// </summary>
        private static RxCode RxMap(ProductCode ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxCode
            {
                Code = RxMap(ss.Code),
                Description = default,
                Extension = RxMap(ss.Extension),
                Modifier = default,
                Qualifier = RxMap(ss.Qualifier),
                Text = default,
                UnitOfMeasure = default,
                Value = default,
            };
        }
        #endregion
        #region Strength
        /// <summary>
        /// Only form, unit of measure and value are mapped; StrengthCode, StrengthSourceCode and
        /// FormSourceCode stay default because this strength structure gives no source for them.
        /// </summary>
        private static RxMedication.RxStrength RxMap(V2023011SCRIPT.Strength ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxMedication.RxStrength
            {
                Extension = RxMap(ss.Extension),
                FormSourceCode = default,
                StrengthCode = default,
                StrengthForm = RxMap(ss.StrengthForm),
                StrengthSourceCode = default,
                StrengthUnitOfMeasure = RxMap(ss.StrengthUnitOfMeasure),
                StrengthValue = RxMap(ss.StrengthValue),
            };
        }
        #endregion
        #region QualifiedCode
        /// <summary>
        /// Returns the mapped first code and ignores the rest; null and empty arrays both give
        /// default.
        /// </summary>
        private static RxCode RxMapSingle(DrugDBCode[] ss)
        {
            if (ss == null)
            {
                return default;
            }
            if (ss.Length == 0)
            {
                return default;
            }
            return RxMap(ss[0]);
        }

        /// <summary>
        /// Copies code, qualifier and extension; the remaining RxCode fields stay default.
        /// </summary>
        private static RxCode RxMap(DrugDBCode ss)
        {
            if (ss == null)
            {
                return default;
            }
            return new RxCode
            {
                Code = RxMap(ss.Code),
                Description = default,
                Extension = RxMap(ss.Extension),
                Qualifier = RxMap(ss.Qualifier),
                Modifier = default,
                Text = default,
                UnitOfMeasure = default,
                Value = default,
            };
        }
        #endregion
        #region DrugCoded
        /// <summary>
        /// Null gives default; otherwise each element maps through the single-item overload, so a
        /// null element yields a default entry at the same index.
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMap(DrugCodedProductMandatory[] ss)
        {
            if (ss == null)
            {
                return default;
            }
            return ss.Select((x) => { return RxMap(x); }).ToArray();
        }
        /// <summary>
        /// Same element-by-element mapping as the mandatory variant, with length and order kept.
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMap(DrugCodedProductOptional[] ss)
        {
            if (ss == null)
            {
                return default;
            }
            return ss.Select((x) => { return RxMap(x); }).ToArray();
        }

        /// <summary>
        /// Like the DrugDBCode version, only index 0 is mapped; callers that need every product
        /// code use the array overload below.
        /// </summary>
        private static RxCode RxMapSingle(V2023011SCRIPT.ProductCode[] ss)
        {
            if (ss == null)
            {
                return default;
            }
            if (ss.Length == 0)
            {
                return default;
            }
            return RxMap(ss[0]);
        }
        /// <summary>
        /// Used by RxMapNDC to append product codes after the NDC entry; a null array gives
        /// default.
        /// </summary>
        private static RxCode[] RxMap(V2023011SCRIPT.ProductCode[] ss)
        {
            if (ss == null)
            {
                return default;
            }
            return ss.Select((x) => { return RxMap(x); }).ToArray();
        }
        /// <summary>
        /// Maps CF drug-coded elements one by one in input order, each with NonDrugCoded set to
        /// false.
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMap(CFDrugCoded[] ss)
        {
            if (ss == null)
            {
                return default;
            }
            return ss.Select((x) => { return RxMap(x); }).ToArray();
        }
        #endregion
    }
}
