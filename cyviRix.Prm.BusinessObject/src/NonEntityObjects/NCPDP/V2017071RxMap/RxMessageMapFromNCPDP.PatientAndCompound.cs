/*
 * Converts NCPDP SCRIPT patient, contact, guarantor, substance-use, sig code, coverage status,
 * diabetic supply and compound nodes into the Script.Rx* objects, as static RxMap overloads on the
 * generic partial mapper. The overload that runs is chosen by the static type of the source node.
 * Each converter fills its target in an object initializer and calls RxMap again for child nodes,
 * so one call maps a whole patient or compound subtree. Most converters start with a null check
 * that returns null, array converters map element by element, and value fields paired with a
 * Specified flag become null when the flag is false.
 */
using Neo.Core;
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    using Patient = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Patient;
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        private static string RxMap(InstructionIndicator? ss)
        {
            // A missing value maps to null rather than to any text.
            if (ss == null) { return null; }
            // The cast is what sends the call to the non-nullable overload below; passing the
            // nullable value without it would resolve back to this same method and recurse without
            // end.
            return RxMap((InstructionIndicator)ss);
        }
        private static string RxMap(InstructionIndicator ss)
        {
            // The result is whatever ToString yields for the value, so target text follows the
            // source member's spelling exactly.
            return ss.ToString();
        }

        private static Script.RxPatient[] RxMap(Patient[] ss)
        {
            if (ss == null) { return null; }
            // Element order and array length are kept, and a null element becomes a null entry
            // because the single-patient overload returns null for it.
            return ss.Select(x => RxMap(x)).ToArray();
        }
        private static Script.RxPatient[] RxMap(PatientFullTypeAbstract[] ss)
        {
            if (ss == null) { return null; }
            // Each wrapper element is dispatched on the runtime type of its Item, so one array may
            // hold both human and non-human patients.
            return ss.Select(x => RxMap(x)).ToArray();
        }
        private static Script.RxPatient RxMap(Patient ss)
        {
            if (ss == null) { return null; }
            // Species is left null and Name and FormerName are mapped, which separates a human
            // record from the non-human mapping further down.
            return new Script.RxPatient
            {   //spec ** need the following assigned values
                PatientLocation = RxMap(ss.PatientLocation), //spec 1
                AlternateContact = RxMap(ss.AlternateContact), //spec 2
                Species = null, //spec 2

                DateOfBirth = RxMap(ss.DateOfBirth), //spec 1
                GenderCode = RxMap(ss.Gender), //spec 1
                Person = new Script.RxPerson //spec 1
                {
                    Address = RxMap(ss.Address),//spec 1
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),//spec 1
                    Name = RxMap(ss.Name), //spec 2
                    FormerName = RxMap(ss.FormerName),//spec 2
                    Identifications = RxMap(ss.Identification),//spec 2
                },//spec 1
                //spec ** conditional
                PatientRelationship = null,

                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = RxMap(ss.FinancialGuarantor),
                GestationalAge = RxMap(ss.GestationalAge),
                HospiceIndicator = RxMap(ss.HospiceIndicatorSpecified, ss.HospiceIndicator),
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                SubstanceUses = RxMap(ss.SubstanceUse)
            };
        }

        private static Script.RxPatient RxMap(PatientFullAbstract ss)
        {
            if (ss == null) { return null; }
            // Sets the same fields from the same member names as the Patient overload above, so a
            // change to one mapping usually has to be made in both.
            return new Script.RxPatient
            {
                //spec ** need the following assigned values
                PatientLocation = RxMap(ss.PatientLocation), //spec 1
                AlternateContact = RxMap(ss.AlternateContact), //spec 2
                Species = null, //spec 2

                DateOfBirth = RxMap(ss.DateOfBirth), //spec 1
                GenderCode = RxMap(ss.Gender), //spec 1
                Person = new Script.RxPerson //spec 1
                {
                    Address = RxMap(ss.Address),//spec 1
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),//spec 1
                    Name = RxMap(ss.Name), //spec 2
                    FormerName = RxMap(ss.FormerName),//spec 2
                    Identifications = RxMap(ss.Identification),//spec 2
                },//spec 1
                //spec ** conditional
                PatientRelationship = null,

                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = RxMap(ss.FinancialGuarantor),
                GestationalAge = RxMap(ss.GestationalAge),
                HospiceIndicator = RxMap(ss.HospiceIndicatorSpecified, ss.HospiceIndicator),
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                SubstanceUses = RxMap(ss.SubstanceUse)
            };
        }

        private static Script.RxPatient RxMap(PatientFullTypeAbstract ss)
        {
            if (ss == null) { return null; }
            // A wrapper with no Item produces no patient, matching the result for a null wrapper.
            if (ss.Item == null) { return null; }

            // Dispatch is by runtime type. An Item of any type other than the two tested here
            // falls through and yields null without raising an error.
            if (ss.Item is PatientFullAbstract)
                return RxMap((PatientFullAbstract)ss.Item);
            if (ss.Item is NonHumanPatient)
                return RxMap((NonHumanPatient)ss.Item);
            return null;
        }
        private static Script.RxPatient RxMap(NonHumanPatient ss)
        {
            if (ss == null) { return null; }
            // For non-human patients Species is mapped, while Name, FormerName,
            // FinancialGuarantor, GestationalAge, HospiceIndicator and SubstanceUses are always
            // null.
            return new Script.RxPatient
            {
                //spec ** need the following assigned values
                PatientLocation = RxMap(ss.PatientLocation), //spec 1
                AlternateContact = RxMap(ss.AlternateContact), //spec 2
                Species = RxMap(ss.Species), //spec 2

                DateOfBirth = RxMap(ss.DateOfBirth), //spec 1
                GenderCode = RxMap(ss.Gender), //spec 1
                Person = new Script.RxPerson //spec 1
                {
                    Address = RxMap(ss.Address),//spec 1
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),//spec 1
                    Name = null,
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),//spec 2
                },//spec 1
                //spec ** conditional
                PatientRelationship = null,

                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = null,
                GestationalAge = null,
                HospiceIndicator = null,
                LanguageNameCode = RxMap(ss.LanguageNameCode), //spec 1
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                SubstanceUses = null
            };
        }

        private static Script.RxPatient.RxSubstanceUse[] RxMap(Substances[] ss)
        {
            if (ss == null) { return null; }
            // A null array gives null rather than an empty array.
            return ss.Select(x => RxMap(x)).ToArray();
        }
        private static Script.RxPatient.RxSubstanceUse RxMap(Substances ss)
        {
            // Unlike its neighbours, this converter has no null guard, so it reads the element's
            // members directly.
            return new Script.RxPatient.RxSubstanceUse
            {
                LevelCode = RxMap(ss.Level),
                RouteOfAdministrationCode = RxMap(ss.RouteOfAdministration),
                TypeCode = RxMap(ss.Type)
            };
        }

        private static Script.RxCode RxMap(SNOMEDCodeTextMandatory ss)
        {
            if (ss == null) { return null; }
            // Only Code and Text are copied. Description, Modifier, Qualifier, UnitOfMeasure and
            // Value stay null for SNOMED codes.
            return new Script.RxCode
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = null,
                Text = RxMap(ss.Text), //spec 1
                UnitOfMeasure = null,
                Value = null,
            };
        }

        private static Script.RxPatient.RxPatientLocation RxMap(PatientLocation ss)
        {
            if (ss == null) { return null; }
            return new Script.RxPatient.RxPatientLocation
            {
                Bed = RxMap(ss.Bed),
                FacilityUnit = RxMap(ss.FacilityUnit),
                Room = RxMap(ss.Room)
            };
        }

        private static string RxMap(bool specified, HospiceIndicator ss)
        {
            // When the Specified flag is false the value is ignored and null comes back, so an
            // unset optional field is never output as its default member.
            if (!specified) { return null; }
            return ss.ToString();
        }
        private static string RxMap(bool specified, ResidenceCode ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }
        private static Script.RxPerson RxMap(AlternateContactStructure ss)
        {
            if (ss == null) { return null; }
            // The alternate contact reuses the RxPerson shape. Identifications is never carried
            // over.
            return new Script.RxPerson
            {
                Name = RxMap(ss.Name), //1 1
                Address = RxMap(ss.Address), //1 1
                FormerName = RxMap(ss.FormerName), //1 1
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),//1 1
                Identifications = null,
            };
        }

        private static Script.RxGuarantor RxMap(FinancialGuarantorType ss)
        {
            if (ss == null) { return null; }
            // The relationship value is passed without a Specified flag, so it is always turned
            // into text. Identifications stays null.
            return new Script.RxGuarantor
            {
                Name = RxMap(ss.Name),
                Address = RxMap(ss.Address),
                Relationship = RxMap(ss.FinancialGuarantorRelationship),
                BusinessName = RxMap(ss.BusinessName),
                FormerName = RxMap(ss.FormerName), //1 1
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),//1 1
                Identifications = null
            };
        }

        private static string RxMap(FinancialGuarantorRelationship ss)
        {
            return ss.ToString();
        }

        private static string RxMap(CDCCode ss)
        {
            if (ss == null) { return null; }
            // Only the inner Code is kept, as a string through the Code's own RxMap overload. Any
            // other content of the CDC code is dropped.
            return RxMap(ss.Code);
        }

        private static Script.RxPharmacy[] RxMap(OptionalPharmacy[] ss)
        {
            if (ss == null) { return null; }
            // Each element is handed to the single-pharmacy RxMap overload, keeping order and
            // length.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static string RxMap(bool specified, InjuryRelated ss)
        {
            // Same Specified-flag rule as the other optional values: false gives null.
            if (!specified) { return null; }
            return ss.ToString();
        }

        private static string RxMap(Gender ss)
        {
            // Gender has no Specified flag here, so the text is produced on every call.
            return ss.ToString();
        }


        private static Script.RxCode RxMap(SigCode ss)
        {
            if (ss == null) { return null; }
            // Unlike the SNOMED converter, Qualifier is mapped here along with Code and Text.
            return new Script.RxCode
            {
                Code = RxMap(ss.Code),
                Description = null,
                Qualifier = RxMap(ss.Qualifier),
                Modifier = null,
                Text = RxMap(ss.Text), //1 1
                UnitOfMeasure = null,
                Value = null,
            };
        }

        private static string RxMap(SigCodes ss)
        {
            return ss.ToString();
        }

        private static string RxMap(bool specified, DrugCoverageStatusCode ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }
        /// <summary>
        /// Array elements go through the flagless overload below, so every listed status becomes
        /// text. The Specified check applies only to the single-value form above.
        /// </summary>
        private static string[] RxMap(DrugCoverageStatusCode[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        private static string RxMap(DrugCoverageStatusCode ss)
        {
            return ss.ToString();
        }

        private static Script.RxMedication.RxDiabeticSupplyType RxMap(DiabeticSupplyType ss)
        {
            if (ss == null) { return null; }
            // All five supply fields are mapped, each through the RxMap overload that matches its
            // source type.
            return new Script.RxMedication.RxDiabeticSupplyType
            {
                InsulinDependent = RxMap(ss.InsulinDependent),
                SupplyIndicator = RxMap(ss.SupplyIndicator),
                HasAutomatedInsulinDevice = RxMap(ss.HasAutomatedInsulinDevice),
                TestingFrequency = RxMap(ss.TestingFrequency),
                TestingFrequencyNotes = RxMap(ss.TestingFrequencyNotes),
            };
        }
        /// <summary>
        /// Widens a plain bool to bool? so such fields can be assigned to nullable targets through
        /// the same RxMap call pattern. It never returns null.
        /// </summary>
        private static bool? RxMap(bool ss)
        {
            return ss;
        }

        /// <summary>
        /// The three compound converters build the same target shape and differ only in which
        /// ingredient array they read. Overload resolution on the ingredient array type picks the
        /// matching element converter.
        /// </summary>
        private static Script.RxMedication.RxCompoundInformation RxMap(CompoundLotNotUsed ss)
        {
            if (ss == null) { return null; }
            return new Script.RxMedication.RxCompoundInformation
            {
                CompoundIngredients = RxMap(ss.CompoundIngredientsLotNotUsed),
                FinalCompoundPharmaceuticalDosageForm = RxMap(ss.FinalCompoundPharmaceuticalDosageForm),
            };
        }
        private static Script.RxMedication.RxCompoundInformation RxMap(CompoundLotNotUsedNoDUE ss)
        {
            if (ss == null) { return null; }
            return new Script.RxMedication.RxCompoundInformation
            {
                CompoundIngredients = RxMap(ss.CompoundIngredientsLotNotUsedNoDue),
                FinalCompoundPharmaceuticalDosageForm = RxMap(ss.FinalCompoundPharmaceuticalDosageForm),
            };
        }
        private static Script.RxMedication.RxCompoundInformation RxMap(Compound ss)
        {
            if (ss == null) { return null; }
            return new Script.RxMedication.RxCompoundInformation
            {
                CompoundIngredients = RxMap(ss.CompoundIngredients),
                FinalCompoundPharmaceuticalDosageForm = RxMap(ss.FinalCompoundPharmaceuticalDosageForm),
            };
        }
        private static Script.RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(CompoundIngredientLotNotUsed[] ss)
        {
            if (ss == null) { return null; }
            // A null array maps to null, and element order and count are kept.
            return ss.Select(x => RxMap(x)).ToArray();
        }
        private static Script.RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(CompoundIngredientLotNotUsedNoDUE[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        private static Script.RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(CompoundIngredientLotNotUsed ss)
        {
            if (ss == null) { return null; }
            // Quantity and drug-use evaluation sit on the outer element. Every other field reads
            // through CompoundIngredient1, and each of those fields becomes null when that member
            // is null, so none of them dereferences a missing ingredient.
            return new Script.RxMedication.RxCompoundInformation.RxCompoundIngredients
            {
                QuantityCode = RxMap(ss.Quantity),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                CompoundIngredientItemDescription = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription) : null,
                DEASchedule = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.DEASchedule) : null,
                ItemNumberCode = ss.CompoundIngredient1 != null ? RxMapMulti(ss.CompoundIngredient1.ItemNumber) : null,
                LotNumbers = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.LotNumber) : null,
                StrengthForm = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.Strength) : null,
            };
        }
        private static Script.RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(CompoundIngredientLotNotUsedNoDUE ss)
        {
            if (ss == null) { return null; }
            // Same layout as the converter above but reading CompoundIngredient. Here
            // DrugUseEvaluation and LotNumber go through RxMapMulti instead of RxMap, so the two
            // ingredient variants are not interchangeable when their fields are edited.
            return new Script.RxMedication.RxCompoundInformation.RxCompoundIngredients
            {
                QuantityCode = RxMap(ss.Quantity),
                DrugUseEvaluations = RxMapMulti(ss.DrugUseEvaluation),
                CompoundIngredientItemDescription = ss.CompoundIngredient != null ? RxMap(ss.CompoundIngredient.CompoundIngredientItemDescription) : null,
                DEASchedule = ss.CompoundIngredient != null ? RxMap(ss.CompoundIngredient.DEASchedule) : null,
                ItemNumberCode = ss.CompoundIngredient != null ? RxMapMulti(ss.CompoundIngredient.ItemNumber) : null,
                LotNumbers = ss.CompoundIngredient != null ? RxMapMulti(ss.CompoundIngredient.LotNumber) : null,
                StrengthForm = ss.CompoundIngredient != null ? RxMap(ss.CompoundIngredient.Strength) : null,
            };
        }
    }
}
