/*
 * Converts NCPDP SCRIPT 2013101 message objects (compound ingredients, quantities, observations,
 * measurements, pharmacies, fills and history requests) into the program's own Script business
 * objects. Every conversion is a private static overload, mostly named RxMap, and the compiler
 * picks the overload from the argument's type. Array overloads send each element through the
 * matching single-element overload, and most single-element overloads return null for a null
 * source, so an absent part of the message stays null in the result. The larger objects are built
 * by nesting these calls, so a fill or pharmacy is mapped by walking down its fields and calling
 * the overload for each field's type.
 */
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
    public partial class RxMessageMapFromNCPDP<T>
    where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {
        #region RxMap

        /// <summary>
        /// Takes the enum together with its paired Specified flag, because a value-type enum can't
        /// be null and an unset one still holds its default member; a false flag yields null
        /// instead of that default name, and a true flag yields the member name through ToString.
        /// </summary>
        private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugCoverageStatusCode ss)
        {
            if (specified == false ) return null;

            return ss.ToString();
        }

        /// <summary>
        /// A null array maps to null, not to an empty array; an empty array maps to an empty array,
        /// and each element goes through the overload below.
        /// </summary>
        private static string[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugCoverageStatusCode[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Has no Specified flag to check, so it always returns the member name; the array overload
        /// above uses it because array elements are present by definition.
        /// </summary>
        private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugCoverageStatusCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Lifts a plain bool into a nullable one, so the result is never null; absence can only be
        /// signalled by callers that pass no value at all.
        /// </summary>
        private static bool? RxMap(System.Boolean ss)
        { return ss; }

        /// <summary>
        /// A null array gives null; each element, including a null one, goes through the single
        /// CompoundIngredientLotNotUsed overload, which turns a null element into a null entry at
        /// the same position.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CompoundIngredientLotNotUsed[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Same projection as the overload above, for the variant type; element order and count are
        /// preserved.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CompoundIngredientLotNotUsedNoDUE[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Every field read from CompoundIngredient1 is guarded separately, so when the inner
        /// ingredient is missing those five fields become null while DrugUseEvaluations and
        /// QuantityCode are still mapped from the outer object.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CompoundIngredientLotNotUsed ss)
        {
            if (ss == null) return null;
            // ItemNumber is wrapped by RxMapMulti because the target holds an array of codes while
            // the source holds one code.
            return new Script.RxMedication.RxCompoundInformation.RxCompoundIngredients()
                {
                    CompoundIngredientItemDescription = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription),
                    DEASchedule = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.DEASchedule),
                    DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                    ItemNumberCode = ss.CompoundIngredient1 == null ? null : RxMapMulti(ss.CompoundIngredient1.ItemNumber),
                    LotNumbers = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.LotNumber),
                    QuantityCode = RxMap(ss.Quantity),
                    StrengthForm = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.Strength)
                };
        }

        /// <summary>
        /// Builds the same fields as the CompoundIngredientLotNotUsed overload from a different
        /// source type; a change to the field mapping in one of the three ingredient overloads has
        /// to be repeated in the other two to keep the results consistent.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CompoundIngredientLotNotUsedNoDUE ss)
        {
            if (ss == null) return null;
            return new Script.RxMedication.RxCompoundInformation.RxCompoundIngredients()
            {
                CompoundIngredientItemDescription = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription),
                DEASchedule = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.DEASchedule),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation), 
                ItemNumberCode = ss.CompoundIngredient1 == null ? null : RxMapMulti(ss.CompoundIngredient1.ItemNumber),
                LotNumbers = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.LotNumber),
                QuantityCode = RxMap(ss.Quantity),
                StrengthForm = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.Strength)
            };
        }

        /// <summary>
        /// Always returns a one-element array whose only entry is built by the
        /// ProductQualifiersCodeExtended overload, never an empty array.
        /// </summary>
        private static Script.RxCode[] RxMapMulti(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.ProductQualifiersCodeExtended ss)
        {
            return new [] { RxMap(ss) };
        }

        /// <summary>
        /// Null array gives null; otherwise a same-length array with each element mapped by the
        /// CompoundIngredient overload below.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxCompoundInformation.RxCompoundIngredients[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CompoundIngredient[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Third copy of the ingredient mapping, for CompoundIngredient; the guards on
        /// CompoundIngredient1 work the same way as in the two overloads above.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxCompoundInformation.RxCompoundIngredients RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CompoundIngredient ss)
        {
            if (ss == null) return null;
            return new Script.RxMedication.RxCompoundInformation.RxCompoundIngredients()
                {
                    CompoundIngredientItemDescription = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.CompoundIngredientItemDescription),
                    DEASchedule = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.DEASchedule),
                    DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                    ItemNumberCode = ss.CompoundIngredient1 == null ? null : RxMapMulti(ss.CompoundIngredient1.ItemNumber),
                    LotNumbers = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.LotNumber),
                    QuantityCode = RxMap(ss.Quantity),
                    StrengthForm = ss.CompoundIngredient1 == null ? null : RxMap(ss.CompoundIngredient1.Strength),
                };
        }

        /// <summary>
        /// Only Code is filled, from the value's ToString; every other RxCode field is set to null,
        /// so readers of ItemNumberCode should look only at Code.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.ProductQualifiersCodeExtended ss)
        {
            return new Script.RxCode() { 
                Code = ss.ToString(), 
                Description = null, 
                Modifier = null,
                Qualifier = null,
                Text = null, 
                UnitOfMeasure = null, 
                Value = null, 
            };
        }

        /// <summary>
        /// A compound quantity becomes an RxCode that carries its data in Qualifier, UnitOfMeasure
        /// and Value, leaving Code null, the opposite of the item-number mapping above; a null
        /// quantity gives null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.CompoundQuantity ss)
        {
            if (ss == null) return null;
            return new Script.RxCode()
                        {
                            Code = null, 
                            Description = null, 
                            Modifier = null,
                            Qualifier = RxMap(ss.CodeListQualifier),
                            Text = null, 
                            UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                            Value = RxMap(ss.Value)
                        };
        }

        /// <summary>
        /// A null observation array gives null; each element maps through the single Observation
        /// overload.
        /// </summary>
        private static Script.RxObservation[] RxMap ( cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Observation[] ss)
        {
            if (ss == null) return null;

            return ss.Select(x => RxMap(x)).ToArray();

        }

        /// <summary>
        /// Measurement is an array here, so it resolves to the MeasurementType[] overload further
        /// down, which passes null through.
        /// </summary>
        private static Script.RxObservation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Observation ss)
        {
            if (ss == null) return null;

            return new Script.RxObservation() 
                { 
                    Measurement = RxMap(ss.Measurement), 
                    ObservationNotes = RxMap(ss.ObservationNotes) 
                };
        }

        /// <summary>
        /// MaximumValue, MinimumValue and MeasurementNotes have no source field and are always
        /// null; the remaining fields each map through the overload for their own type.
        /// </summary>
        private static Script.RxMeasurement RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.MeasurementType ss)
        {

            return new Script.RxMeasurement() 
                {
                    ObservationDate=RxMap(ss.ObservationDate), 
                    LOINCVersion=RxMap(ss.LOINCVersion), 
                    MaximumValue=null, 
                    MeasurementNotes=null,
                    MinimumValue=null, 
                    UCUMVersion=RxMap(ss.UCUMVersion), 
                    UnitOfMeasure=RxMap(ss.UnitOfMeasure), 
                    Value=RxMap(ss.Value),
                    VitalSign=RxMap(ss.VitalSign)
                };
        }

        /// <summary>
        /// A null array gives null; each element maps through the single MeasurementType overload
        /// above.
        /// </summary>
        private static Script.RxMeasurement[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.MeasurementType[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Pharmacist uses the separate name RxMapPharmacist because an RxMap overload taking
        /// NameType already exists and returns a name, and C# can't overload on return type alone.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap ( cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Pharmacy ss)
        {
            if ( ss ==null ) return null;
            
            // The source's single Identification field fills the target's Identifications, with
            // the conversion done by whichever overload matches its type.
            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy() 
                        {  
                            Address=RxMap(ss.Address), 
                            BusinessName=RxMap(ss.BusinessName),
                            CommunicationNumbers=RxMap(ss.CommunicationNumbers),

                            Identifications=RxMap(ss.Identification),
                            Pharmacist=RxMapPharmacist(ss.Pharmacist), 
                            Specialty=RxMap(ss.Specialty) 
                        };
        }

        /// <summary>
        /// Same field mapping as the Pharmacy overload, for the optional pharmacy type; a null
        /// source gives null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.OptionalPharmacy ss)
        {
            if (ss == null) return null;

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy()
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),

                Identifications = RxMap(ss.Identification),
                Pharmacist = RxMapPharmacist(ss.Pharmacist),
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Same field mapping again, for the mandatory pharmacy type; the three pharmacy overloads
        /// differ only in parameter type and have to be changed together.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.MandatoryPharmacy ss)
        {
            if (ss == null) return null;

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy()
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),

                Identifications = RxMap(ss.Identification),
                Pharmacist = RxMapPharmacist(ss.Pharmacist),
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Wraps a bare name as a pharmacist: only Name is set, through the NameType RxMap
        /// overload, and address, business name, numbers, former name and identifications are
        /// always null.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacist RxMapPharmacist(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.NameType ss)
        {
            if (ss == null) return null;

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacist()
                        {
                            Address = null, 
                            BusinessName=null, 
                            CommunicationNumbers=null, 
                            FormerName=null, 
                            Identifications=null, 
                            Name = RxMap(ss)
                        };

        }

        /// <summary>
        /// A null range gives null; otherwise Start and End are mapped on their own, so one of them
        /// can be null while the other is set.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDateRange RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateRange ss)
        {
            if (ss == null) return null;

            return new Script.RxDateRange()
                        {
                            End=RxMap(ss.EndDate),
                            Start=RxMap(ss.StartDate)
                        };
        }


        /// <summary>
        /// AllergyOrAdverseEvent, DispensingRequestCode and ProhibitRenewalRequest are always null
        /// here; the other fields are mapped from the matching source fields, mostly through
        /// RxMapSingle.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFill RxMap ( cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.RxFill ss)
        {
            if ( ss == null ) return null;

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFill()
                        { 
                            AllergyOrAdverseEvent=null, 
                            BenefitsCoordination = RxMapSingle(ss.BenefitsCoordination), 
                            ChangeOfPrescriptionStatusFlag=RxMapSingle(ss.ChangeOfPrescriptionStatusFlag), 
                            ChangeReasonText=RxMap(ss.ChangeReasonText), 
                            DispensingRequestCode=null, 
                            DrugAdministrationRequest=RxMapSingle(ss.DrugAdministrationRequest), 
                            Facility=RxMapSingle(ss.Facility),
                            FillStatus=RxMapSingle(ss.FillStatus), 
                            FollowUpRequest=RxMapSingle(ss.FollowUpRequest),
                            MedicationDispensed=RxMapSingle(ss.MedicationDispensed),
                            MedicationPrescribed=RxMapSingle(ss.MedicationPrescribed),
                            MedicationRequested=RxMapSingle(ss.MedicationRequested),
                            MessageRequestCode=RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                            Observation=RxMapSingle(ss.Observation),
                            Patient=RxMapSingle(ss.Patient),
                            Pharmacy=RxMapSingle(ss.Pharmacy),
                            Prescriber=RxMapSingle(ss.Prescriber),
                            ProhibitRenewalRequest=null,
                            RequestedDates=RxMapSingle(ss.RequestedDates),
                            RequestReferenceNumber=RxMapSingle(ss.RequestReferenceNumber),
                            ReturnReceipt=RxMap( RxExtractType.Bool, RxMapSingle(ss.ReturnReceipt)),
                            Supervisor=RxMapSingle(ss.Supervisor)
                        };
        }


        /// <summary>
        /// Mirrors the RxFill mapping field for field, and also sets PDMPStatesRequested and
        /// RequestorRole to null, so a change to one of the two mappings usually belongs in the
        /// other.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxHistoryRequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.RxHistoryRequest ss)
        {
            if (ss == null) return null;

            return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxHistoryRequest()
            {
                AllergyOrAdverseEvent = null,
                BenefitsCoordination = RxMapSingle(ss.BenefitsCoordination),
                ChangeOfPrescriptionStatusFlag = RxMapSingle(ss.ChangeOfPrescriptionStatusFlag),
                ChangeReasonText = RxMap(ss.ChangeReasonText),
                DispensingRequestCode = null,
                DrugAdministrationRequest = RxMapSingle(ss.DrugAdministrationRequest),
                Facility = RxMapSingle(ss.Facility),
                FillStatus = RxMapSingle(ss.FillStatus),
                FollowUpRequest = RxMapSingle(ss.FollowUpRequest),
                MedicationDispensed = RxMapSingle(ss.MedicationDispensed),
                MedicationPrescribed = RxMapSingle(ss.MedicationPrescribed),
                MedicationRequested = RxMapSingle(ss.MedicationRequested),
                MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
                Observation = RxMapSingle(ss.Observation),
                Patient = RxMapSingle(ss.Patient),
                Pharmacy = RxMapSingle(ss.Pharmacy),
                PDMPStatesRequested = null,
                Prescriber = RxMapSingle(ss.Prescriber),
                ProhibitRenewalRequest = null,
                RequestedDates = RxMapSingle(ss.RequestedDates),
                RequestorRole = null,
                RequestReferenceNumber = RxMapSingle(ss.RequestReferenceNumber),
                ReturnReceipt = RxMap(RxExtractType.Bool, RxMapSingle(ss.ReturnReceipt)),
                Supervisor = RxMapSingle(ss.Supervisor)
            };
        }

        /// <summary>
        /// Maps the choice discriminator to the business enum; only the three named members are
        /// matched, and any other value falls to None instead of throwing, so a new source member
        /// would quietly become None.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedicationWithType.RxMedicationTypeEnum RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.ItemsChoiceType2 typ)
        {
            switch (typ)
            {
                case V2013101SCRIPT.ItemsChoiceType2.MedicationDispensed:
                    return Script.RxMedicationWithType.RxMedicationTypeEnum.MedicationDispensed;
                case V2013101SCRIPT.ItemsChoiceType2.MedicationDispensedAdministered:
                    return Script.RxMedicationWithType.RxMedicationTypeEnum.MedicationDispensedAdministered;
                case V2013101SCRIPT.ItemsChoiceType2.MedicationPrescribed:
                    return Script.RxMedicationWithType.RxMedicationTypeEnum.MedicationPrescribed;
                default:
                    return Script.RxMedicationWithType.RxMedicationTypeEnum.None;
            }
        }

        #endregion

    }
}
