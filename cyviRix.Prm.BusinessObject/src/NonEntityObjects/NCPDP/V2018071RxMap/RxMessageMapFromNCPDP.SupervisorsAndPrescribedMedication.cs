/*
 * Converts deserialized NCPDP SCRIPT objects for supervisors, follow-up prescribers, practice
 * locations, names and prescribed medications into the RxProvider, RxFacility, RxPerson and
 * RxMedication models. Every converter is a static overload named RxMap, so the compiler picks the
 * target by the argument's static type. The choice-wrapper converters check their Item property at
 * run time and cast it, so that the matching concrete overload is chosen. Most converters return
 * null for null input, and the medication converters fill most RxMedication fields by passing each
 * source field to a further RxMap overload. The methods share no state and can be called in any
 * order.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        // *********************  Core  *********************** /

        private static RxProvider RxMap(V2018071SCRIPT.FollowUpPrescriber ss) =>
            new RxProvider
            {
                Person = new RxPerson()
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PracticeLocation = RxMap(ss.PracticeLocation),
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty),
            };

        /// <summary>
        /// Variation of the the SupervisorMandatoryAddress 
        /// used for Veterinarian (vet) Supervisors
        /// </summary>
        private static RxProvider RxMap(V2018071SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress ss) =>
            new RxProvider
            {
                Person = new RxPerson()
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PracticeLocation = RxMap(ss.PracticeLocation),
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty),
            };

        /// <summary>
        /// Variation of the the SupervisorOptional 
        /// used for Veterinarian (vet) Supervisors
        /// </summary>
        private static RxProvider RxMap(V2018071SCRIPT.VetSupervisorMirrorSupervisorOptional ss) =>
            new RxProvider
            {
                Person = new RxPerson()
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PracticeLocation = RxMap(ss.PracticeLocation),
                PrescriberAgent = null,
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService),
                Specialty = RxMap(ss.Specialty),
            };

        /// <summary>
        /// Keeps only the business name and identifications of a practice location. Address and
        /// CommunicationNumbers are left null, so any address data on the location does not reach
        /// the resulting RxFacility.
        /// </summary>
        private static RxFacility RxMap(V2018071SCRIPT.PracticeLocationType ss)
        {
            // A missing practice location gives no facility rather than an empty one, so the
            // result can be assigned straight to an optional field.
            if (ss == null)
            {
                return null;
            }

            return new RxFacility
            {
                Address = null,
                CommunicationNumbers = null,
                FacilityName = RxMap(ss.BusinessName),
                Identifications = RxMap(ss.Identification),
            };
        }

        /// <summary>
        /// Builds a partial RxPerson from a name composite: only Name and FormerName are mapped,
        /// while address, communication numbers and identifications stay null.
        /// </summary>
        private static RxPerson RxMap(V2018071SCRIPT.NameComposite ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxPerson()
            {
                Address = null,
                CommunicationNumbers = null,
                FormerName = RxMap(ss.FormerName),
                Identifications = null,
                Name = RxMap(ss.Name),
            };
        }

        /// <summary>
        /// Returns the specialty code's ToString text so it can fill a string field such as
        /// RxProvider.Specialty.
        /// </summary>
        private static string RxMap(V2018071SCRIPT.VeterinarianSpecialtyCode ss) =>
            ss.ToString();

        /// <summary>
        /// Unwraps the supervisor choice element, whose Item holds either a human or a vet
        /// supervisor. Calling RxMap(ss.Item) directly would resolve against Item's declared type,
        /// not its run-time type, so the explicit cast on each branch is what sends each case to
        /// its own converter.
        /// </summary>
        private static RxProvider RxMap(V2018071SCRIPT.SupervisorType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // The tests run in this order, so an Item that would pass both is treated as a plain
            // Supervisor.
            if (ss.Item is V2018071SCRIPT.Supervisor)
            {
                return RxMap((V2018071SCRIPT.Supervisor)ss.Item);
            }
            else if (ss.Item is V2018071SCRIPT.VetSupervisorMirrorSupervisor)
            {
                return RxMap((V2018071SCRIPT.VetSupervisorMirrorSupervisor)ss.Item);
            }
            else
            {
                // Any other Item type maps to no provider instead of throwing. This includes a
                // null Item, for which both is tests are false.
                return null;
            }
        }

        /// <summary>
        /// Unwraps the mandatory-address supervisor choice the same way, by testing Item's run-time
        /// type and casting before the call.
        /// </summary>
        private static RxProvider RxMap(V2018071SCRIPT.SupervisorMandatoryAddressType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item is V2018071SCRIPT.SupervisorMandatoryAddress)
            {
                // The double cast first takes Item as a SupervisorMandatoryAddress and then
                // converts it to Supervisor. This case therefore reuses the Supervisor converter,
                // while the vet variant below has an overload of its own.
                return RxMap((V2018071SCRIPT.Supervisor)(V2018071SCRIPT.SupervisorMandatoryAddress)ss.Item);
            }
            else if (ss.Item is V2018071SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress)
            {
                return RxMap((V2018071SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress)ss.Item);
            }
            else
            {
                // An unrecognised or null Item yields null.
                return null;
            }
        }

        /// <summary>
        /// Unwraps the follow-up prescriber choice: either a human FollowUpPrescriber or the vet
        /// optional-supervisor variant. Of the three provider mappers at the top, the vet optional
        /// variant is the only one that fills PrescriberPlaceOfService. A follow-up prescriber of
        /// the human kind always comes back with that field null.
        /// </summary>
        private static RxProvider RxMap(V2018071SCRIPT.FollowUpPrescriberType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item is V2018071SCRIPT.FollowUpPrescriber)
            {
                return RxMap((V2018071SCRIPT.FollowUpPrescriber)ss.Item);
            }
            else if (ss.Item is V2018071SCRIPT.VetSupervisorMirrorSupervisorOptional)
            {
                return RxMap((V2018071SCRIPT.VetSupervisorMirrorSupervisorOptional)ss.Item);
            }
            else
            {
                // An unrecognised or null Item yields null.
                return null;
            }
        }

        // *********************  NEW  *********************** /

        private static RxMedication[] RxMap(V2018071SCRIPT.MedicationAbstract[] ss) =>
            ss?.Select(x => RxMap(x)).ToArray();

        /// <summary>
        /// Maps each replaced medication through the element overload, keeping array order and
        /// length. Because of the ?. operator, a null array gives null rather than an empty array.
        /// </summary>
        private static RxMedication[] RxMap(V2018071SCRIPT.RefillResponseReplacedMedication[] ss) =>
            ss?.Select(x => RxMap(x)).ToArray();

        /// <summary>
        /// Flattens a prescribed medication into an RxMedication field by field. Optional
        /// value-type fields travel with their XxxSpecified flag, the XmlSerializer convention for
        /// telling an absent element from one holding the type's default value, so those overloads
        /// receive both. Directions, NumberOfRefillsQualifier and TimeZone are set to null
        /// outright.
        /// </summary>
        private static RxMedication RxMap(V2018071SCRIPT.PrescribedMedication ss)
        {
            // The guard runs before the initializer reads any field of ss, so a null medication
            // returns null instead of an empty RxMedication.
            if (ss == null)
            {
                return null;
            }

            // DateTimes merges four separate date fields through one five-argument overload. The
            // fifth argument is a null typed as DateType[], and the cast is what lets the compiler
            // pick that overload, since an untyped null could fit more than one parameter type.
            // PriorAuthorizationQualifier is always the literal "PriorAuthorizationNumber", which
            // labels what PriorAuthorizationNumber holds.
            return new RxMedication
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, (V2018071SCRIPT.DateType[])null),
                DaysSupply = RxMap(ss.DaysSupply),
                DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation),
                DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest),
                DiabeticSupply = RxMap(ss.DiabeticSupply),
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = null,
                DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                DoNotFill = RxMap(ss.DoNotFill),
                DrugCoded = RxMap(ss.DrugCoded),
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested),
                HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                HistorySource = RxMap(ss.HistorySource),
                InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                IVAdministration = RxMap(ss.IVAdministration),
                LotNumber = RxMap(ss.LotNumber),
                ManufacturerName = RxMap(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMap(ss.Note),
                NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                NumberOfRefills = RxMap(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID),
                OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                Patient = RxMap(ss.Patient),
                PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                Pharmacy = RxMap(ss.Pharmacy),
                PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                Prescriber = RxMap(ss.Prescriber),
                PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS),
                PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                PriorAuthorizationQualifier = "PriorAuthorizationNumber",
                PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMap(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMap(ss.RefillsRemaining),
                REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                RxFillIndicator = RxMap(ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMap(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = null,
                Titration = RxMap(ss.Titration),
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                WarningLabels = RxMap(ss.WarningLabel),
                Wound = RxMap(ss.Wound),
            };
        }

        /// <summary>
        /// Mirrors the PrescribedMedication converter field for field, for the cancel-request
        /// medication type. The only difference in output is that PriorAuthorizationQualifier stays
        /// null here, even when a PriorAuthorizationNumber is mapped. Keeping the two lists aligned
        /// keeps both message types producing the same RxMedication shape.
        /// </summary>
        private static RxMedication RxMap(V2018071SCRIPT.PrescribedMedicationForCancelRx ss)
        {
            // As in the other converter, the guard returns null before any field of ss is read.
            if (ss == null)
            {
                return null;
            }

            // The same typed-null fifth argument selects the date overload for DateTimes, and
            // Specified flags travel with their values as in the PrescribedMedication converter.
            // Directions, NumberOfRefillsQualifier and TimeZone are again fixed at null.
            return new RxMedication
            {
                CompoundInformation = RxMap(ss.CompoundInformation),
                CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, (V2018071SCRIPT.DateType[])null),
                DaysSupply = RxMap(ss.DaysSupply),
                DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation),
                DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest),
                DiabeticSupply = RxMap(ss.DiabeticSupply),
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = null,
                DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                DoNotFill = RxMap(ss.DoNotFill),
                DrugCoded = RxMap(ss.DrugCoded),
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested),
                HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                HistorySource = RxMap(ss.HistorySource),
                InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                IVAdministration = RxMap(ss.IVAdministration),
                LotNumber = RxMap(ss.LotNumber),
                ManufacturerName = RxMap(ss.ManufacturerName),
                NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                Note = RxMap(ss.Note),
                NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                NumberOfRefills = RxMap(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID),
                OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                Patient = RxMap(ss.Patient),
                PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                Pharmacy = RxMap(ss.Pharmacy),
                PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                Prescriber = RxMap(ss.Prescriber),
                PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS),
                PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                Quantity = RxMap(ss.Quantity),
                ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                RefillsRemaining = RxMap(ss.RefillsRemaining),
                REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                RxFillIndicator = RxMap(ss.RxFillIndicator),
                Service = RxMap(ss.Service),
                Sig = RxMap(ss.Sig),
                SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = null,
                Titration = RxMap(ss.Titration),
                TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                WarningLabels = RxMap(ss.WarningLabel),
                Wound = RxMap(ss.Wound),
            };
        }
    }
}
