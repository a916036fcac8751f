/*
 * Converts a parsed SIG element from the incoming message model into the internal RxSig object,
 * one nested piece at a time. The top SIG mapper calls the other RxMap overloads and assembles
 * what they return into the RxSig. Those overloads cover dose or dose calculation, timing and
 * duration, maximum dose restriction, indication and the code system versions. When any of the
 * instruction parts exist, it also builds a single RxInstruction. Each mapper is static, shares no
 * state and returns null for null input, so absent branches of the source tree become null
 * branches of the result. All mappers share the name RxMap, so the compiler picks one by the
 * declared type of the argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T>
        where T : Script.RxMessageBody
    {
        #region Sig Map

        /// <summary>
        /// Returns null for a null SIG. Otherwise it first builds the instruction parts, because
        /// they decide whether an instruction exists at all, and then fills the RxSig.
        /// ClarifyingFreeText is always left null.
        /// </summary>
        private static Script.RxMedication.RxSig RxMap(SIGType ss)
        {
            if (ss == null) {
                return null;
            }

            // The dose-based mapping wins whenever any of dose, vehicle, route or site is present.
            // Only when all four are null does the null-coalescing fall through to the dose
            // calculation. For example, a SIG with only a route and a dose calculation yields a
            // Dosage-typed administration, and the calculation is not mapped.
            Script.RxMedication.RxSig.RxDoseAdministration doseAdministration =
                    RxMap(ss.Dose, ss.Vehicle, ss.RouteofAdministration, ss.SiteofAdministration) ??
                    RxMap(ss.DoseCalculation);

            // This is null only when both timing and duration are null. A timing element whose
            // fields are all empty gives an empty array, which still counts as present in the test
            // below.
            Script.RxMedication.RxTimingAndDuration[] timing =
                    RxMap(ss.Timing, ss.Duration);

            // The local is a single restriction, so the single-item overload is chosen. A null
            // restriction yields null and is one of the four parts tested for an instruction.
            Script.RxMedication.RxSig.RxMaximumDoseRestriction maxDoseRestriction =
                    RxMap(ss.MaximumDoseRestriction);

            // A null indication gives null here, which is another of the four parts tested for an
            // instruction.
            Script.RxMedication.RxSig.RxIndicationForUse indication = RxMap(ss.Indication);

            // The instruction is left null only when all four parts are null. This keeps
            // Instructions null for a SIG that carries just free text, code system or repeating
            // data. Its members come from fresh calls to the same mappers rather than from the
            // locals above. Its IndicationForUse is a one-element array even when the indication
            // is null.
            Script.RxMedication.RxSig.RxInstruction instruction = doseAdministration == null &&
                                                                  timing == null &&
                                                                  maxDoseRestriction == null &&
                                                                  indication == null
                    ? null
                    : new Script.RxMedication.RxSig.RxInstruction {
                            DoseAdministration = RxMap(ss.Dose, ss.Vehicle, ss.RouteofAdministration,
                                                   ss.SiteofAdministration) ?? RxMap(ss.DoseCalculation),
                            TimingAndDuration = RxMap(ss.Timing, ss.Duration),
                            MaximumDoseRestriction = RxMap(ss.MaximumDoseRestriction),
                            IndicationForUse = new[] { RxMap(ss.Indication) }
                    };

            // IndicationForUse and MaximumDoseRestriction are always one-element arrays, whose
            // single entry is null when the source part is absent. MultipleInstructionModifier and
            // SigSequencePositionNumber are read only through RepeatingSIG, and SigText only
            // through FreeText, so a missing parent gives null rather than a null dereference.
            // Both code system versions are scanned separately from the same CodeSystem element.
            Script.RxMedication.RxSig result = new Script.RxMedication.RxSig
                    {
                            ClarifyingFreeText = null,
                            CodeSystemFMTVersion = RxMap(RxExtractCodeSystem.FMTVersion, ss.CodeSystem),
                            CodeSystemSNOMEDVersion = RxMap(RxExtractCodeSystem.SNOMEDVersion, ss.CodeSystem),
                            IndicationForUse = new[] { RxMap(ss.Indication) },
                            Instructions = instruction == null ? null : new[] { instruction },
                            MaximumDoseRestriction = new[] { RxMap(ss.MaximumDoseRestriction) },
                            MultipleInstructionModifier =
                                    ss.RepeatingSIG == null
                                            ? null
                                            : new[] { RxMap(ss.RepeatingSIG.MultipleSigModifier) },
                            SigSequencePositionNumber =
                                    ss.RepeatingSIG == null
                                            ? null
                                            : RxMap(ss.RepeatingSIG.SigSequencePositionNumber),
                            SigText = ss.FreeText == null
                                    ? null
                                    : RxMap(ss.FreeText.SigFreeText)
                    };

            return result;
        }

        /// <summary>
        /// Builds the dose administration from the four dose-related SIG parts. Each output branch
        /// is null when its source part is null. The dose part alone feeds four branches: dosage,
        /// dose amount, delivery method and delivery method modifier.
        /// </summary>
        private static Script.RxMedication.RxSig.RxDoseAdministration RxMap(SIGTypeDose dose,
                                                                            SIGTypeVehicle vehicle,
                                                                            RouteofAdministration
                                                                                    routeofAdministration,
                                                                            SIGTypeSiteofAdministration
                                                                                    siteOfAdministration)
        {
            // Returning null when all four are absent is what lets the caller fall back to the
            // dose calculation through the null-coalescing operator.
            if (dose == null && vehicle == null && routeofAdministration == null &&
                siteOfAdministration == null) {
                return null;
            }

            // Type is set to Dosage in every case, even when only a vehicle, route or site is
            // present. The dose amount RxCode takes its values from the dose form fields.
            // DoseUnitOfMeasure, the delivery method Modifier fields, VehicleClarifyingFreeText
            // and VehiclePreposition are always left null. Once a vehicle is present, its Vehicle
            // and VehicleUnitOfMeasure codes are created even if their source fields are all null.
            Script.RxMedication.RxSig.RxDoseAdministration result =
                    new Script.RxMedication.RxSig.RxDoseAdministration {
                            Dosage = dose == null
                                    ? null
                                    : new[] {
                                            new Script.RxMedication.RxSig.RxDoseAdministration.
                                                    RxDosage {
                                                            // The dosage array has exactly one entry whenever
                                                            // dose is present, holding its quantity and range
                                                            // modifier.
                                                            DoseQuantity = RxMap(dose.DoseQuantity),
                                                            DoseRangeModifier =
                                                                    RxMap(dose.DoseRangeModifier),
                                                            DoseUnitOfMeasure = null
                                                    }
                                    },
                            DoseAmount = dose == null
                                    ? null
                                    : new Script.RxCode {
                                            Code = RxMap(dose.DoseFormCode),
                                            Qualifier = RxMap(dose.DoseFormCodeQualifier),
                                            Text = RxMap(dose.DoseFormText)
                                    },
                            DoseDeliveryMethod = dose == null
                                    ? null
                                    : new Script.RxCode {
                                            Code = RxMap(dose.DoseDeliveryMethodCode),
                                            Qualifier = RxMap(dose.DoseDeliveryMethodCodeQualifier),
                                            Modifier = null,
                                            Text = RxMap(dose.DoseDeliveryMethodText)
                                    },
                            DoseDeliveryMethodModifier = dose == null
                                    ? null
                                    : new Script.RxCode {
                                            Code = RxMap(dose.DoseDeliveryMethodModifierCode),
                                            Qualifier =
                                                    RxMap(dose.DoseDeliveryMethodModifierCodeQualifier),
                                            Modifier = null,
                                            Text =
                                                    RxMap(dose.DoseDeliveryMethodModifierText)
                                    },
                            RouteOfAdministration = routeofAdministration == null
                                    ? null
                                    : new Script.RxCode {
                                            Code =
                                                    RxMap(
                                                            routeofAdministration
                                                                    .RouteofAdministrationCode),
                                            Modifier =
                                                    RxMap(
                                                            routeofAdministration
                                                                    .MultipleRouteofAdministrationModifier),
                                            Qualifier =
                                                    RxMap(
                                                            routeofAdministration
                                                                    .RouteofAdministrationCodeQualifier),
                                            Text =
                                                    RxMap(
                                                            routeofAdministration
                                                                    .RouteofAdministrationText)
                                    },
                            SiteOfAdministration = siteOfAdministration == null
                                    ? null
                                    : new Script.RxCode {
                                            Code =
                                                    RxMap(
                                                            siteOfAdministration
                                                                    .SiteofAdministrationCode),
                                            Modifier =
                                                    RxMap(
                                                            siteOfAdministration
                                                                    .MultipleAdministrationTimingModifier),
                                            Qualifier =
                                                    RxMap(
                                                            siteOfAdministration
                                                                    .SiteofAdministrationCodeQualifier),
                                            Text =
                                                    RxMap(
                                                            siteOfAdministration
                                                                    .SiteofAdministrationText)
                                    },
                            Type = Script.RxMedication.RxSig.RxDoseAdministration
                                    .RxDoseAdministrationItemType.Dosage,
                            Vehicle = vehicle == null
                                    ? null
                                    : new Script.RxMedication.RxSig.RxDoseAdministration.RxVehicle {
                                            MultipleVehicleModifier =
                                                    RxMap(vehicle.MultipleVehicleModifier),
                                            Vehicle = new Script.RxCode {
                                                    Code = RxMap(vehicle.VehicleNameCode),
                                                    Qualifier =
                                                            RxMap(
                                                                    vehicle.VehicleNameCodeQualifier),
                                                    Text = RxMap(vehicle.VehicleName)
                                            },
                                            VehicleClarifyingFreeText = null,
                                            VehiclePreposition = null,
                                            VehicleQuantity = RxMapMulti(vehicle.VehicleQuantity),
                                            VehicleUnitOfMeasure = new Script.RxCode {
                                                    Code = RxMap(vehicle.VehicleUnitOfMeasureCode),
                                                    Qualifier =
                                                            RxMap(
                                                                    vehicle.
                                                                            VehicleUnitOfMeasureCodeQualifier),
                                                    Text =
                                                            RxMap(
                                                                    vehicle.
                                                                            VehicleUnitOfMeasureText)
                                            }
                                    }
                    };
            return result;
        }

        /// <summary>
        /// Maps a dose calculation into a dose administration of type DoseCalculation. The caller
        /// uses it only when no dose, vehicle, route or site is present.
        /// </summary>
        private static Script.RxMedication.RxSig.RxDoseAdministration RxMap(
                SIGTypeDoseCalculation ss)
        {
            // A null calculation returns null, which leaves the caller's dose administration null
            // as well.
            if (ss == null) {
                return null;
            }

            // Both unit of measure codes are always created, and DosingBasisNumeric is always a
            // one-element array. So a present calculation never has null in those places, even
            // when the source fields are empty.
            Script.RxMedication.RxSig.RxDoseAdministration result =
                    new Script.RxMedication.RxSig.RxDoseAdministration {
                            Type = Script.RxMedication.RxSig.RxDoseAdministration
                                    .RxDoseAdministrationItemType.DoseCalculation,
                            DoseCalculation = new Script.RxMedication.RxSig.RxDoseAdministration.
                                    RxDoseCalculation {
                                            BodyMetricQualifier =
                                                    RxMap(ss.BodyMetricQualifier),
                                            BodyMetricValue = RxMap(ss.BodyMetricValue),
                                            CalculatedDoseNumeric =
                                                    RxMap(ss.CalculatedDoseNumeric),
                                            CalculatedDoseUnitOfMeasure = new Script.RxCode {
                                                    Code =
                                                            RxMap(
                                                                    ss.
                                                                            CalculatedDoseUnitofMeasureCode),
                                                    Qualifier =
                                                            RxMap(
                                                                    ss.
                                                                            CalculatedDoseUnitofMeasureCodeQualifier),
                                                    Text =
                                                            RxMap(
                                                                    ss.
                                                                            CalculatedDoseUnitofMeasureText)
                                            },
                                            DosingBasisNumeric =
                                                    new[] { RxMap(ss.DosingBasisNumericValue) },
                                            DosingBasisRangeModifier =
                                                    RxMap(ss.DosingBasisRangeModifier),
                                            DosingBasisUnitOfMeasure =
                                                    new Script.RxCode {
                                                            Code =
                                                                    RxMap(
                                                                            ss.
                                                                                    DosingBasisUnitofMeasureCode),
                                                            Qualifier =
                                                                    RxMap(
                                                                            ss.
                                                                                    DosingBasisUnitofMeasureCodeQualifier),
                                                            Text =
                                                                    RxMap(
                                                                            ss.
                                                                                    DosingBasisUnitofMeasureText)
                                                    }
                                    }
                    };

            return result;
        }

        /// <summary>
        /// Splits timing and duration into a flat array of typed entries. Timing gives up to three
        /// entries (administration timing, frequency and interval), then duration adds one, in that
        /// fixed order. Each entry is added only if at least one of its own source fields is
        /// non-null.
        /// </summary>
        private static Script.RxMedication.RxTimingAndDuration[] RxMap(SIGTypeTiming timing,
                                                                       SIGTypeDuration duration)
        {
            // Null comes back only when both inputs are null; otherwise the result is an array,
            // possibly empty.
            if (timing == null && duration == null) {
                return null;
            }

            // A list is used because the entry count ranges from zero to four and is known only
            // after the checks below.
            List<Script.RxMedication.RxTimingAndDuration> result =
                    new List<Script.RxMedication.RxTimingAndDuration>();

            // Each of the three timing groups is tested on its own. For example, a timing element
            // with only frequency fields yields a single Frequency entry.
            if (timing != null) {
                // The administration timing entry is triggered by any of eleven fields: the timing
                // code, the rate and its unit, and the time period basis. Its ModifierCode carries
                // only the modifier. Its EventCode, TimePeriodBasis and UnitsCode are created even
                // when their own fields are null, as long as some other field of the group is set.
                if (timing.AdministrationTimingCode != null ||
                    timing.AdministrationTimingCodeQualifier != null ||
                    timing.AdministrationTimingText != null ||
                    timing.MultipleAdministrationTimingModifier != null ||
                    timing.RateUnitofMeasureCode != null ||
                    timing.RateUnitofMeasureCodeQualifier != null ||
                    timing.RateUnitofMeasureText != null || timing.RateofAdministration != null ||
                    timing.TimePeriodBasisCode != null ||
                    timing.TimePeriodBasisCodeQualifier != null ||
                    timing.TimePeriodBasisText != null) {
                    result.Add(
                            new Script.RxMedication.RxTimingAndDuration {
                                    Type = Script.RxMedication.RxTimingAndDuration
                                            .RxTimingAndDurationItemType.AdministrationTiming,
                                    EventCode = new Script.RxCode {
                                            Code = RxMap(timing.AdministrationTimingCode),
                                            Qualifier = RxMap(timing.AdministrationTimingCodeQualifier),
                                            Text = RxMap(timing.AdministrationTimingText)
                                    },
                                    ModifierCode = new Script.RxCode {
                                            Modifier = RxMap(timing.MultipleAdministrationTimingModifier)
                                    },
                                    NumericValue = RxMapMulti(timing.RateofAdministration),
                                    TimePeriodBasis = new Script.RxCode {
                                            Code = RxMap(timing.TimePeriodBasisCode),
                                            Qualifier = RxMap(timing.TimePeriodBasisCodeQualifier),
                                            Text = RxMap(timing.TimePeriodBasisText)
                                    },
                                    UnitsCode = new Script.RxCode {
                                            Code = RxMap(timing.RateUnitofMeasureCode),
                                            Qualifier = RxMap(timing.RateUnitofMeasureCodeQualifier),
                                            Text = RxMap(timing.RateUnitofMeasureText)
                                    }
                            });
                }

                // Frequency fields form a separate entry. For example, a SIG with a frequency
                // value and units but no administration timing fields gives just this entry, with
                // its variable modifier copied across.
                if (timing.FrequencyNumericValue != null || timing.FrequencyUnitsCode != null ||
                    timing.FrequencyUnitsCodeQualifier != null ||
                    timing.FrequencyUnitsText != null || timing.VariableFrequencyModifier != null) {
                    result.Add(
                            new Script.RxMedication.RxTimingAndDuration {
                                    Type = Script.RxMedication.RxTimingAndDuration.
                                            RxTimingAndDurationItemType.Frequency,
                                    NumericValue = RxMapMulti(timing.FrequencyNumericValue),
                                    UnitsCode = new Script.RxCode {
                                            Code = RxMap(timing.FrequencyUnitsCode),
                                            Qualifier = RxMap(timing.FrequencyUnitsCodeQualifier),
                                            Text = RxMap(timing.FrequencyUnitsText)
                                    },
                                    VariableModifier = RxMap(timing.VariableFrequencyModifier)
                            });
                }

                // Interval follows the same pattern as frequency. A timing element with both
                // frequency and interval fields therefore produces two entries, Frequency first.
                if (timing.IntervalNumericValue != null || timing.IntervalUnitsCode != null ||
                    timing.IntervalUnitsCodeQualifier != null || timing.IntervalUnitsText != null ||
                    timing.VariableIntervalModifier != null) {
                    result.Add(
                            new Script.RxMedication.RxTimingAndDuration {
                                    Type = Script.RxMedication.RxTimingAndDuration.
                                            RxTimingAndDurationItemType.Interval,
                                    NumericValue = RxMapMulti(timing.IntervalNumericValue),
                                    UnitsCode = new Script.RxCode {
                                            Code = RxMap(timing.IntervalUnitsCode),
                                            Qualifier = RxMap(timing.IntervalUnitsCodeQualifier),
                                            Text = RxMap(timing.IntervalUnitsText)
                                    },
                                    VariableModifier = RxMap(timing.VariableIntervalModifier)
                            });
                }
            }

            // Duration is checked last, so its entry always comes after any timing entries.
            if (duration != null) {
                // The entry's units code is built from the duration text code, qualifier and text,
                // while its numeric value comes from the duration numeric value.
                if (duration.DurationNumericValue != null || duration.DurationText != null ||
                    duration.DurationTextCode != null || duration.DurationTextCodeQualifier != null) {
                    result.Add(
                            new Script.RxMedication.RxTimingAndDuration {
                                    Type = Script.RxMedication.RxTimingAndDuration
                                            .RxTimingAndDurationItemType.Duration,
                                    NumericValue = RxMapMulti(duration.DurationNumericValue),
                                    UnitsCode = new Script.RxCode {
                                            Code = RxMap(duration.DurationTextCode),
                                            Qualifier =
                                                    RxMap(duration.DurationTextCodeQualifier),
                                            Text = RxMap(duration.DurationText)
                                    }
                            });
                }
            }

            // A timing and duration that carry none of the tested fields return a zero-length
            // array here, not null.
            return result.ToArray();
        }

        /// <summary>
        /// This selects which version entry the code system scan below returns.
        /// </summary>
        /// <summary>
        /// This returns the value of the first entry whose element name matches the requested
        /// version. Any later duplicates are ignored. It returns null when the code system, its
        /// items or its element names are missing, or when no entry matches.
        /// </summary>
        private static string RxMap(RxExtractCodeSystem t, SIGTypeCodeSystem ss)
        {
            // Each missing piece returns null before the loop, so the indexing below never touches
            // a null array.
            if (ss == null) {
                return null;
            }

            if (ss.Items == null) {
                return null;
            }

            if (ss.ItemsElementName == null) {
                return null;
            }

            // Items and ItemsElementName are parallel arrays read by the same index, and the loop
            // stops at the shorter one. With three items and two element names, the third item is
            // never examined.
            for (int i = 0; i < ss.Items.Length && i < ss.ItemsElementName.Length; ++i) {
                // An element name that is not the requested version falls through to break, so the
                // scan goes on to later entries.
                switch (ss.ItemsElementName[i]) {
                    case ItemsChoiceType2.FMTVersion: {
                        if (t == RxExtractCodeSystem.FMTVersion) {
                            return RxMap(ss.Items[i]);
                        }
                        break;
                    }

                    case ItemsChoiceType2.SNOMEDVersion:
                        if (t == RxExtractCodeSystem.SNOMEDVersion) {
                            return RxMap(ss.Items[i]);
                        }
                        break;
                    // Any other element kind is ignored.
                    default:
                        break;
                }
            }

            // Reached when the loop ends without a match, including when either array is empty.
            return null;
        }

        /// <summary>
        /// Maps an indication into an RxIndicationForUse whose four RxCode parts are always created
        /// once the indication exists. Description, Modifier, UnitOfMeasure and Value are never
        /// filled on any of them.
        /// </summary>
        private static Script.RxMedication.RxSig.RxIndicationForUse RxMap(
                SIGTypeIndication ss)
        {
            // A null indication returns null, and the one-element arrays built by the caller then
            // hold that null.
            if (ss == null) {
                return null;
            }

            // IndicationValue is a one-element array whose code has no qualifier, while
            // IndicationVariableModifier is mapped directly.
            Script.RxMedication.RxSig.RxIndicationForUse result =
                    new Script.RxMedication.RxSig.RxIndicationForUse {
                            Indication = new Script.RxCode {
                                    Code = RxMap(ss.IndicationTextCode),
                                    Description = null,
                                    Modifier = null,
                                    Qualifier = RxMap(ss.IndicationTextCodeQualifier),
                                    Text = RxMap(ss.IndicationText),
                                    UnitOfMeasure = null,
                                    Value = null
                            },
                            IndicationPrecursor = new Script.RxCode {
                                    Code = RxMap(ss.IndicationPrecursorCode),
                                    Description = null,
                                    Modifier = null,
                                    Qualifier = RxMap(ss.IndicationPrecursorCodeQualifier),
                                    Text = RxMap(ss.IndicationPrecursorText),
                                    UnitOfMeasure = null,
                                    Value = null
                            },
                            IndicationValue = new[] {
                                    new Script.RxCode {
                                            Code = RxMap(ss.IndicationValueUnit),
                                            Description = null,
                                            Modifier = null,
                                            Qualifier = null,
                                            Text = RxMap(ss.IndicationValueText),
                                            UnitOfMeasure = null,
                                            Value = null
                                    }
                            },
                            IndicationValueUnitOfMeasure = new Script.RxCode {
                                    Code = RxMap(ss.IndicationValueUnitofMeasureCode),
                                    Description = null,
                                    Modifier = null,
                                    Qualifier =
                                            RxMap(ss.IndicationValueUnitofMeasureCodeQualifier),
                                    Text = RxMap(ss.IndicationValueUnitofMeasureText),
                                    UnitOfMeasure = null,
                                    Value = null
                            },
                            IndicationVariableModifier = RxMap(ss.IndicationVariableModifier)
                    };

            return result;
        }

        #endregion


        /// <summary>
        /// Array overload. Select keeps order and length, and a null element maps to a null entry
        /// through the single-item overload. For example, three restrictions with the second null
        /// give a three-entry array with a null in the middle.
        /// </summary>
        private static Script.RxMedication.RxSig.RxMaximumDoseRestriction[] RxMap(
                SIGTypeMaximumDoseRestriction[] ss)
        {
            // A null array returns null rather than an empty array.
            if (ss == null) {
                return null;
            }
            // The lambda binds to the single-item overload because x is a single
            // SIGTypeMaximumDoseRestriction, not an array.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps one maximum dose restriction. Fields whose names contain Variable go to the
        /// duration unit and duration value, and the rest go to the form and numeric value.
        /// </summary>
        private static Script.RxMedication.RxSig.RxMaximumDoseRestriction RxMap(
                SIGTypeMaximumDoseRestriction ss)
        {
            // A null restriction returns null, which the array overload passes through unchanged.
            if (ss == null) {
                return null;
            }

            // Both RxCode parts are created whenever the restriction exists. The clarifying free
            // text and RxMaximumDoseRestrictionUnits always stay null.
            return new Script.RxMedication.RxSig.RxMaximumDoseRestriction {
                    MaximumDoseRestrictionClarifyingFreeText = null,
                    MaximumDoseRestrictionDurationUnit = new Script.RxCode {
                            Code = RxMap(ss.MaximumDoseRestrictionVariableUnitsCode),
                            Description = null,
                            Modifier =
                                    RxMap(ss.MaximumDoseRestrictionVariableDurationModifier),
                            Qualifier =
                                    RxMap(ss.MaximumDoseRestrictionVariableUnitsCodeQualifier),
                            Text =
                                    RxMap(ss.MaximumDoseRestrictionVariableUnitsText),
                            UnitOfMeasure = null,
                            Value = null
                    },
                    MaximumDoseRestrictionDurationValue =
                            RxMap(ss.MaximumDoseRestrictionVariableNumericValue),
                    MaximumDoseRestrictionForm = new Script.RxCode {
                            Code = RxMap(ss.MaximumDoseRestrictionUnitsCode),
                            Description = null,
                            Modifier = null,
                            Qualifier =
                                    RxMap(ss.MaximumDoseRestrictionCodeQualifier),
                            Text = RxMap(ss.MaximumDoseRestrictionUnitsText),
                            UnitOfMeasure = null,
                            Value = null
                    },
                    MaximumDoseRestrictionNumericValue =
                            RxMap(ss.MaximumDoseRestrictionNumericValue),
                    RxMaximumDoseRestrictionUnits = null
            };
        }
    }
}
