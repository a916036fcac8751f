/*
 * Converts NCPDP sig data from the V2017071SCRIPT model into the Script namespace's RxSig model,
 * one RxMap overload per source type. The overloads form a static, stateless tree: the Sig
 * overload fans out to instructions, indications, dose restrictions and free text, and those
 * descend into dose administration, dosage, calculation and vehicle. Most overloads return null
 * for a null input, and array overloads map each element through the matching single-item
 * overload. Fields that NCPDP models as choices and the source types as object (Items, Item) are
 * resolved with runtime type tests, so a target field's value depends on which concrete type was
 * deserialized.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using _Script = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
    using _V201710718SCRIPT = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;

    public partial class RxMessageMapFromNCPDP<T>
        where T : _Script.RxMessageBody
    {
        /// <summary>
        /// A null array yields null; otherwise elements map one to one, so the length is kept and
        /// null elements stay null.
        /// </summary>
        private static _Script.RxMedication.RxSig[] RxMap(_V201710718SCRIPT.Sig[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static _Script.RxMedication.RxSig RxMap(_V201710718SCRIPT.Sig ss)
        {
            if (ss == null) return null;

            // Gathers the five numbered modifier fields in order and skips nulls, so gaps close
            // up: modifiers 1 and 3 set give a two-element list of 1 then 3.
            var multipleInstructionModifier = new List<string>();
            if (ss.MultipleInstructionModifier1 != null) multipleInstructionModifier.Add(ss.MultipleInstructionModifier1);
            if (ss.MultipleInstructionModifier2 != null) multipleInstructionModifier.Add(ss.MultipleInstructionModifier2);
            if (ss.MultipleInstructionModifier3 != null) multipleInstructionModifier.Add(ss.MultipleInstructionModifier3);
            if (ss.MultipleInstructionModifier4 != null) multipleInstructionModifier.Add(ss.MultipleInstructionModifier4);
            if (ss.MultipleInstructionModifier5 != null) multipleInstructionModifier.Add(ss.MultipleInstructionModifier5);

            var x = new _Script.RxMedication.RxSig();
            x.ClarifyingFreeText = RxMap(ss.ClarifyingFreeText);
            // CodeSystem is optional; when absent, both version fields stay null instead of
            // throwing.
            x.CodeSystemFMTVersion = ss.CodeSystem != null ? RxMap(ss.CodeSystem.FMTVersion) : null;
            x.CodeSystemSNOMEDVersion = ss.CodeSystem != null ? RxMap(ss.CodeSystem.SNOMEDVersion) : null;
            x.IndicationForUse = RxMap(ss.IndicationForUse);
            // The unnumbered Instruction is passed as the primary and the five numbered ones as
            // extras; the merging overload decides what survives.
            x.Instructions = RxMap(ss.Instruction, new _V201710718SCRIPT.Instruction[] { ss.Instruction1, ss.Instruction2, ss.Instruction3, ss.Instruction4, ss.Instruction5 });
            x.MaximumDoseRestriction = RxMap(ss.MaximumDoseRestriction);
            // An empty modifier list maps to null, not to an empty array.
            x.MultipleInstructionModifier = multipleInstructionModifier.Count > 0 ? RxMap(multipleInstructionModifier.ToArray()) : null;
            x.SigText = RxMap(ss.SigText);

            return x;
        }

        /// <summary>
        /// Merges a primary instruction with extras. If the primary maps to null (null itself or
        /// null Items), the whole result is null even when extras exist. Otherwise the primary
        /// comes first, followed by each extra that maps to a non-null value, in order. Example:
        /// primary valid, Instruction2 valid, the rest null gives two entries.
        /// </summary>
        private static _Script.RxMedication.RxSig.RxInstruction[] RxMap(_V201710718SCRIPT.Instruction ss, _V201710718SCRIPT.Instruction[] ss1)
        {
            var x = RxMap(ss);
            if (x == null) return null;

            var y = RxMap(ss1);
            var z = new List<_Script.RxMedication.RxSig.RxInstruction>();
            z.Add(x);
            if (y == null) return z.ToArray();
            foreach (var i in y) if (i != null) z.Add(i);

            return z.Count == 0 ? null : z.ToArray();
        }

        private static _Script.RxMedication.RxSig.RxIndicationForUse[] RxMap(_V201710718SCRIPT.Indication[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static _Script.RxMedication.RxSig.RxIndicationForUse RxMap(_V201710718SCRIPT.Indication ss)
        {
            if (ss == null) return null;

            var x = new _Script.RxMedication.RxSig.RxIndicationForUse();
            x.Indication = RxMap(ss.Indication1);
            x.IndicationPrecursor = RxMap(ss.IndicationPrecursor);
            // Always a two-element array, position 0 from IndicationValue and position 1 from
            // IndicationValue1; either entry may be null.
            x.IndicationValue = new _Script.RxCode[] { RxMap(ss.IndicationValue), RxMap(ss.IndicationValue1) };
            x.IndicationValueUnit = RxMap(ss.IndicationValueUnit);
            x.IndicationValueUnitOfMeasure = RxMap(ss.IndicationValueUnitOfMeasure);
            x.IndicationVariableModifier = RxMap(ss.IndicationVariableModifier);

            return x;
        }

        private static _Script.RxMedication.RxSig.RxMaximumDoseRestriction[] RxMap(_V201710718SCRIPT.MaximumDoseRestriction[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static _Script.RxMedication.RxSig.RxMaximumDoseRestriction RxMap(_V201710718SCRIPT.MaximumDoseRestriction ss)
        {
            if (ss == null) return null;

            var x = new _Script.RxMedication.RxSig.RxMaximumDoseRestriction();
            // The choice item decides the type: a DoseUnitOfMeasureCode maps to the units, a SigCode
            // to the form, and null or any other type to None.
            x.Type = ss.Item == null ? _Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.None : ss.Item is _V201710718SCRIPT.DoseUnitOfMeasureCode ? _Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.MaximumDoseRestrictionUnits : ss.Item is _V201710718SCRIPT.SigCode ? _Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.MaximumDoseRestrictionForm : _Script.RxMedication.RxSig.RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.None;
            x.MaximumDoseRestrictionClarifyingFreeText = RxMap(ss.MaximumDoseRestrictionClarifyingFreeText);
            x.MaximumDoseRestrictionDurationUnit = RxMap(ss.MaximumDoseRestrictionDurationUnit);
            x.MaximumDoseRestrictionDurationValue = RxMap(ss.MaximumDoseRestrictionDurationValue);
            // Form and Units are both drawn from the same Item, and the extraction overload fills
            // at most one of them for any given item.
            x.MaximumDoseRestrictionForm = RxMap(RxMaximumDoseRestrictionExtractType.Form, ss.Item);
            x.MaximumDoseRestrictionNumericValue = RxMap(ss.MaximumDoseRestrictionNumericValue);
            x.RxMaximumDoseRestrictionUnits = RxMap(RxMaximumDoseRestrictionExtractType.Units, ss.Item);

            return x;
        }

        /// <summary>
        /// Returns a code only for two pairings: a DoseUnitOfMeasureCode when Form is requested, or
        /// a SigCode when Units is requested. Any other pairing, and a null item, gives null. Only
        /// Code, Qualifier and Text are copied in either branch; Description and Modifier are left
        /// null.
        /// </summary>
        private static _Script.RxCode RxMap(RxMaximumDoseRestrictionExtractType t, Object ss)
        {
            if (ss == null) return null;

            if (ss is _V201710718SCRIPT.DoseUnitOfMeasureCode && t == RxMaximumDoseRestrictionExtractType.Form)
            {
                var x = (_V201710718SCRIPT.DoseUnitOfMeasureCode)ss;

                return new _Script.RxCode()
                {
                    Code = RxMap(x.Code),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(x.Qualifier),
                    Text = RxMap(x.Text)
                };
            }

            if (ss is _V201710718SCRIPT.SigCode && t == RxMaximumDoseRestrictionExtractType.Units)
            {
                var x = (_V201710718SCRIPT.SigCode)ss;

                return new _Script.RxCode()
                {
                    Code = RxMap(x.Code),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(x.Qualifier),
                    Text = RxMap(x.Text)
                };
            }

            return null;
        }

        /// <summary>
        /// Produces the unit's string form through ToString.
        /// </summary>
        private static String RxMap(_V201710718SCRIPT.SigUnitOfMeasure ss)
        {
            return ss.ToString();
        }

        private static _Script.RxMedication.RxSig.RxInstruction[] RxMap(_V201710718SCRIPT.Instruction[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Items is a mixed object array. Each single-valued target takes the first item of its
        /// type and ignores later ones of that type, while IndicationForUse and TimingAndDuration
        /// keep every match in order. The first string in Items becomes
        /// IndicationClarifyingFreeText. MultipleTimingModifier is always null here.
        /// </summary>
        private static _Script.RxMedication.RxSig.RxInstruction RxMap(_V201710718SCRIPT.Instruction ss)
        {
            if (ss == null) return null;
            // An instruction without Items maps to null, which also makes the merging overload
            // drop it, or return null outright if it is the primary.
            if (ss.Items == null) return null;

            return new _Script.RxMedication.RxSig.RxInstruction()
            {
                AdministratorIndicator = RxMap(ss.Items.Where(x => x is _V201710718SCRIPT.AdministrationIndicator).FirstOrDefault() as _V201710718SCRIPT.AdministrationIndicator?),
                DoseAdministration = RxMap(ss.Items.Where(x => x is _V201710718SCRIPT.DoseAdministration).FirstOrDefault() as _V201710718SCRIPT.DoseAdministration),
                IndicationClarifyingFreeText = RxMap(ss.Items.Where(x => x is String).FirstOrDefault() as String),
                IndicationForUse = RxMap(ss.Items.Where(x => x is _V201710718SCRIPT.Indication).Cast<_V201710718SCRIPT.Indication>().ToArray()),
                InstructionIndicator = RxMap(ss.Items.Where(x => x is _V201710718SCRIPT.InstructionIndicator).FirstOrDefault() as _V201710718SCRIPT.InstructionIndicator?),
                MaximumDoseRestriction = RxMap(ss.Items.Where(x => x is _V201710718SCRIPT.MaximumDoseRestriction).FirstOrDefault() as _V201710718SCRIPT.MaximumDoseRestriction),
                MultipleTimingModifier = null,
                TimingAndDuration = RxMap(ss.Items.Where(x => x is _V201710718SCRIPT.TimingAndDuration).Cast<_V201710718SCRIPT.TimingAndDuration>().ToArray()),
            };
        }

        /// <summary>
        /// Only Items[0] decides the dose form; any later items are ignored. Delivery method,
        /// route, site and vehicle are mapped whether or not Items has content.
        /// </summary>
        private static _Script.RxMedication.RxSig.RxDoseAdministration RxMap(_V201710718SCRIPT.DoseAdministration ss)
        {
            if (ss == null) return null;

            if (ss.Items != null && ss.Items.Length > 0)
            {
                var x = new _Script.RxMedication.RxSig.RxDoseAdministration();
                // Tests run in this order: Dosage, then SigCode as DoseAmount, then
                // DoseCalculation, then string as free text. Any other type gives None.
                x.Type = ss.Items[0] is _V201710718SCRIPT.Dosage ? _Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.Dosage :
                    ss.Items[0] is _V201710718SCRIPT.SigCode ? _Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.DoseAmount :
                    ss.Items[0] is _V201710718SCRIPT.DoseCalculation ? _Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.DoseCalculation :
                    ss.Items[0] is String ? _Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.DoseClarifyingFreeText :
                    _Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.None;
                // Each of the four item fields is set only when Items[0] has its type, so at most
                // one is non-null. Example: a SigCode first item fills DoseAmount and leaves
                // Dosage, DoseCalculation and DoseClarifyingFreeText null.
                x.Dosage = ss.Items[0] is _V201710718SCRIPT.Dosage ? RxMap((_V201710718SCRIPT.Dosage)ss.Items[0]) : null;
                x.DoseAmount = ss.Items[0] is _V201710718SCRIPT.SigCode ? RxMap((_V201710718SCRIPT.SigCode)ss.Items[0]) : null;
                x.DoseCalculation = ss.Items[0] is _V201710718SCRIPT.DoseCalculation ? RxMap((_V201710718SCRIPT.DoseCalculation)ss.Items[0]) : null;
                x.DoseClarifyingFreeText = ss.Items[0] is String ? RxMap((String)ss.Items[0]) : null;
                x.DoseDeliveryMethod = RxMap(ss.DoseDeliveryMethod);
                x.DoseDeliveryMethodModifier = RxMap(ss.DoseDeliveryMethodModifier);
                x.RouteOfAdministrationClarifyingFreeText = RxMap(ss.RouteOfAdministrationClarifyingFreeText);
                x.RouteOfAdministration = RxMap(ss.RouteOfAdministration);
                x.SiteOfAdministration = RxMap(ss.SiteOfAdministration);
                x.SiteOfAdministrationClarifyingFreeText = RxMap(ss.SiteOfAdministrationClarifyingFreeText);
                x.Vehicle = RxMap(ss.Vehicle);

                return x;
            }

            // With null or empty Items, Type is None and the item-derived fields stay at their
            // defaults, while the shared fields are still filled.
            return new _Script.RxMedication.RxSig.RxDoseAdministration()
            {
                Type = _Script.RxMedication.RxSig.RxDoseAdministration.RxDoseAdministrationItemType.None,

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
        /// Builds up to two entries, one for each quantity that is neither null nor empty. Both
        /// entries share DoseRangeModifier, and each takes its own unit field. Example:
        /// DoseQuantity "1" and DoseQuantity1 "2" give two entries with units from
        /// DoseUnitOfMeasure and DoseUnitOfMeasure1. If neither quantity is set, the result is an
        /// empty array rather than null.
        /// </summary>
        private static _Script.RxMedication.RxSig.RxDoseAdministration.RxDosage[] RxMap(_V201710718SCRIPT.Dosage ss)
        {
            if (ss == null) return null;
            var result = new List<_Script.RxMedication.RxSig.RxDoseAdministration.RxDosage>();

            if (!String.IsNullOrEmpty(ss.DoseQuantity))
            {
                result.Add(new _Script.RxMedication.RxSig.RxDoseAdministration.RxDosage()
                {
                    DoseQuantity = RxMap(ss.DoseQuantity),
                    DoseRangeModifier = RxMap(ss.DoseRangeModifier),
                    DoseUnitOfMeasure = RxMap(ss.DoseUnitOfMeasure)
                });
            }

            if (!String.IsNullOrEmpty(ss.DoseQuantity1))
            {
                result.Add(new _Script.RxMedication.RxSig.RxDoseAdministration.RxDosage()
                {
                    DoseQuantity = RxMap(ss.DoseQuantity1),
                    DoseRangeModifier = RxMap(ss.DoseRangeModifier),
                    DoseUnitOfMeasure = RxMap(ss.DoseUnitOfMeasure1)
                });
            }

            return result.ToArray();
        }

        /// <summary>
        /// Copies only Code, Qualifier and Text; Description, Modifier, UnitOfMeasure and Value are
        /// explicitly null.
        /// </summary>
        private static _Script.RxCode RxMap(_V201710718SCRIPT.DoseUnitOfMeasureCode ss)
        {
            if (ss == null) return null;

            return new _Script.RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null
            };
        }

        /// <summary>
        /// DosingBasisNumeric is always a two-element array from the two numeric fields, and either
        /// entry may be null.
        /// </summary>
        private static _Script.RxMedication.RxSig.RxDoseAdministration.RxDoseCalculation RxMap(_V201710718SCRIPT.DoseCalculation ss)
        {
            if (ss == null) return null;

            return new _Script.RxMedication.RxSig.RxDoseAdministration.RxDoseCalculation()
            {
                BodyMetricQualifier = RxMap(ss.BodyMetricQualifier),
                BodyMetricValue = RxMap(ss.BodyMetricValue),
                CalculatedDoseNumeric = RxMap(ss.CalculatedDoseNumeric),
                CalculatedDoseUnitOfMeasure = RxMap(ss.CalculatedDoseUnitOfMeasure),
                DosingBasisNumeric = new String[] { RxMap(ss.DosingBasisNumeric), RxMap(ss.DosingBasisNumeric1) },
                DosingBasisRangeModifier = RxMap(ss.DosingBasisRangeModifier),
                DosingBasisUnitOfMeasure = RxMap(ss.DosingBasisUnitOfMeasure)
            };
        }

        /// <summary>
        /// VehicleQuantity is always two entries, from VehicleQuantity and VehicleQuantity1, either
        /// possibly null.
        /// </summary>
        private static _Script.RxMedication.RxSig.RxDoseAdministration.RxVehicle RxMap(_V201710718SCRIPT.Vehicle ss)
        {
            if (ss == null) return null;

            return new _Script.RxMedication.RxSig.RxDoseAdministration.RxVehicle()
            {
                MultipleVehicleModifier = RxMap(ss.MultipleVehicleModifier),
                Vehicle = RxMap(ss.Vehicle1),
                VehicleClarifyingFreeText = RxMap(ss.VehicleClarifyingFreeText),
                VehiclePreposition = RxMap(ss.VehiclePreposition),
                VehicleQuantity = new String[] { RxMap(ss.VehicleQuantity), RxMap(ss.VehicleQuantity1) },
                VehicleUnitOfMeasure = RxMap(ss.VehicleUnitOfMeasure)
            };
        }

        /// <summary>
        /// Maps a missing indicator to null and otherwise unwraps it for the non-nullable overload.
        /// </summary>
        private static string RxMap(_V201710718SCRIPT.AdministrationIndicator? ss)
        {
            return ss == null ? null : RxMap(ss.Value);
        }

        /// <summary>
        /// Produces the indicator's string form through ToString.
        /// </summary>
        private static string RxMap(_V201710718SCRIPT.AdministrationIndicator ss)
        {
            return ss.ToString();
        }
    }
}
