/*
 * Converts parts of parsed SCRIPT message objects into the Script Rx model through many static
 * RxMap overloads. These cover patient, location, contacts, guarantor, pharmacy, pharmacist,
 * compound ingredients, observations, measurements and date ranges. Each overload builds a new Rx
 * object by calling further RxMap overloads on each child field, so the conversion used for a
 * field is picked by the compiler from that field's static type. Most overloads turn a null source
 * into null, array overloads map element by element with LINQ, and enum values become their
 * ToString text. The methods are static and share no state, so they can be called in any order.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
    using System.Linq;

    public partial class RxMessageMapFromNCPDP<T> where T: RxMessageBody
    {
      

        /// <summary>
        /// Only Code and Text carry over from a SNOMED code; every other RxCode member is set to
        /// null explicitly.
        /// </summary>
        static Script.RxCode RxMap(SNOMEDCodeTextMandatory ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = null,
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null,
            };
        }

        /// <summary>
        /// Bed, facility unit and room are each mapped by their own overload; a null location gives
        /// a null result.
        /// </summary>
        static Script.RxPatient.RxPatientLocation RxMap(PatientLocation ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxPatient.RxPatientLocation()
            {
                Bed = RxMap(ss.Bed),
                FacilityUnit = RxMap(ss.FacilityUnit),
                Room = RxMap(ss.Room),
            };
        }

        /// <summary>
        /// When specified is false the method returns null instead of the enum's name, so an unset
        /// indicator is not reported as whatever value ss holds, which would then be its default
        /// member.
        /// </summary>
        static string RxMap(bool specified, HospiceIndicator ss)
        {
            if (!specified)
            {
                return null;
            }

            return ss.ToString();
        }

        /// <summary>
        /// Same rule as the hospice indicator: no flag means null, otherwise the enum member's
        /// name.
        /// </summary>
        static string RxMap(bool specified, ResidenceCode ss)
        {
            if (!specified)
            {
                return null;
            }

            return ss.ToString();
        }

        /// <summary>
        /// An alternate contact becomes a plain RxPerson; Identifications is always left null, and
        /// the other members go through their own overloads.
        /// </summary>
        static Script.RxPerson RxMap(AlternateContactStructure ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxPerson()
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FormerName = RxMap(ss.FormerName),
                Identifications = null,
                Name = RxMap(ss.Name),
            };
        }

        /// <summary>
        /// A guarantor maps like a person but also carries BusinessName and a Relationship string
        /// built from the relationship enum; Identifications stays null.
        /// </summary>
        static Script.RxGuarantor RxMap(FinancialGuarantorType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxGuarantor()
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FormerName = RxMap(ss.FormerName),
                Identifications = null,
                Name = RxMap(ss.Name),
                Relationship = RxMap(ss.FinancialGuarantorRelationship),
            };
        }

        private enum RxAddressExtractType
        {
            Target,
            Qualifier,
        }

        /// <summary>
        /// Enums cannot be null, so there is no guard; ToString gives the member name, or the
        /// numeric text for a value outside the enum, such as "7".
        /// </summary>
        static string RxMap(FinancialGuarantorRelationship ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// A CDC code is reduced to just the mapped Code text, so nothing else in it reaches the Rx
        /// model.
        /// </summary>
        static string RxMap(CDCCode ss)
        {
            if (ss == null)
            {
                return null;
            }

            return RxMap(ss.Code);
        }

        /// <summary>
        /// Select keeps length and order, so a three-element array yields three pharmacies; a null
        /// element becomes null through the OptionalPharmacy overload's guard.
        /// </summary>
        static Script.RxPharmacy[] RxMap(OptionalPharmacy[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Follows the specified-flag rule: null when the flag is false, else the enum name.
        /// </summary>
        static string RxMap(bool specified, InjuryRelated ss)
        {
            if (!specified)
            {
                return null;
            }

            return ss.ToString();
        }

        /// <summary>
        /// Gender becomes its enum member name with no null case.
        /// </summary>
        static string RxMap(Gender ss)
        {
            return ss.ToString();
        }

        private enum RxMaximumDoseRestrictionExtractType
        {
            Form,
            Units,
        }

        /// <summary>
        /// Unlike most overloads here there is no null guard, so callers must pass a non-null
        /// SigCode; Qualifier is mapped here, unlike the SNOMED overload.
        /// </summary>
        static Script.RxCode RxMap(SigCode ss)
        {
            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Qualifier = RxMap(ss.Qualifier),
                Modifier = null,
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null,
            };
        }

        /// <summary>
        /// SigCodes enum value becomes its member name.
        /// </summary>
        static string RxMap(SigCodes ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Uses the specified flag to keep an unset coverage status as null rather than a name.
        /// </summary>
        static string RxMap(bool specified, DrugCoverageStatusCode ss)
        {
            if (!specified)
            {
                return null;
            }

            return ss.ToString();
        }

        /// <summary>
        /// Each status is converted by the flagless overload below, keeping order; a null array
        /// gives null, an empty array gives an empty one.
        /// </summary>
        static string[] RxMap(DrugCoverageStatusCode[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x)).ToArray();
        }

        static string RxMap(DrugCoverageStatusCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// All five diabetic supply members are passed through their own overloads; a null source
        /// gives null.
        /// </summary>
        static Script.RxMedication.RxDiabeticSupplyType RxMap(DiabeticSupplyType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication.RxDiabeticSupplyType()
            {
                HasAutomatedInsulinDevice = RxMap(ss.HasAutomatedInsulinDevice),
                InsulinDependent = RxMap(ss.InsulinDependent),
                SupplyIndicator = RxMap(ss.SupplyIndicator),
                TestingFrequency = RxMap(ss.TestingFrequency),
                TestingFrequencyNotes = RxMap(ss.TestingFrequencyNotes),
            };
        }

        /// <summary>
        /// Wraps a plain bool into bool? so it fits nullable targets; this overload itself never
        /// yields null.
        /// </summary>
        static bool? RxMap(bool ss)
        {
            return ss;
        }

        /// <summary>
        /// Produces the same compound type as the Compound overload; only the ingredient source
        /// property differs (CompoundIngredientsLotNotUsed here).
        /// </summary>
        static Script.RxMedication.RxCompoundInformation RxMap(CompoundLotNotUsed ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication.RxCompoundInformation()
            {
                CompoundIngredients = RxMap(ss.CompoundIngredientsLotNotUsed),
                FinalCompoundPharmaceuticalDosageForm = RxMap(ss.FinalCompoundPharmaceuticalDosageForm),
            };
        }

        /// <summary>
        /// Ingredients come from CompoundIngredients; the final dosage form maps the same way as in
        /// the lot-not-used variant.
        /// </summary>
        static Script.RxMedication.RxCompoundInformation RxMap(Compound ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication.RxCompoundInformation()
            {
                CompoundIngredients = RxMap(ss.CompoundIngredients),
                FinalCompoundPharmaceuticalDosageForm = RxMap(ss.FinalCompoundPharmaceuticalDosageForm),
            };
        }

        /// <summary>
        /// Element-wise mapping that keeps order; null elements come back as null from the
        /// single-item overload.
        /// </summary>
        static Script.RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(CompoundIngredientLotNotUsed[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Description, DEA schedule, item number, lot numbers and strength are read from the
        /// nested CompoundIngredient1 and are null when it is missing. DrugUseEvaluation and
        /// Quantity are read from ss itself, so they survive without it.
        /// </summary>
        static Script.RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(CompoundIngredientLotNotUsed ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication.RxCompoundInformation.RxCompoundIngredients()
            {
                CompoundIngredientItemDescription = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription) : null,
                DEASchedule = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.DEASchedule) : null,
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                ItemNumberCode = ss.CompoundIngredient1 != null ? RxMapMulti(ss.CompoundIngredient1.ItemNumber) : null,
                LotNumbers = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.LotNumber) : null,
                QuantityCode = RxMap(ss.Quantity),
                StrengthForm = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.Strength) : null,
            };
        }

        /// <summary>
        /// Same element-wise mapping as the lot-not-used array, for full ingredients.
        /// </summary>
        static Script.RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(CompoundIngredient[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Mirrors the lot-not-used ingredient: nested CompoundIngredient1 members become null when
        /// it is absent, while drug use evaluations and quantity always come from the outer object.
        /// </summary>
        static Script.RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(CompoundIngredient ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication.RxCompoundInformation.RxCompoundIngredients()
            {
                CompoundIngredientItemDescription = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription) : null,
                DEASchedule = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.DEASchedule) : null,
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                ItemNumberCode = ss.CompoundIngredient1 != null ? RxMapMulti(ss.CompoundIngredient1.ItemNumber) : null,
                LotNumbers = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.LotNumber) : null,
                QuantityCode = RxMap(ss.Quantity),
                StrengthForm = ss.CompoundIngredient1 != null ? RxMap(ss.CompoundIngredient1.Strength) : null,
            };
        }

        /// <summary>
        /// Wraps one product code in a one-element array to fit the array-typed ItemNumberCode; a
        /// null code yields null rather than an array holding null.
        /// </summary>
        static Script.RxCode[] RxMapMulti(ProductCodeExtended ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new[] { RxMap(ss) };
        }

        /// <summary>
        /// Keeps Code and Qualifier of a product code; text and value members stay null.
        /// </summary>
        static Script.RxCode RxMap(ProductCodeExtended ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }

    
        /// <summary>
        /// A compound quantity has no code: Qualifier comes from CodeListQualifier, plus
        /// UnitOfMeasure and Value.
        /// </summary>
        static Script.RxCode RxMap(CompoundQuantity ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxCode()
            {
                Code = null,
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                Text = null,
                UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                Value = RxMap(ss.Value),
            };
        }

        /// <summary>
        /// Element-wise, order-preserving; a null element maps to null through the
        /// single-observation guard.
        /// </summary>
        static Script.RxObservation[] RxMap(Observation[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Only the measurement and notes carry over to the observation.
        /// </summary>
        static Script.RxObservation RxMap(Observation ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxObservation()
            {
                Measurement = RxMap(ss.Measurement),
                ObservationNotes = RxMap(ss.ObservationNotes)
            };
        }

        /// <summary>
        /// There is no null guard, so ss must be non-null; date, range limits and notes are always
        /// null, and the versions, unit, value and vital sign are mapped.
        /// </summary>
        static Script.RxMeasurement RxMap(MeasurementType ss)
        {
            return new Script.RxMeasurement()
            {
                ObservationDate = null,
                LOINCVersion = RxMap(ss.LOINCVersion),
                MaximumValue = null,
                MeasurementNotes = null,
                MinimumValue = null,
                UCUMVersion = RxMap(ss.UCUMVersion),
                UnitOfMeasure = RxMap(ss.UnitOfMeasure),
                Value = RxMap(ss.Value),
                VitalSign = RxMap(ss.VitalSign)
            };
        }

        /// <summary>
        /// Each element goes to the unguarded overload above, so a null element throws a
        /// NullReferenceException there while a null array returns null.
        /// </summary>
        static Script.RxMeasurement[] RxMap(MeasurementType[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Item holds one of two patient kinds; the is checks send PatientFullAbstract and
        /// NonHumanPatient to their own overloads, and any other type gives null.
        /// </summary>
        static Script.RxPatient RxMap(PatientTypeWithSubstanceUse ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if(ss.Item is PatientFullAbstract)
            {
                return RxMap((PatientFullAbstract)ss.Item);
            }

            if(ss.Item is NonHumanPatient)
            {
                return RxMap((NonHumanPatient)ss.Item);
            }

            return null;
        }

        /// <summary>
        /// Same two-way dispatch on Item as the substance-use patient type, for the
        /// new-prescription patient.
        /// </summary>
        static Script.RxPatient RxMap(PatientMandatoryAddressTypeForNewRx ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is PatientFullAbstract)
            {
                return RxMap((PatientFullAbstract)ss.Item);
            }

            if (ss.Item is NonHumanPatient)
            {
                return RxMap((NonHumanPatient)ss.Item);
            }

            return null;
        }

        /// <summary>
        /// The singular Identification field feeds Identifications, unlike the person mappings that
        /// leave it null.
        /// </summary>
        static Script.RxPharmacy RxMap(Pharmacy ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxPharmacy()
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Identifications = RxMap(ss.Identification),
                Pharmacist = RxMap(ss.Pharmacist),
                Specialty = RxMap(ss.Specialty),
            };
        }

        /// <summary>
        /// Builds the same shape as the Pharmacy overload; only the source type differs.
        /// </summary>
        static Script.RxPharmacy RxMap(OptionalPharmacy  ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxPharmacy()
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Identifications = RxMap(ss.Identification),
                Pharmacist = RxMap(ss.Pharmacist),
                Specialty = RxMap(ss.Specialty),
            };
        }

        /// <summary>
        /// A pharmacist maps like a person with a business name; Identifications is left null.
        /// </summary>
        static Script.RxPharmacist RxMap(Pharmacist ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxPharmacist()
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FormerName = RxMap(ss.FormerName),
                Identifications = null,
                Name = RxMap(ss.Name),
            };
        }

        /// <summary>
        /// Start comes from StartDate and End from EndDate; a null range gives null.
        /// </summary>
        static Script.RxDateRange RxMap(DateRange ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxDateRange()
            {
                End = RxMap(ss.EndDate),
                Start = RxMap(ss.StartDate),
            };
        }
    }
}
