/*
 * Converts NCPDP SCRIPT 2023011 patient, alternate contact, financial guarantor, gender, sig, drug
 * coverage, diabetic supply and compound data into the version-neutral Rx objects of the Script
 * namespace. Every converter is a static RxMap overload picked by parameter type, so one mapping
 * builds its result by calling other RxMap overloads of this partial class on each child value.
 * Most overloads return null for a null input, which lets an absent branch stay null all the way
 * up. Values that carry a Specified flag are mapped as pairs and yield null when the flag is
 * false. No state is shared, so the overloads can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        ////Purpose: Maps the provided NCPDP PatientFullAbstract struct to a RxPatient syntactical object.
        ////Parameters:
        //// - (cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullAbstract) ss: Patient full abstract.
        ////Return Type: (cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient) - Patient object.
        	 
        static RxPatient RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullAbstract ss)
        {
            // A null abstract yields a null patient, and a non-null abstract always yields a
            // patient with a non-null Person.
            if (ss == null) { return null; }
        

            // GenderCode reads AdministrativeGender through ?. so it reaches the Gender? overload
            // as null when GenderAndSex is absent; Extension is mapped twice, once onto the
            // patient and once onto Person; PatientRelationship and Species are left null.
            return new RxPatient
            {
                AlternateContact = RxMap(ss.AlternateContact),
                DateOfBirth = RxMap(ss.DateOfBirth),
                Diagnosis = RxMap(ss.Diagnosis),
                //NOTE: Ethnicity type is data type CDCCode, but diagram states is CDCEthnicityCodes
                EthnicityCode = RxMap(ss.Ethnicity),
                Extension = RxMap(ss.Extension),
                FinancialGuarantor = RxMap(ss.FinancialGuarantor),
                GenderAndSex = RxMap(ss.GenderAndSex),
                GenderCode = RxMap(ss.GenderAndSex?.AdministrativeGender),
                GestationalAge = RxMap(ss.GestationalAge),
                HospiceIndicator = RxMap(ss.HospiceIndicatorSpecified, ss.HospiceIndicator),
                //NOTE: LanguageNameCode type is Data Type: ListCodeText, but diagram states is ISO639TwoCodes.
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PatientLocation = RxMap(ss.PatientLocation),
                //NOTE: v2023011 doesn't have this type, so pass null.
                PatientRelationship = null,
                Person = new RxPerson()
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    Extension = RxMap(ss.Extension),
                    FormerName = RxMap(ss.Names?.FormerName),
                    Identifications = RxMap(ss.Identification),
                    //NOTE: NameComponentTypes>Names
                    Name = RxMap(ss.Names?.Name),
                    PreferredName = RxMap(ss.Names?.PreferredName),                  
                    //NOTE: Type: GenderPronouns
                    Pronouns = RxMap(ss.Names?.Pronouns)
                },
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                Species = null,
                SubstanceUses = RxMap(ss.SubstanceUse)
            };
	    }
        
        /// <summary>
        /// Unwraps the choice element: the Item property holds either a human or a non-human
        /// patient, and the matching overload does the mapping.
        /// </summary>
        static RxPatient RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullTypeAbstract ss)
        {
            if (ss == null) { return null; }
            // A present wrapper with no Item also yields null, not an empty patient.
            if (ss.Item == null) { return null; }                        
            
            // The human type is tested first; an Item of any third type falls through to the null
            // return below.
            if (ss.Item is PatientFullAbstract)
            {
                return RxMap((PatientFullAbstract)ss.Item);
            }
                       
            else if (ss.Item is NonHumanPatient)
            {
                // Non-human patients keep Species but lose Diagnosis, FinancialGuarantor,
                // GestationalAge, HospiceIndicator and SubstanceUses.
                return RxMap((NonHumanPatient)ss.Item);
            }
            
            return null;
        }
		
        static RxPatient RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.NonHumanPatient ss)
        {
            if (ss == null) { return null; }
    
            // Person here gets no Extension, FormerName, PreferredName or Pronouns, and Name is
            // mapped from the whole Names value rather than Names.Name as in the human mapping.
            return new RxPatient
            {                
                AlternateContact = RxMap(ss.AlternateContact),                
                DateOfBirth = RxMap(ss.DateOfBirth),
                Diagnosis = null,
                EthnicityCode = RxMap(ss.Ethnicity),
                Extension = RxMap(ss.Extension),
                FinancialGuarantor = null,
                GenderAndSex = RxMap(ss.GenderAndSex),
                GenderCode = RxMap(ss.GenderAndSex?.AdministrativeGender),
                GestationalAge = null,
                HospiceIndicator = null,
                LanguageNameCode = RxMap(ss.LanguageNameCode),
                PatientLocation = RxMap(ss.PatientLocation),
                PatientRelationship = null, //No Patient Relationship in v2023011                
                Person = new RxPerson()
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,                    
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Names)
                },
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
	            RaceCode = RxMap(ss.Race),
	            ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),                
                Species = RxMap(ss.Species),
                SubstanceUses = null
            };
        }
        
        /// <summary>
        /// The array keeps its length and order: element i of the result is the mapping of element
        /// i of the input; a null array yields null, not an empty array.
        /// </summary>
        static RxPatient.RxSubstanceUse[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Substances[] ss)
        {
            if (ss == null) { return null; }
    
            return ss.Select(x=> RxMap(x)).ToArray();
        }
        
        /// <summary>
        /// Maps one substance-use entry onto its four fields; Level, RouteOfAdministration and Type
        /// each go through the SNOMED code overload below.
        /// </summary>
        static RxPatient.RxSubstanceUse RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Substances ss)
        {            
            return new RxPatient.RxSubstanceUse()
            {
                Extension = RxMap(ss.Extension),
                LevelCode = RxMap(ss.Level),
                RouteOfAdministrationCode = RxMap(ss.RouteOfAdministration),
                TypeCode = RxMap(ss.Type)
            };
        }
        
        static RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SNOMEDCodeTextMandatory ss)
        {
            if (ss == null) { return null; }

            // Only Code, Extension and Text come from the SNOMED value; Description, Modifier,
            // Qualifier, UnitOfMeasure and Value stay null.
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = null,
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null
            };
        }
        
        /// <summary>
        /// Copies bed, facility unit, room and extension onto the patient location; a null location
        /// yields null.
        /// </summary>
        static RxPatient.RxPatientLocation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientLocation ss)
        {
            if (ss == null) { return null; }

            return new RxPatient.RxPatientLocation()
            {
                Bed = RxMap(ss.Bed),
                Extension = RxMap(ss.Extension),
                FacilityUnit = RxMap(ss.FacilityUnit),
                Room = RxMap(ss.Room)
            };
        }
        
        //HospiceIndicator
        static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.HospiceIndicator ss)
        {
            // The value parameter cannot be null, so the Specified flag alone decides presence;
            // when it is false the default in ss is ignored, so an unset hospice field never reads
            // as its default member text.
            if(specified == false) { return null; }
            return ss.ToString();        
        }
                
        //ResidenceCode
        static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ResidenceCode ss)
        {
            // Same Specified rule as the hospice indicator: a false flag gives null, otherwise the
            // ToString text of the residence code.
            if (specified == false) { return null; }
            return ss.ToString();
        }        
        
        /// <summary>
        /// Maps an alternate contact into an RxPerson; Identifications stays null.
        /// </summary>
        static RxPerson RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AlternateContactStructure ss)
        {
            if (ss == null) { return null; }

            // Extension merges two sources through a two-argument overload: the contact's own
            // extension and the extension nested under Names; every Names-based field is null when
            // Names is null.
            return new RxPerson()
            {
                Address = RxMap(ss.Address), // Data Type::AddressTypeMandatory, RxMap comparison, Type::AddressType
                AlternateContactRelationship = RxMap(ss.AlternateContactRelationship),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Extension = RxMap(RxMap(ss.Extension), //Data Type: ExtensionTypeMayBeEmpty
                                RxMap(ss.Names?.Extension)), //Data Type::Extensions
                FormerName = RxMap(ss.Names?.FormerName), //Data Type::FormerNameType, RxMap comparison, Type::FormerName
                Identifications = null,
                Name = RxMap(ss.Names?.Name),//Data Type::NameComponents
                PreferredName = RxMap(ss.Names?.PreferredName), //Data Type::PreferredNameType, RxMap comparison, Type::PreferredName
                Pronouns = RxMap(ss.Names?.Pronouns) //Type: GenderPronouns
            };
        }
        
        /// <summary>
        /// No null check and no Specified flag: the result is the ToString text of the relationship
        /// value.
        /// </summary>
        static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.AlternateContactRelationship ss)
        {
            return ss.ToString();
        }
        
        /// <summary>
        /// Same shape as the alternate contact mapping, plus BusinessName and the Relationship
        /// text.
        /// </summary>
        static RxGuarantor RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.FinancialGuarantorType ss)
        {
            if (ss == null) { return null; }
            
            // Extension is again the merge of the guarantor's own extension and the one under
            // Names; Identifications stays null.
            return new RxGuarantor()
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Extension = RxMap(RxMap(ss.Extension), RxMap(ss.Names?.Extension)),
                FormerName = RxMap(ss.Names?.FormerName), //NOTE: Data type is FormerNameType and static conversion FormerName doesn't have child 'GenerationTypes'
                Identifications = null,
                Name = RxMap(ss.Names?.Name), //v2023011 = NameComponents, v2017071 = Names
                PreferredName = RxMap(ss.Names?.PreferredName), //NOTE: Data type is PreferredNameType and static conversion PreferredName does not have child 'GenerationTypes'
                Pronouns = RxMap(ss.Names?.Pronouns),
                Relationship = RxMap(ss.FinancialGuarantorRelationship)
            };
        }
        
        /// <summary>
        /// Returns the ToString text of the guarantor relationship with no Specified check.
        /// </summary>
        static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.FinancialGuarantorRelationship ss)
        {
            return ss.ToString();
        }
        
        /// <summary>
        /// Only the Code of a CDC code is kept; its other members are not carried over.
        /// </summary>
        static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CDCCode ss)
        {
            if (ss == null) { return null; }
            
            return RxMap(ss.Code);              
        }
        
        /// <summary>
        /// One RxPharmacy per optional pharmacy, same order; a null array yields null.
        /// </summary>
        static RxPharmacy[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.OptionalPharmacy[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x=> RxMap(x)).ToArray();
        }
    
        // InjuryRelated
        static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.InjuryRelated ss)
        {
            // A false Specified flag yields null, otherwise the ToString text of the
            // injury-related value.
            if (specified == false) { return null; }
            return ss.ToString();
        }

        //The current gender of an individual as used in administrative and record processing situations.        
        static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Gender? ss)
        {
            // No Specified flag here; whether the gender is absent is carried by the nullable
            // parameter, which callers fill through ?. chains.
            return ss.ToString();
        }
        
        /// <summary>
        /// Builds the RxGender from the administrative gender and the two Specified-guarded fields;
        /// a null input yields null.
        /// </summary>
        static RxGender RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.GenderAndSexType ss)
        {            
            if(ss == null) { return null; }
            // ReproductivePotential and SexAssignedAtBirth are null when their Specified flags are
            // false, while AdministrativeGender is mapped directly.
            return new RxGender()
            {
                AdministrativeGender = RxMap(ss.AdministrativeGender),
                Extension = RxMap(ss.Extension),
                ReproductivePotential = RxMap(ss.ReproductivePotentialSpecified, ss.ReproductivePotential),
                SexAssignedAtBirth = RxMap(ss.SexAssignedAtBirthSpecified, ss.SexAssignedAtBirth)
            };
        }
        
        // Type: SigCode
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCode ss)
        {
            // Maps a sig code; unlike the SNOMED mapping it also carries Qualifier, which goes
            // through the SigCodes string overload below.
            if (ss == null) { return null; }

            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Extension = RxMap(ss.Extension),
                Qualifier = RxMap(ss.Qualifier),
                Modifier = null,
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null
            };
        }
        
        //Type: SigCodes
        static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SigCodes ss)
        {
            // Returns the ToString text of the SigCodes value with no null or Specified check.
            return ss.ToString();
        }
        
        //SexAssignedAtBirth
        static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.SexAssignedAtBirthType ss)
        {            
            // A false Specified flag yields null, otherwise the ToString text of the sex assigned
            // at birth.
            if(specified == false) { return null; }            
            return ss.ToString();
        }
        
        //DrugCoverageStatusCode
        static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DrugCoverageStatusCode ss)
        {            
            // Used for single drug coverage values that come with a Specified flag; a false flag
            // yields null.
            if(specified == false) { return null; }            
            return ss.ToString();
        }
        
        //List<DrugCoverageStatusCode>
        static string[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DrugCoverageStatusCode[] ss)
        {            
            // Maps each coverage code with the flagless overload below, keeping order; a null
            // array yields null.
            if(ss == null) { return null; }            
            return ss.Select(x=>RxMap(x)).ToArray();
        }
        
        //Drug Coverage Status Types
        //Type: DrugCoverageStatusCode
        //Data Type: String
        static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DrugCoverageStatusCode ss)
        {            
            // Flagless form used for array elements, where every element is present by definition.
            return ss.ToString();
        }
        
        //Type: DiabeticSupplyType
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxDiabeticSupplyType RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.DiabeticSupplyType ss)
        {   
            // A null supply record yields null; otherwise the three flagged fields follow the
            // Specified rule and the rest map directly.
            if(ss == null) { return null; }         
            
            return new RxMedication.RxDiabeticSupplyType()
            {                
                Extension = RxMap(ss.Extension),
                HasAutomatedInsulinDevice = RxMap(ss.HasAutomatedInsulinDeviceSpecified, ss.HasAutomatedInsulinDevice),
                InsulinDependent = RxMap(ss.InsulinDependent),
                InsulinPumpAdministered = RxMap(ss.InsulinPumpAdministeredSpecified, ss.InsulinPumpAdministered),
                SupplyIndicator = RxMap(ss.SupplyIndicatorSpecified, ss.SupplyIndicator),
                TestingFrequency = RxMap(ss.TestingFrequency),
                TestingFrequencyNotes = RxMap(ss.TestingFrequencyNotes)                
            };
        }
        
        //Method: Nullable conversion of bool to bool?
        static bool? RxMap(bool ss)
        {
            // Lifts a plain bool to bool?, so the result always has a value and is never null.
            return ss;
        }
        
        //Type: Compound
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxCompoundInformation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Compound ss)
        {               
            // A null compound yields null; otherwise ingredients, extension and final dosage form
            // are mapped.
            if(ss == null) { return null; }  
            // The ingredient array goes to whichever array overload matches its element type, and
            // both ingredient element types produce the same RxCompoundIngredients shape.
            return new RxMedication.RxCompoundInformation()
            {
                CompoundIngredients = (RxMap(ss.CompoundIngredients)),
                Extension = RxMap(ss.Extension),
                FinalCompoundPharmaceuticalDosageForm = RxMap(ss.FinalCompoundPharmaceuticalDosageForm)
            };
        }
        
        //List<CompoundIngredientLotNotUsed>
        static RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CompoundIngredientLotNotUsed[] ss)
        {
            if (ss == null) { return null; }

            // One ingredient per element, same order; a null array yields null.
            return ss.Select(x=> RxMap(x)).ToArray();
        }
        
        //Type: CompoundIngredientLotNotUsed
        static RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CompoundIngredientLotNotUsed ss)
        {
            // The ingredient's description, DEA schedule, item number, lot numbers and strength
            // all live under CompoundIngredient1.
            if (ss == null) { return null; }

            // When CompoundIngredient1 is null those five fields stay null, but
            // DrugUseEvaluations, Extension and QuantityCode are still mapped from the outer
            // element.
            return new RxMedication.RxCompoundInformation.RxCompoundIngredients()
            {
                CompoundIngredientItemDescription = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription): null,
                DEASchedule = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.DEASchedule) : null,
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                Extension = RxMap(ss.Extension),
                ItemNumberCode = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.ItemNumber) : null,
                LotNumbers = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.LotNumber) : null,
                QuantityCode = RxMap(ss.Quantity),
                StrengthForm = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.Strength) : null
            };
        }

        //List<CompoundIngredient>
        static RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CompoundIngredient[] ss)
        {
            if (ss == null) { return null; }

            // One ingredient per element, same order; a null array yields null.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        //Type: CompoundIngredient
        static RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CompoundIngredient ss)
        {
            if (ss == null) { return null; }

            // Field for field the same as the lot-not-used mapping above: the five
            // CompoundIngredient1 fields are null when it is absent, the other three come from the
            // outer element.
            return new RxMedication.RxCompoundInformation.RxCompoundIngredients()
            {
                CompoundIngredientItemDescription = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription) : null,
                DEASchedule = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.DEASchedule) : null,
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                Extension = RxMap(ss.Extension),
                ItemNumberCode = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.ItemNumber) : null,
                LotNumbers = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.LotNumber) : null,
                QuantityCode = RxMap(ss.Quantity),
                StrengthForm = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.Strength) : null
            };
        }
        
        //Type: ProductCodeExtended
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductCodeExtended ss)
        {
            // Flattens a product code into a list of RxCode entries, with the NDC as its own
            // entry.
            if (ss == null) { return null; }

            List<RxCode> result = new List<RxCode>();

            // An NDC that is null or empty adds no entry, so the result then holds only the mapped
            // ProductCode entries.
            if(String.IsNullOrEmpty(ss.NDC) == false)
            {
                // The NDC entry uses the literal qualifier "ND" and carries the extension of the
                // whole product code, with Text and the remaining fields null.
                result.Add(new RxCode()
                {
                    Code = RxMap(ss.NDC),
                    Description = null,
                    Extension = RxMap(ss.Extension),
                    Modifier = null,
                    Qualifier = "ND",
                    Text = null,
                    UnitOfMeasure = null,
                    Value = null
                });
            }

            // Product codes are appended after the NDC entry, so for a non-empty NDC and a
            // ProductCode that maps to two codes the result has three entries, the NDC first.
            result.AddRange(RxMap(ss.ProductCode));
        

            return result.ToArray();
        }
        
        //Type: CompoundQuantity
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.CompoundQuantity ss)
        {
            // A null quantity yields null; otherwise the amount goes into Value, not Code.
            if (ss == null) { return null; }

            // Code and Text stay null; Qualifier comes from CodeListQualifier and UnitOfMeasure
            // from QuantityUnitOfMeasure, so a consumer reads the quantity from Value and its unit
            // from UnitOfMeasure.
            return new RxCode()
            {
                Code = null,
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                Text = null,
                UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                Value = RxMap(ss.Value)
            };
        }
    }

}
