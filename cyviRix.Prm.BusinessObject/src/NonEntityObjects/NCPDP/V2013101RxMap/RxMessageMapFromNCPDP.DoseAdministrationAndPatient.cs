/*
 * Converts NCPDP SCRIPT 2013101 sig instructions and patient records into the shared Rx business
 * objects, using overloads of the static RxMap method that the compiler picks by argument type. An
 * instruction's Items array holds objects of mixed types, so each target field is filled from the
 * items whose runtime type matches that field. Most mappers return null for null input, so missing
 * source sections stay null in the result instead of throwing. Enum values become their names
 * through ToString, and optional value-type fields are turned into null unless their paired
 * Specified flag is set.
 */
using Neo;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig;
using RxMedicationSig = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
    public partial class RxMessageMapFromNCPDP<T>
        where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {

        /// <summary>
        /// Type is set from the runtime type of Item. Item is passed to both the Form and the Units
        /// extractors, and at most one of them can match. For example, if Item is a SigCode, Type
        /// is SigCode, MaximumDoseRestrictionForm is null and RxMaximumDoseRestrictionUnits is
        /// filled. An Item of any other type gives Type None and leaves both code fields null.
        /// </summary>
        static RxMaximumDoseRestriction RxMap(V2013101SCRIPT.MaximumDoseRestriction ss)
        {
            if (ss == null) { return null; }
            return new RxMaximumDoseRestriction()
            {
                Type = ss.Item == null ? RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.None : (ss.Item is DoseFormCode ? RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.DoseFormCode : (ss.Item is SigCode ? RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.SigCode : RxMaximumDoseRestriction.RxMaximumDoseRestrictionItemType.None)),
                MaximumDoseRestrictionClarifyingFreeText = RxMap(ss.MaximumDoseRestrictionClarifyingFreeText),
                MaximumDoseRestrictionDurationUnit = RxMap(ss.MaximumDoseRestrictionDurationUnit),
                MaximumDoseRestrictionDurationValue = RxMap(ss.MaximumDoseRestrictionDurationValue),
                MaximumDoseRestrictionForm = RxMap(RxMaximumDoseRestrictionExtractType.Form, ss.Item),
                MaximumDoseRestrictionNumericValue = RxMap(ss.MaximumDoseRestrictionNumericValue),
                RxMaximumDoseRestrictionUnits = RxMap(RxMaximumDoseRestrictionExtractType.Units, ss.Item)
            };
        }
        /// <summary>
        /// Tells the object-based RxMap overload which code slot is being filled, so a single Item
        /// can be routed to either the form or the units field.
        /// </summary>
        private enum RxMaximumDoseRestrictionExtractType
        {
            Form,
            Units
        }
        /// <summary>
        /// Returns a code only when the object's type matches the requested slot: DoseFormCode for
        /// Form and SigCode for Units. Any other combination gives null. Description and Modifier
        /// are left null because the source types have no matching values.
        /// </summary>
        static RxCode RxMap(RxMaximumDoseRestrictionExtractType t, object ss)
        {
            if (ss == null) { return null; }
            if (ss is DoseFormCode && t == RxMaximumDoseRestrictionExtractType.Form)
            {
                var t1 = (DoseFormCode)ss;
                return new RxCode()
                {
                    Code = RxMap(t1.Code),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(t1.Qualifier),
                    Text = RxMap(t1.Text),
                };
            }
            if (ss is SigCode && t == RxMaximumDoseRestrictionExtractType.Units)
            {
                var t1 = (SigCode)ss;
                return new RxCode()
                {
                    Code = RxMap(t1.Code),
                    Description = null,
                    Modifier = null,
                    Qualifier = RxMap(t1.Qualifier),
                    Text = RxMap(t1.Text),
                };
            }
            return null;
        }
        static string RxMap(SigDoseFormCodes ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Maps the items one by one and keeps their order and count. A null element comes back as
        /// a null entry rather than being removed.
        /// </summary>
        static RxInstruction[] RxMap(Instruction[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Returns null when there are no items, even though the instruction exists. For
        /// single-valued fields, only the first item of the matching type is used and any later
        /// ones are dropped. Indications and timing entries keep every match. The nullable casts
        /// give null when no indicator code is present, and that null selects the nullable RxMap
        /// overloads. MultipleTimingModifier is not mapped.
        /// </summary>
        static RxInstruction RxMap(V2013101SCRIPT.Instruction ss)
        {
            if (ss == null) { return null; }
            if (ss.Items == null) { return null; }
            return new RxInstruction()
            {
                AdministratorIndicator = RxMap(ss.Items.Where(x => x is AdministrationIndicatorCodes).FirstOrDefault() as AdministrationIndicatorCodes?),
                DoseAdministration = RxMap(ss.Items.Where(x => x is V2013101SCRIPT.DoseAdministration).FirstOrDefault() as V2013101SCRIPT.DoseAdministration),
                IndicationClarifyingFreeText = RxMap(ss.Items.Where(x => x is string).FirstOrDefault() as string),
                IndicationForUse = RxMap(ss.Items.Where(x => x is Indication).Cast<Indication>().ToArray()),
                InstructionIndicator = RxMap(ss.Items.Where(x => x is InstructionIndicatorCodes).FirstOrDefault() as InstructionIndicatorCodes?),
                MaximumDoseRestriction = RxMap(ss.Items.Where(x => x is V2013101SCRIPT.MaximumDoseRestriction).FirstOrDefault() as V2013101SCRIPT.MaximumDoseRestriction),
                MultipleTimingModifier = null,
                TimingAndDuration = RxMap(ss.Items.Where(x => x is V2013101SCRIPT.TimingAndDuration).Cast<V2013101SCRIPT.TimingAndDuration>().ToArray()),
            };
        }
        /// <summary>
        /// Builds one array with the lead instruction first and the additional instructions after
        /// it, in order. If the lead instruction maps to null, the result is null and the extras
        /// are dropped. For example, a lead instruction plus two extras gives three elements, and a
        /// lead instruction with a null extras array gives one.
        /// </summary>
        static RxInstruction[] RxMap(Instruction ss, Instruction[] ss1)
        {
            RxInstruction ss2 = RxMap(ss);
            if (ss2 == null) { return null; }
            RxInstruction[] ss3 = RxMap(ss1);
            List<RxInstruction> ret = new List<RxInstruction>();
            ret.Add(ss2);
            if (ss3 == null) { return ret.ToArray(); }
            foreach (var i in ss3)
            {
                ret.Add(i);
            }
            if (ret.Count == 0) { return null; }
            return ret.ToArray();
        }
        /// <summary>
        /// Only Items[0] is examined, as a choice element. Its type sets Type and fills exactly one
        /// of Dosage, DoseAmount, DoseCalculation or DoseClarifyingFreeText, and the other three
        /// stay null. For example, a string first item gives Type DoseCalculationClarification with
        /// only the free text set. A null or empty Items array returns null, so delivery, route,
        /// site and vehicle data are then lost as well.
        /// </summary>
        static RxDoseAdministration RxMap(V2013101SCRIPT.DoseAdministration ss)
        {
            if (ss == null) { return null; }
            if (ss.Items == null) { return null; }
            if (ss.Items.Length == 0) { return null; }
            return new RxDoseAdministration()
            {
                Type = ss.Items[0] is Dosage ? RxDoseAdministration.RxDoseAdministrationItemType.Dosage : (ss.Items[0] is SigCode ? RxDoseAdministration.RxDoseAdministrationItemType.DoseAmount : (ss.Items[0] is V2013101SCRIPT.DoseCalculation ? RxDoseAdministration.RxDoseAdministrationItemType.DoseCalculation : (ss.Items[0] is string ? RxDoseAdministration.RxDoseAdministrationItemType.DoseCalculationClarification : RxDoseAdministration.RxDoseAdministrationItemType.None))),
                Dosage = ss.Items[0] is Dosage ? RxMap((Dosage)ss.Items[0]) : null,
                DoseAmount = ss.Items[0] is SigCode ? RxMap((SigCode)ss.Items[0]) : null,
                DoseCalculation = ss.Items[0] is V2013101SCRIPT.DoseCalculation ? RxMap((V2013101SCRIPT.DoseCalculation)ss.Items[0]) : null,
                DoseClarifyingFreeText = ss.Items[0] is string ? RxMap((string)ss.Items[0]) : null,
                DoseDeliveryMethod = RxMap(ss.DoseDeliveryMethod),
                DoseDeliveryMethodModifier = RxMap(ss.DoseDeliveryMethodModifier),
                RouteOfAdministrationClarifyingFreeText = RxMap(ss.RouteOfAdministrationClarifyingFreeText),
                RouteOfAdministration = RxMap(ss.RouteOfAdministration),
                SiteOfAdministration = RxMap(ss.SiteOfAdministration),
                SiteOfAdministrationClarifyingFreeText = RxMap(ss.SiteOfAdministrationClarifyingFreeText),
                Vehicle = RxMap(ss.Vehicle),
            };
        }
        /// <summary>
        /// A dosage can carry one or two quantities, the second making a range. Each non-empty
        /// quantity becomes its own entry, and both entries share the same DoseRangeModifier. For
        /// example, quantities "1" and "2" give two entries. When both quantities are empty the
        /// result is an empty array, not null. The unit of measure is left null.
        /// </summary>
        static RxMedicationSig.RxSig.RxDoseAdministration.RxDosage[] RxMap(Dosage ss)
        {
            if (ss == null) { return null; }
            List<RxMedicationSig.RxSig.RxDoseAdministration.RxDosage> ret = new List<RxMedicationSig.RxSig.RxDoseAdministration.RxDosage>();
            if (!string.IsNullOrEmpty(ss.DoseQuantity))
            {
                ret.Add(new RxMedicationSig.RxSig.RxDoseAdministration.RxDosage()
                {
                    DoseQuantity = RxMap(ss.DoseQuantity),
                    DoseRangeModifier = RxMap(ss.DoseRangeModifier),
                    DoseUnitOfMeasure = null
                });
            }
            if (!string.IsNullOrEmpty(ss.DoseQuantity1))
            {
                ret.Add(new RxMedicationSig.RxSig.RxDoseAdministration.RxDosage()
                {
                    DoseQuantity = RxMap(ss.DoseQuantity1),
                    DoseRangeModifier = RxMap(ss.DoseRangeModifier),
                    DoseUnitOfMeasure = null
                });
            }
            return ret.ToArray();
        }
        /// <summary>
        /// DosingBasisNumeric is a two-element array in every case. An entry is null when its
        /// source value is null, so readers must check each entry.
        /// </summary>
        static RxMedicationSig.RxSig.RxDoseAdministration.RxDoseCalculation RxMap(V2013101SCRIPT.DoseCalculation ss)
        {
            if (ss == null) { return null; }
            return new RxMedicationSig.RxSig.RxDoseAdministration.RxDoseCalculation()
            {
                BodyMetricQualifier = RxMap(ss.BodyMetricQualifier),
                BodyMetricValue = RxMap(ss.BodyMetricValue),
                CalculatedDoseNumeric = RxMap(ss.CalculatedDoseNumeric),
                CalculatedDoseUnitOfMeasure = RxMap(ss.CalculatedDoseUnitOfMeasure),
                DosingBasisNumeric = new string[] { RxMap(ss.DosingBasisNumeric), RxMap(ss.DosingBasisNumeric1), },
                DosingBasisRangeModifier = RxMap(ss.DosingBasisRangeModifier),
                DosingBasisUnitOfMeasure = RxMap(ss.DosingBasisUnitOfMeasure),
            };
        }
        /// <summary>
        /// VehicleQuantity, like DosingBasisNumeric, is a two-element array built from the first
        /// and second source quantity, and either entry may be null. The vehicle code itself comes
        /// from Vehicle1.
        /// </summary>
        static RxMedicationSig.RxSig.RxDoseAdministration.RxVehicle RxMap(V2013101SCRIPT.Vehicle ss)
        {
            if (ss == null) { return null; }
            return new RxMedicationSig.RxSig.RxDoseAdministration.RxVehicle()
            {
                MultipleVehicleModifier = RxMap(ss.MultipleVehicleModifier),
                Vehicle = RxMap(ss.Vehicle1),
                VehicleClarifyingFreeText = RxMap(ss.VehicleClarifyingFreeText),
                VehiclePreposition = RxMap(ss.VehiclePreposition),
                VehicleQuantity = new string[]
                {
                    RxMap(ss.VehicleQuantity),
                    RxMap(ss.VehicleQuantity1),
                },
                VehicleUnitOfMeasure = RxMap(ss.VehicleUnitOfMeasure),
            };
        }
        /// <summary>
        /// Nullable wrapper used by the instruction mapper: no code gives null, and a present code
        /// gives its enum name.
        /// </summary>
        static string RxMap(AdministrationIndicatorCodes? ss)
        {
            if (ss == null) { return null; }
            return RxMap(ss.Value);
        }
        static string RxMap(AdministrationIndicatorCodes ss)
        {
            return ss.ToString();
        }
        static string RxMap(InstructionIndicatorCodes ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Nullable counterpart for instruction indicator codes, with the same null handling as the
        /// administration indicator overload.
        /// </summary>
        static string RxMap(InstructionIndicatorCodes? ss)
        {
            if (ss == null) { return null; }
            return RxMap(ss.Value);
        } 
        /// <summary>
        /// Maps each patient in order; a null element stays a null entry.
        /// </summary>
        static RxPatient[] RxMap(Patient[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Builds the RxPatient and its nested RxPerson from the source sections. The date of birth
        /// is converted and then cast to NeoDate. Fields with no source here, such as species,
        /// hospice and guarantor, are set to null on purpose. Pregnancy and residence go through
        /// the Specified flags, so an unset flag gives null instead of the enum's default value.
        /// </summary>
        static RxPatient RxMap(Patient ss)
        {
            if (ss == null) { return null; }
            return new RxPatient()
            {
                AlternateContact = null,
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = null,
                GenderCode = RxMap(ss.Gender),
                GestationalAge = null,
                HospiceIndicator = null,
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PatientLocation = RxMap(ss.PatientLocation),
                PatientRelationship = null,
                Person = new RxPerson()
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                Species = null,
                SubstanceUses = null,

            };
        }
        /// <summary>
        /// Maps every field exactly as the Patient overload does, so a change to one should be
        /// copied to the other.
        /// </summary>
        static RxPatient RxMap(PatientFull ss)
        {
            if (ss == null) { return null; }
            return new RxPatient()
            {
                AlternateContact = null,
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = null,
                GenderCode = RxMap(ss.Gender),
                GestationalAge = null,
                HospiceIndicator = null,
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PatientLocation = RxMap(ss.PatientLocation),
                PatientRelationship = null,
                Person = new RxPerson()
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                Species = null,
                SubstanceUses = null,
            };
        }
        /// <summary>
        /// Maps each full patient record in order; null elements are kept as null entries.
        /// </summary>
        static RxPatient[] RxMap(PatientFull[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        
        /// <summary>
        /// Copies bed, facility unit and room; each is mapped separately, so any of them can be
        /// null on its own.
        /// </summary>
        static RxPatient.RxPatientLocation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.PatientLocation ss)
        {
            if (ss == null) { return null; }
            return new RxPatient.RxPatientLocation()
            {
                Bed = RxMap(ss.Bed),
                FacilityUnit = RxMap(ss.FacilityUnit),
                Room = RxMap(ss.Room),
            };
        }
        /// <summary>
        /// Without this flag check, an unset value-type field would be reported as its default enum
        /// member. When the flag is false the result is null.
        /// </summary>
        static string RxMap(bool specified, ResidenceCode ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }
        /// <summary>
        /// Only the Code member of the CDC code is kept, and a null CDC code gives null.
        /// </summary>
        static string RxMap(V2013101SCRIPT.CDCCode ss)
        {
            if (ss == null) { return null; }
            return RxMap(ss.Code);
        }
        /// <summary>
        /// Maps each optional pharmacy with the matching RxMap overload and keeps the array order;
        /// a null array gives null.
        /// </summary>
        static RxPharmacy[] RxMap(OptionalPharmacy[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        static string RxMap(GenderCode ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Copies code, qualifier and text. Description, Modifier, UnitOfMeasure and Value are set
        /// to null because a SigCode has nothing to fill them with.
        /// </summary>
        static RxCode RxMap(SigCode ss)
        {
            if (ss == null) { return null; }
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Qualifier = RxMap(ss.Qualifier),
                Modifier = null,
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null
            };
        }
        static string RxMap(SigCodes ss)
        {
            return ss.ToString();
        }

    }
}
