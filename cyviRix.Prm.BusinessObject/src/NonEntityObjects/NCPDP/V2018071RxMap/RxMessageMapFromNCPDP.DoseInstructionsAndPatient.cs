/*
 * Converts the NCPDP SCRIPT dose-instruction and patient structures into the application's Rx
 * model, using one static RxMap overload per source type. The C# compiler picks each overload from
 * the argument's compile-time type, so the casts at call sites decide which mapper runs. Top-level
 * mappers such as the instruction, dose administration and patient mappers call down into smaller
 * mappers for codes, enums and strings. Enum values become strings through ToString, and nullable
 * or "Specified"-flagged values become null when absent. Array mappers map each element in order,
 * and a null array maps to null.
 */
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

using SCRIPT = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;
using RX = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxSig;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T>
        where T : RxMessageBody
    {
        #region Instruction
        /// <summary>
        /// Maps each instruction in order, so the result has the same length as the input. A null
        /// or Items-less instruction yields a null entry rather than being dropped.
        /// </summary>
        static RX.RxInstruction[] RxMap(SCRIPT.Instruction[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Returns null both for a null instruction and for one whose Items is null, so callers
        /// cannot tell these two cases apart.
        /// </summary>
        static RX.RxInstruction RxMap(SCRIPT.Instruction ss)
        {
            if (ss == null) return null;
            if (ss.Items == null) return null;

            // Items holds objects of mixed types. Each single-valued property takes the first item
            // of the matching runtime type, and later duplicates are ignored. Indications and
            // timings collect every matching item. Casting a missing value to a nullable enum
            // gives null, which sends it to the HasValue overloads below. Any string item counts
            // as the indication clarifying free text.
            return new RX.RxInstruction
            {
                AdministratorIndicator = RxMap((SCRIPT.AdministrationIndicator?)ss.Items.Where(x => x is SCRIPT.AdministrationIndicator).FirstOrDefault()),
                DoseAdministration = RxMap((SCRIPT.DoseAdministration)ss.Items.Where(x => x is SCRIPT.DoseAdministration).FirstOrDefault()),
                IndicationClarifyingFreeText = RxMap((string)ss.Items.Where(x => x is string).FirstOrDefault()),
                IndicationForUse = RxMap(ss.Items.Where(x => x is SCRIPT.Indication).Cast<SCRIPT.Indication>().ToArray()),
                InstructionIndicator = RxMap((SCRIPT.InstructionIndicator?)ss.Items.Where(x => x is SCRIPT.InstructionIndicator).FirstOrDefault()),
                MaximumDoseRestriction = RxMap((SCRIPT.MaximumDoseRestriction)ss.Items.Where(x => x is SCRIPT.MaximumDoseRestriction).FirstOrDefault()),
                // SCRIPT.MultipleTimingModifier. define ở schema nhưng chưa có trong Instruction
                MultipleTimingModifier = null,
                TimingAndDuration = RxMap(ss.Items.Where(x => x is SCRIPT.TimingAndDuration).Cast<SCRIPT.TimingAndDuration>().ToArray()),
            };
        }
        #region tổng
        /// <summary>
        /// Puts the mapped leading instruction first, followed by every mapped extra instruction in
        /// their original order. If the leading instruction maps to null, the whole result is null
        /// even when ss1 has entries. Extra instructions that map to null still take up a slot. For
        /// example, a valid leading instruction plus two extras gives a three-element array.
        /// </summary>
        static RX.RxInstruction[] RxMap(SCRIPT.Instruction ss, SCRIPT.Instruction[] ss1)
        {
            var iss = RxMap(ss);
            if (iss == null) return null;

            var iss1 = RxMap(ss1);

            var list = new List<RX.RxInstruction>();
            list.Add(iss);
            if (iss1 != null)
                foreach (var instruction in iss1)
                    list.Add(instruction);

            if (list.Count == 0) return null;
            
            return list.ToArray();
        }
        #endregion
        #region 4: DoseAdministration
        /// <summary>
        /// Item holds exactly one of four payload kinds, and the pattern tests below route it to
        /// the matching output field.
        /// </summary>
        static RX.RxDoseAdministration RxMap(SCRIPT.DoseAdministration ss)
        {
            if (ss == null) return null;

            var item = new RX.RxDoseAdministration();
            // The type checks run in order: Dosage, then SigCode, then DoseCalculation, then
            // string. Anything else, including a null Item, gives Unknown. In that case all four
            // payload fields stay null.
            item.Type = 
                ss.Item is SCRIPT.Dosage ? RX.RxDoseAdministration.RxDoseAdministrationItemType.Dosage : (
                ss.Item is SCRIPT.SigCode ? RX.RxDoseAdministration.RxDoseAdministrationItemType.SigCode : (
                ss.Item is SCRIPT.DoseCalculation ? RX.RxDoseAdministration.RxDoseAdministrationItemType.DoseCalculation : (
                ss.Item is string ? RX.RxDoseAdministration.RxDoseAdministrationItemType.DoseClarifyingFreeText :
                RX.RxDoseAdministration.RxDoseAdministrationItemType.Unknown)));

            // Only the field that matches Item's runtime type is filled and the other three are
            // set to null. A SigCode payload lands in DoseAmount, not in a field named after it.
            item.Dosage = ss.Item is SCRIPT.Dosage ? RxMap((SCRIPT.Dosage)ss.Item) : null;
            item.DoseAmount = ss.Item is SCRIPT.SigCode ? RxMap((SCRIPT.SigCode)ss.Item) : null;
            item.DoseCalculation = ss.Item is SCRIPT.DoseCalculation ? RxMap((SCRIPT.DoseCalculation)ss.Item) : null;
            item.DoseClarifyingFreeText = ss.Item is string ? RxMap((string)ss.Item) : null;
            item.DoseDeliveryMethod = RxMap(ss.DoseDeliveryMethod);
            item.DoseDeliveryMethodModifier = RxMap(ss.DoseDeliveryMethodModifier);
            item.RouteOfAdministrationClarifyingFreeText = RxMap(ss.RouteOfAdministrationClarifyingFreeText);
            item.RouteOfAdministration = RxMap(ss.RouteOfAdministration);
            item.SiteOfAdministration = RxMap(ss.SiteOfAdministration);
            item.SiteOfAdministrationClarifyingFreeText = RxMap(ss.SiteOfAdministrationClarifyingFreeText);
            item.Vehicle = RxMap(ss.Vehicle);

            return item;
        }
        #endregion
        #region 4.1 Dosage
        /// <summary>
        /// The source carries up to two quantity and unit pairs, for example DoseQuantity "1" with
        /// its unit and DoseQuantity1 "2" with DoseUnitOfMeasure1. Each non-empty quantity adds one
        /// entry. Both entries use the same DoseRangeModifier. If both quantities are null or
        /// empty, the result is an empty array, not null.
        /// </summary>
        static RX.RxDoseAdministration.RxDosage[] RxMap(SCRIPT.Dosage ss)
        {
            if (ss == null) return null;

            var list = new List<RX.RxDoseAdministration.RxDosage>();
            if (!string.IsNullOrEmpty(ss.DoseQuantity))
                list.Add(new RX.RxDoseAdministration.RxDosage
                {
                    DoseQuantity = RxMap(ss.DoseQuantity),
                    DoseRangeModifier = RxMap(ss.DoseRangeModifier),
                    DoseUnitOfMeasure = RxMap(ss.DoseUnitOfMeasure)
                });
            if (!string.IsNullOrEmpty(ss.DoseQuantity1))
                list.Add(new RX.RxDoseAdministration.RxDosage
                {
                    DoseQuantity = RxMap(ss.DoseQuantity1),
                    DoseRangeModifier = RxMap(ss.DoseRangeModifier),
                    DoseUnitOfMeasure = RxMap(ss.DoseUnitOfMeasure1)
                });
            return list.ToArray();
        }
        /// <summary>
        /// Enum ToString gives the member name, or the numeric text for a value that is not
        /// defined. The same holds for the other enum-to-string mappers here.
        /// </summary>
        static string RxMap(SCRIPT.DoseRangeModifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Only Code, Qualifier and Text are copied. Every other RxCode field is explicitly null.
        /// </summary>
        static RxCode RxMap(SCRIPT.DoseUnitOfMeasureCode ss)
        {
            if (ss == null) return null;

            return new RxCode
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null,
            };
        }
        #endregion
        #region 4.2 DoseCalculation
        /// <summary>
        /// Copies the calculation fields one to one. The body metric qualifier is included only
        /// when its Specified flag is set.
        /// </summary>
        static RX.RxDoseAdministration.RxDoseCalculation RxMap(SCRIPT.DoseCalculation ss)
        {
            if (ss == null) return null;

            var item = new RX.RxDoseAdministration.RxDoseCalculation();
            item.BodyMetricQualifier = RxMap(ss.BodyMetricQualifierSpecified, ss.BodyMetricQualifier);
            item.BodyMetricValue = RxMap(ss.BodyMetricValue);
            item.CalculatedDoseNumeric = RxMap(ss.CalculatedDoseNumeric);
            item.CalculatedDoseUnitOfMeasure = RxMap(ss.CalculatedDoseUnitOfMeasure);
            // Always builds a two-element array, with DosingBasisNumeric first and
            // DosingBasisNumeric1 second, whatever values the string mapper returns for them.
            item.DosingBasisNumeric = new string[] { RxMap(ss.DosingBasisNumeric), RxMap(ss.DosingBasisNumeric1) };
            item.DosingBasisRangeModifier = RxMap(ss.DosingBasisRangeModifier);
            item.DosingBasisUnitOfMeasure = RxMap(ss.DosingBasisUnitOfMeasure);
            return item;
        }
        /// <summary>
        /// An enum is a value type and always holds some value, so the specified flag decides
        /// whether it counts as present. False gives null; true gives the member's name.
        /// </summary>
        static string RxMap(bool specified, SCRIPT.BodyMetricQualifier ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        static string RxMap(SCRIPT.DosingBasisModifier ss)
        {
            return ss.ToString();
        }
        #endregion
        #region 4.4 Vehicle
        static RX.RxDoseAdministration.RxVehicle RxMap(SCRIPT.Vehicle ss)
        {
            if (ss == null) return null;

            var item = new RX.RxDoseAdministration.RxVehicle();
            item.MultipleVehicleModifier = RxMap(ss.MultipleVehicleModifier);
            item.Vehicle = RxMap(ss.Vehicle1);
            item.VehicleClarifyingFreeText = RxMap(ss.VehicleClarifyingFreeText);
            item.VehiclePreposition = RxMap(ss.VehiclePreposition);
            // Like the dosing basis, this is always a two-element array, holding VehicleQuantity
            // and then VehicleQuantity1. Vehicle1 is the source field mapped to Vehicle.
            item.VehicleQuantity = new string[] { RxMap(ss.VehicleQuantity), RxMap(ss.VehicleQuantity1) };
            item.VehicleUnitOfMeasure = RxMap(ss.VehicleUnitOfMeasure);
            return item;
        }
        static string RxMap(SCRIPT.MultipleVehicleModifier ss)
        {
            return ss.ToString();
        }
        #endregion
        #region 
        /// <summary>
        /// This overload receives the nullable casts from the instruction mapper. An empty value
        /// gives null; otherwise it forwards to the non-nullable overload.
        /// </summary>
        static string RxMap(SCRIPT.AdministrationIndicator? ss)
        {
            if (!ss.HasValue) return null;
            return RxMap(ss.Value);
        }
        static string RxMap(SCRIPT.AdministrationIndicator ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Same pattern as the administration indicator: a missing value gives null, and a present
        /// value gives the enum's ToString text.
        /// </summary>
        static string RxMap(SCRIPT.InstructionIndicator? ss)
        {
            if (!ss.HasValue) return null;
            return RxMap(ss.Value);
        }
        static string RxMap(SCRIPT.InstructionIndicator ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Converts a timing modifier enum to its name text. The instruction mapper sets
        /// MultipleTimingModifier to null directly and does not go through here.
        /// </summary>
        static string RxMap(SCRIPT.MultipleTimingModifier ss)
        {
            return ss.ToString();
        }
        #endregion
        #endregion
    }

    public partial class RxMessageMapFromNCPDP<T>
        where T : RxMessageBody
    {
        #region patient
        /// <summary>
        /// Element-wise mapping that keeps positions. A null patient entry becomes a null RxPatient
        /// entry.
        /// </summary>
        static RxPatient[] RxMap(SCRIPT.Patient[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Each element goes through the dispatcher on Item below, so entries whose Item is null or
        /// of another type become null.
        /// </summary>
        static RxPatient[] RxMap(SCRIPT.PatientFullTypeAbstract[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Patient fields are split between RxPatient and a nested RxPerson. Address, communication
        /// numbers, former name, identifications and name go into RxPerson. Flag-guarded values
        /// (hospice, pregnancy, residence) are passed with their Specified flags so that absent
        /// values map to null.
        /// </summary>
        static RxPatient RxMap(SCRIPT.Patient ss)
        {
            if (ss == null) return null;

            return new RxPatient
            {
                AlternateContact = RxMap(ss.AlternateContact),
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = RxMap(ss.FinancialGuarantor),
                GenderCode = RxMap(ss.Gender),
                GestationalAge = RxMap(ss.GestationalAge),
                HospiceIndicator = RxMap(ss.HospiceIndicatorSpecified, ss.HospiceIndicator),
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PatientLocation = RxMap(ss.PatientLocation),
                // SCRIPT.Patient chưa có khai báo RxPatient.PatientRelationship nên tạm thời để null
                PatientRelationship = null,
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                // SCRIPT.Patient chưa có khai báo RxPatient.Species nên tạm thời để null
                Species = null,
                SubstanceUses = RxMap(ss.SubstanceUse),
            };
        }
        /// <summary>
        /// Mirrors the Patient mapper field for field, for the abstract full-patient source type.
        /// </summary>
        static RxPatient RxMap(SCRIPT.PatientFullAbstract ss)
        {
            if (ss == null) return null;

            return new RxPatient
            {
                AlternateContact = RxMap(ss.AlternateContact),
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = RxMap(ss.FinancialGuarantor),
                GenderCode = RxMap(ss.Gender),
                GestationalAge = RxMap(ss.GestationalAge),
                HospiceIndicator = RxMap(ss.HospiceIndicatorSpecified, ss.HospiceIndicator),
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PatientLocation = RxMap(ss.PatientLocation),
                // SCRIPT.PatientFullAbstract chưa có khai báo RxPatient.PatientRelationship nên tạm thời để null
                PatientRelationship = null,
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                // SCRIPT.PatientFullAbstract chưa có khai báo RxPatient.Species nên tạm thời để null
                Species = null,
                SubstanceUses = RxMap(ss.SubstanceUse),
            };
        }
        /// <summary>
        /// Dispatches on the runtime type of Item: a human full patient or a non-human patient. A
        /// null wrapper, a null Item or any other Item type gives null.
        /// </summary>
        static RxPatient RxMap(SCRIPT.PatientFullTypeAbstract ss)
        {
            if (ss == null) return null;
            if (ss.Item == null) return null;

            if (ss.Item is SCRIPT.PatientFullAbstract)
                return RxMap((SCRIPT.PatientFullAbstract)ss.Item);
            if (ss.Item is SCRIPT.NonHumanPatient)
                return RxMap((SCRIPT.NonHumanPatient)ss.Item);
 
            return null;
        }
        /// <summary>
        /// Uses the same RxPatient shape as the human mappers. Fields this source type lacks are
        /// set to null, while Species is filled from the source. RxPerson receives only the
        /// address, communication numbers and identifications.
        /// </summary>
        static RxPatient RxMap(SCRIPT.NonHumanPatient ss)
        {
            if (ss == null) return null;

            return new RxPatient
            {
                AlternateContact = RxMap(ss.AlternateContact),
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                EthnicityCode = RxMap(ss.Ethnicity),
                // SCRIPT.NonHumanPatient chưa có khai báo RxPatient.FinancialGuarantor nên tạm thời để null
                FinancialGuarantor = null,
                GenderCode = RxMap(ss.Gender),
                // SCRIPT.NonHumanPatient chưa có khai báo RxPatient.GestationalAge nên tạm thời để null
                GestationalAge = null,
                // SCRIPT.NonHumanPatient chưa có khai báo RxPatient.HospiceIndicator nên tạm thời để null
                HospiceIndicator = null,
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PatientLocation = RxMap(ss.PatientLocation),
                // SCRIPT.NonHumanPatient chưa có khai báo RxPatient.PatientRelationship nên tạm thời để null
                PatientRelationship = null,
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    // SCRIPT.NonHumanPatient chưa có khai báo RxPerson.FormerName nên tạm thời để null
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    // SCRIPT.NonHumanPatient chưa có khai báo RxPerson.Name nên tạm thời để null
                    Name = null,
                },
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                Species = RxMap(ss.Species),
                // SCRIPT.NonHumanPatient chưa có khai báo RxPatient.SubstanceUses nên tạm thời để null
                SubstanceUses = null,
            };
        }
        #region SubstanceUse/Substances
        /// <summary>
        /// Maps each Substances element in order into the patient's substance-use list. A null
        /// array gives null.
        /// </summary>
        static RxPatient.RxSubstanceUse[] RxMap(SCRIPT.Substances[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Copies the level, route of administration and type into their code fields.
        /// </summary>
        static RxPatient.RxSubstanceUse RxMap(SCRIPT.Substances ss)
        {
            return new RxPatient.RxSubstanceUse
            {
                LevelCode = RxMap(ss.Level),
                RouteOfAdministrationCode = RxMap(ss.RouteOfAdministration),
                TypeCode = RxMap(ss.Type),
            };
        }
        #endregion
        #endregion
    }
}
