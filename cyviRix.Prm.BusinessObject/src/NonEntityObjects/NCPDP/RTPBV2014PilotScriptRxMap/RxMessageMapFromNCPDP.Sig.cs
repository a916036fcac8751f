/*
 * Converts the dosing-instruction part of an RTPBV2014PilotScript message into the Rx business
 * objects through a family of static RxMap overloads. The compiler picks each overload from the
 * argument's static type, which is why the code casts items before calling RxMap. Mapping starts
 * at an instruction, sorts its loosely typed Items by runtime type, and hands each kind to a
 * matching overload down to leaf values. Most overloads return null for a null source, so missing
 * branches become null properties rather than exceptions. No state is shared, so calls can happen
 * in any order.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScriptRxMap {
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody {
        /// <summary>
        /// Both indication values go into a two-slot array, so IndicationValue always has length 2
        /// even when either slot maps to null.
        /// </summary>
        static RxIndicationForUse RxMap(RTPBV2014PilotScript.Indication ss) {
            if (ss == null) {
                return null;
            }
            return new RxIndicationForUse {
                Indication = RxMap(ss.Indication1),
                IndicationPrecursor = RxMap(ss.IndicationPrecursor),
                IndicationValue = new[] { RxMap(ss.IndicationValue), RxMap(ss.IndicationValue1) },
                IndicationValueUnit = RxMap(ss.IndicationValueUnit),
                IndicationValueUnitOfMeasure = RxMap(ss.IndicationValueUnitOfMeasure),
                IndicationVariableModifier = RxMap(ss.IndicationVariableModifier)
            };
        }

        /// <summary>
        /// Only Code, Qualifier and Text carry over; Description, Modifier, UnitOfMeasure and Value
        /// are left null on purpose for this source type.
        /// </summary>
        static RxCode RxMap(RTPBV2014PilotScript.SigCode ss) {
            if (ss == null) {
                return null;
            }
            return new RxCode {
                Code = RxMap(ss.Code),
                Description = null,
                Qualifier = RxMap(ss.Qualifier),
                Modifier = null,
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null
            };
        }

        /// <summary>
        /// The parameter is a non-nullable enum, so no null check is needed; ToString gives the
        /// member name, or the number for a value with no defined member.
        /// </summary>
        static string RxMap(RTPBV2014PilotScript.SigCodes ss) {
            return ss.ToString();
        }

        /// <summary>
        /// The first instruction goes at index 0 and the mapped entries from ss1 follow in order.
        /// If the first instruction maps to null, the whole result is null even when ss1 has
        /// entries. For example, a mapped first instruction plus two mapped extras gives a
        /// three-element array.
        /// </summary>
        static RxInstruction[] RxMap(RTPBV2014PilotScript.Instruction ss, RTPBV2014PilotScript.Instruction[] ss1) {
            var m = RxMap(ss);

            if (m == null) {
                return null;
            }

            var m1 = RxMap(ss1);
            var a = new System.Collections.Generic.List<RxInstruction>();

            a.Add(m);

            // With no extras the result is a one-element array holding just the first instruction.
            if (m1 == null) {
                return a.ToArray();
            }

            foreach (var i in m1) {
                a.Add(i);
            }

            if (a.Count == 0) {
                return null;
            }

            return a.ToArray();
        }

        static RxInstruction RxMap(RTPBV2014PilotScript.Instruction ss) {
            if (ss == null) {
                return null;
            }
            if (ss.Items == null) {
                return null;
            }
            // When no item matches, FirstOrDefault returns null; casting it to the nullable enum
            // or class keeps it null, and the matching overload then returns null.
            // MultipleTimingModifier is never filled here.
            return new RxInstruction {
                AdministratorIndicator = RxMap((RTPBV2014PilotScript.AdministrationIndicatorCodes?)ss.Items.Where(x => x is RTPBV2014PilotScript.AdministrationIndicatorCodes).FirstOrDefault()),
                DoseAdministration = RxMap((RTPBV2014PilotScript.DoseAdministration)ss.Items.Where(x => x is RTPBV2014PilotScript.DoseAdministration).FirstOrDefault()),
                IndicationClarifyingFreeText = RxMap((string)ss.Items.Where(x => x is string).FirstOrDefault()),
                IndicationForUse = RxMap(ss.Items.Where(x => x is RTPBV2014PilotScript.Indication).Cast<RTPBV2014PilotScript.Indication>().ToArray()),
                InstructionIndicator = RxMap((RTPBV2014PilotScript.InstructionIndicatorCodes?)ss.Items.Where(x => x is RTPBV2014PilotScript.InstructionIndicatorCodes).FirstOrDefault()),
                MaximumDoseRestriction = RxMap((RTPBV2014PilotScript.MaximumDoseRestriction)ss.Items.Where(x => x is RTPBV2014PilotScript.MaximumDoseRestriction).FirstOrDefault()),
                MultipleTimingModifier = null,
                TimingAndDuration = RxMap(ss.Items.Where(x => x is RTPBV2014PilotScript.TimingAndDuration).Cast<RTPBV2014PilotScript.TimingAndDuration>().ToArray())
            };
        }

        /// <summary>
        /// Gives the enum member name, or null when no administration-indicator item was present.
        /// </summary>
        static string RxMap(RTPBV2014PilotScript.AdministrationIndicatorCodes? ss) {
            if (ss == null) {
                return null;
            }
            return ss.Value.ToString();
        }

        /// <summary>
        /// Only Items[0] decides the dose kind: Dosage, SigCode as DoseAmount, DoseCalculation, or
        /// string as free text. Any other type gives Type None with all four kind fields null. Null
        /// or empty Items returns null, so route, site, vehicle and delivery method are dropped as
        /// well.
        /// </summary>
        static RxDoseAdministration RxMap(RTPBV2014PilotScript.DoseAdministration ss) {
            if (ss == null) {
                return null;
            }
            if (ss.Items == null) {
                return null;
            }
            if (ss.Items.Length == 0) {
                return null;
            }
            // Each kind field repeats the same type test as Type, so at most one of Dosage,
            // DoseAmount, DoseCalculation and DoseClarifyingFreeText is non-null, and it matches
            // Type.
            return new RxDoseAdministration {
                Type =
                ss.Items[0] is RTPBV2014PilotScript.Dosage ? RxDoseAdministration.RxDoseAdministrationItemType.Dosage :
                ss.Items[0] is RTPBV2014PilotScript.SigCode ? RxDoseAdministration.RxDoseAdministrationItemType.DoseAmount :
                ss.Items[0] is RTPBV2014PilotScript.DoseCalculation ? RxDoseAdministration.RxDoseAdministrationItemType.DoseCalculation :
                ss.Items[0] is string ? RxDoseAdministration.RxDoseAdministrationItemType.DoseClarifyingFreeText :
                RxDoseAdministration.RxDoseAdministrationItemType.None,
                Dosage = ss.Items[0] is RTPBV2014PilotScript.Dosage ? RxMap((RTPBV2014PilotScript.Dosage)ss.Items[0]) : null,
                DoseAmount = ss.Items[0] is RTPBV2014PilotScript.SigCode ? RxMap((RTPBV2014PilotScript.SigCode)ss.Items[0]) : null,
                DoseCalculation = ss.Items[0] is RTPBV2014PilotScript.DoseCalculation ? RxMap((RTPBV2014PilotScript.DoseCalculation)ss.Items[0]) : null,
                DoseClarifyingFreeText = ss.Items[0] is string ? RxMap((string)ss.Items[0]) : null,
                DoseDeliveryMethod = RxMap(ss.DoseDeliveryMethod),
                DoseDeliveryMethodModifier = RxMap(ss.DoseDeliveryMethodModifier),
                RouteOfAdministrationClarifyingFreeText = RxMap(ss.RouteOfAdministrationClarifyingFreeText),
                RouteOfAdministration = RxMap(ss.RouteOfAdministration),
                SiteOfAdministration = RxMap(ss.SiteOfAdministration),
                SiteOfAdministrationClarifyingFreeText = RxMap(ss.SiteOfAdministrationClarifyingFreeText),
                Vehicle = RxMap(ss.Vehicle)
            };
        }

        /// <summary>
        /// Makes one RxDosage for each non-empty quantity. Both entries share the single
        /// DoseRangeModifier, so quantities "1" and "2" give two entries describing a range. When
        /// both quantities are empty the result is an empty array, not null.
        /// </summary>
        static RxDoseAdministration.RxDosage[] RxMap(RTPBV2014PilotScript.Dosage ss) {
            if (ss == null) {
                return null;
            }
            var a = new System.Collections.Generic.List<RxDoseAdministration.RxDosage>();
            if (!string.IsNullOrEmpty(ss.DoseQuantity)) {
                a.Add(new RxDoseAdministration.RxDosage {
                    DoseQuantity = RxMap(ss.DoseQuantity),
                    DoseRangeModifier = RxMap(ss.DoseRangeModifier),
                     DoseUnitOfMeasure = null
                });
            }
            if (!string.IsNullOrEmpty(ss.DoseQuantity1)) {
                a.Add(new RxDoseAdministration.RxDosage {
                    DoseQuantity = RxMap(ss.DoseQuantity1),
                    DoseRangeModifier = RxMap(ss.DoseRangeModifier),
                     DoseUnitOfMeasure = null
                });
            }

            return a.ToArray();
        }

        static RxDoseAdministration.RxDoseCalculation RxMap(RTPBV2014PilotScript.DoseCalculation ss) {
            if (ss == null) {
                return null;
            }

            // DosingBasisNumeric always has two slots, one per source numeric, and either may be
            // null.
            return new RxDoseAdministration.RxDoseCalculation {
                BodyMetricQualifier = RxMap(ss.BodyMetricQualifier),
                BodyMetricValue = RxMap(ss.BodyMetricValue),
                CalculatedDoseNumeric = RxMap(ss.CalculatedDoseNumeric),
                CalculatedDoseUnitOfMeasure = RxMap(ss.CalculatedDoseUnitOfMeasure),
                DosingBasisNumeric = new[] { RxMap(ss.DosingBasisNumeric), RxMap(ss.DosingBasisNumeric1) },
                DosingBasisRangeModifier = RxMap(ss.DosingBasisRangeModifier),
                DosingBasisUnitOfMeasure = RxMap(ss.DosingBasisUnitOfMeasure)
            };
        }

        /// <summary>
        /// The source Vehicle1 field fills Vehicle, and VehicleQuantity always has two slots, one
        /// per source quantity.
        /// </summary>
        static RxDoseAdministration.RxVehicle RxMap(RTPBV2014PilotScript.Vehicle ss) {
            if (ss == null) {
                return null;
            }

            return new RxDoseAdministration.RxVehicle {
                MultipleVehicleModifier = RxMap(ss.MultipleVehicleModifier),
                Vehicle = RxMap(ss.Vehicle1),
                VehicleClarifyingFreeText = RxMap(ss.VehicleClarifyingFreeText),
                VehiclePreposition = RxMap(ss.VehiclePreposition),
                VehicleQuantity = new[] { RxMap(ss.VehicleQuantity), RxMap(ss.VehicleQuantity1) },
                VehicleUnitOfMeasure = RxMap(ss.VehicleUnitOfMeasure)
            };
        }

        /// <summary>
        /// Gives the enum member name, or null when no instruction-indicator item was present.
        /// </summary>
        static string RxMap(RTPBV2014PilotScript.InstructionIndicatorCodes? ss) {
            if (ss == null) {
                return null;
            }
            return ss.Value.ToString();
        }

        /// <summary>
        /// Type comes from the runtime type of Item. Form and Units are each built by the helper
        /// below with a different extract type, so at most one of them is non-null and it agrees
        /// with Type.
        /// </summary>
        static RxMaximumDoseRestriction RxMap(RTPBV2014PilotScript.MaximumDoseRestriction ss) {
            if (ss == null) {
                return null;
            }

            return new RxMaximumDoseRestriction {
                Type =
                    ss.Item == null ? RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.None :
                    ss.Item is RTPBV2014PilotScript.DoseFormCode ? RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.DoseForm :
                    ss.Item is RTPBV2014PilotScript.SigCode ? RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.Units :
                    RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.None,
                MaximumDoseRestrictionClarifyingFreeText = RxMap(ss.MaximumDoseRestrictionClarifyingFreeText),
                MaximumDoseRestrictionDurationUnit = RxMap(ss.MaximumDoseRestrictionDurationUnit),
                MaximumDoseRestrictionDurationValue = RxMap(ss.MaximumDoseRestrictionDurationValue),
                MaximumDoseRestrictionForm = RxMap(RxMaximumDoseRestrictionExtractType.Form, ss.Item),
                MaximumDoseRestrictionNumericValue = RxMap(ss.MaximumDoseRestrictionNumericValue),
                RxMaximumDoseRestrictionUnits = RxMap(RxMaximumDoseRestrictionExtractType.Units, ss.Item)
            };
        }

        /// <summary>
        /// Returns a code only when the runtime type of ss matches the requested extract type. For
        /// example, a SigCode item requested as Form returns null, and so does an item of any other
        /// type.
        /// </summary>
        static RxCode RxMap(RxMaximumDoseRestrictionExtractType t, object ss) {
            if (ss == null) {
                return null;
            }

            if ((ss is RTPBV2014PilotScript.DoseFormCode) && (t == RxMaximumDoseRestrictionExtractType.Form)) {
                var s = (RTPBV2014PilotScript.DoseFormCode)ss;
                // Description and Modifier are set null; UnitOfMeasure and Value are left at their
                // defaults.
                return new RxCode {
                    Code = RxMap(s.Code),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(s.Qualifier),
                    Text = RxMap(s.Text)
                };
            }

            if ((ss is RTPBV2014PilotScript.SigCode) && (t == RxMaximumDoseRestrictionExtractType.Units)) {
                var s = (RTPBV2014PilotScript.SigCode)ss;
                return new RxCode {
                    Code = RxMap(s.Code),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(s.Qualifier),
                    Text = RxMap(s.Text)
                };
            }

            return null;
        }

        /// <summary>
        /// Same name-or-number conversion as the SigCodes overload, here for dose-form codes.
        /// </summary>
        static string RxMap(RTPBV2014PilotScript.SigDoseFormCodes ss) {
            return ss.ToString();
        }

        /// <summary>
        /// Flattens each element's array into one list in source order. A non-null input whose
        /// elements all map to null gives an empty array.
        /// </summary>
        static RxTimingAndDuration[] RxMap(RTPBV2014PilotScript.TimingAndDuration[] ss) {
            if (ss == null) {
                return null;
            }

            var a = new System.Collections.Generic.List<RxTimingAndDuration>();
            foreach (var s in ss) {
                // An element or Items that is null maps to null and adds nothing; a null outer
                // array returns null instead.
                a.AddRange(RxMap(s) ?? new RxTimingAndDuration[0]);
            }

            return a.ToArray();
        }

        static RxTimingAndDuration[] RxMap(RTPBV2014PilotScript.TimingAndDuration ss) {
            if (ss == null) {
                return null;
            }
            if (ss.Items == null) {
                return null;
            }
            // An item of any unlisted type yields a null element that stays in the array. The
            // caller's AddRange also keeps it, so consumers of TimingAndDuration can meet null
            // entries.
            return ss.Items.Select(x => {
                if (x is RTPBV2014PilotScript.AdministrationTiming) {
                    return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.AdministrationTiming, (RTPBV2014PilotScript.AdministrationTiming)x);
                }

                if (x is RTPBV2014PilotScript.Duration) {
                    return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.Duration, (RTPBV2014PilotScript.Duration)x);
                }

                if (x is RTPBV2014PilotScript.DurationTriggerTiming) {
                    return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.DurationTrigger, (RTPBV2014PilotScript.DurationTriggerTiming)x);
                }

                if (x is RTPBV2014PilotScript.FrequencyTiming) {
                    return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.Frequency, (RTPBV2014PilotScript.FrequencyTiming)x);
                }

                if (x is RTPBV2014PilotScript.IntervalTiming) {
                    return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.Interval, (RTPBV2014PilotScript.IntervalTiming)x);
                }

                if (x is RTPBV2014PilotScript.RateOfAdministration) {
                    return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.RateOfAdministration, (RTPBV2014PilotScript.RateOfAdministration)x);
                }

                if (x is RTPBV2014PilotScript.SigCode) {
                    return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.StopIndicator, (RTPBV2014PilotScript.SigCode)x);
                }

                if (x is string) {
                    return RxMap(RxTimingAndDuration.RxTimingAndDurationItemType.TimingClarifyingFreeText, (string)x);
                }

                return null;
            }).ToArray();
        }

        /// <summary>
        /// The passed type only tags the result. Fields that do not apply to administration timing
        /// (duration, stop indicator, period basis, trigger) are set null, and NumericValue always
        /// has two slots.
        /// </summary>
        static RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, RTPBV2014PilotScript.AdministrationTiming ss) {
            if (ss == null) {
                return null;
            }
            return new RxTimingAndDuration {
                Type = type,
                ClarifyingFreeText = RxMap(ss.AdministrationTimingClarifyingFreeText),
                DurationCode = null,
                EventCode = RxMap(ss.AdministrationTimingEvent),
                ModifierCode = RxMap(ss.AdministrationTimingModifier),
                NumericValue = new[] { RxMap(ss.AdministrationTimingNumericValue), RxMap(ss.AdministrationTimingNumericValue1) },
                StopIndicator = null,
                TimePeriodBasis = null,
                TriggerCode = null,
                UnitsCode = RxMap(ss.AdministrationTimingUnits),
                VariableModifier = RxMap(ss.VariableAdministrationTimingModifier)
            };
        }
    }
}
