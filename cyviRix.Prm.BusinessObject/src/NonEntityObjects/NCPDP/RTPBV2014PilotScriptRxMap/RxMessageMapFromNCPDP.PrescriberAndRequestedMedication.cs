/*
 * Converts NCPDP pilot-script prescriber, pharmacist, identification and requested-medication
 * elements into the Script Rx model types. Prescriber choice wrappers look at the runtime type of
 * their Item and send it to either a human or a veterinarian prescriber mapper. Each of those
 * builds an RxProvider around an RxPerson, and the person's identifications come from a flattening
 * step that turns every non-null ID property into one typed RxIdentification. The medication path
 * keeps only the first requested-medication entry and maps its drug-only prescribed medication,
 * setting every field with no source to null. All methods are static and share no state, and each
 * one that checks its argument returns null for null input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScriptRxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Flattens a pharmacy ID container into an array of typed identifications. Each non-null
        /// property becomes one RxIdentification tagged with the matching RxIdentificationType, in
        /// the fixed order of the checks below. Null input returns null, but a container whose
        /// properties are all null returns an empty array, so callers can tell "no container" apart
        /// from "no IDs". Example: with only NPI and DEANumber set, the result has two entries,
        /// DEANumber first and NPI second, because DEANumber is tested earlier.
        /// </summary>
        private static RxIdentification[] RxMap(PharmacyID ss)
        {
            // Returning here keeps the property reads below from throwing on a missing container.
            if (ss == null) return null;
            // A list is used because the number of set IDs is only known after every check has
            // run.
            List<RxIdentification> resultList = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            if (ss.Data2000WaiverID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            if (ss.DEANumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            if (ss.FacilityID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            if (ss.HIN != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            if (ss.MedicaidNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            if (ss.MedicalRecordIdentificationNumberEHR != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            if (ss.MedicareNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            if (ss.MutuallyDefined != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            if (ss.NAICCode != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            if (ss.NCPDPID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            if (ss.NPI != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            if (ss.PatientAccountNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            if (ss.PayerID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            if (ss.PriorAuthorization != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            if (ss.ProcessorIdentificationNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            if (ss.SocialSecurity != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            if (ss.StandardUniqueHealthPlanIdentifier != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            if (ss.StateLicenseNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            if (ss.UPIN != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            // With nothing set, this yields an empty array, not null.
            return resultList.ToArray();
        }
        /// <summary>
        /// Builds a pharmacist record that carries only a name, because the input is just a
        /// NameType. Address, business name, communication numbers, former name and identifications
        /// are set to null explicitly, and a null name input gives a null pharmacist.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacist RxMapPharmacist(NameType ss)
        {
            if (ss == null) return null;
            return new Script.RxPharmacist
            {
                Address = null,
                BusinessName = null,
                CommunicationNumbers = null,
                FormerName = null,
                Identifications = null,
                Name = RxMap(ss)
            };
        }
        /// <summary>
        /// Resolves an optional prescriber choice by the runtime type of Item. A HistoryPrescriber
        /// goes to the human mapper and a VetPrescriberMirrorHistoryPrescriber goes to the
        /// veterinarian mapper. A null Item, or any other type, yields null instead of throwing.
        /// Because the "is" checks fail on null, the mappers below are never handed a null from
        /// here.
        /// </summary>
        private static RxProvider RxMap(OptionalPrescriberChoice ss)
        {
            if (ss == null) return null;
            if (ss.Item is HistoryPrescriber)
                return RxMap((HistoryPrescriber)ss.Item);
            else if (ss.Item is VetPrescriberMirrorHistoryPrescriber)
                return RxMap((VetPrescriberMirrorHistoryPrescriber)ss.Item);
            else return null;
        }
        /// <summary>
        /// Uses the same dispatch as the optional overload. A mandatory choice gets no stricter
        /// handling, so a missing or unrecognized Item still comes back as null, and callers must
        /// allow for that.
        /// </summary>
        private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(MandatoryPrescriberChoice ss)
        {
            if (ss == null) return null;
            if (ss.Item is HistoryPrescriber)
                return RxMap((HistoryPrescriber)ss.Item);
            else if (ss.Item is VetPrescriberMirrorHistoryPrescriber)
                return RxMap((VetPrescriberMirrorHistoryPrescriber)ss.Item);
            else return null;
        }
        /// <summary>
        /// Maps a non-veterinary prescriber. There is no null check, so a null argument would throw
        /// on the first member access; the choice dispatchers are what prevent that. ClinicName
        /// becomes FacilityName, and the identifications are flattened by the RxMap overload for
        /// the Identification property's type. Former name, practice location and place of service
        /// are set to null.
        /// </summary>
        private static RxProvider RxMap(HistoryPrescriber ss)
        {
            return new Script.RxProvider
            {
                FacilityName = RxMap(ss.ClinicName),
                Person = new Script.RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = null,
                PrescriberAgent = RxMapPrescriberAgent(ss.PrescriberAgent),
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty)
            };
        }

        /// <summary>
        /// Flattens non-veterinarian prescriber IDs using the same checks and order as the pharmacy
        /// and veterinarian overloads. The same set of IDs therefore always comes out in the same
        /// sequence, whichever container held them. Adding a new identification type means adding
        /// the check to each of these three overloads to keep them consistent.
        /// </summary>
        private static RxIdentification[] RxMap(NonVeterinarianID ss)
        {
            // Null input gives null, while an all-empty container gives an empty array.
            if (ss == null) return null;
            List<RxIdentification> resultList = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            if (ss.Data2000WaiverID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            if (ss.DEANumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            if (ss.FacilityID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            if (ss.HIN != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            if (ss.MedicaidNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            if (ss.MedicalRecordIdentificationNumberEHR != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            if (ss.MedicareNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            if (ss.MutuallyDefined != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            if (ss.NAICCode != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            if (ss.NCPDPID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            if (ss.NPI != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            if (ss.PatientAccountNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            if (ss.PayerID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            if (ss.PriorAuthorization != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            if (ss.ProcessorIdentificationNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            if (ss.SocialSecurity != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            if (ss.StandardUniqueHealthPlanIdentifier != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            if (ss.StateLicenseNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            if (ss.UPIN != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            // The array order follows the check order above, not the order the properties were
            // filled.
            return resultList.ToArray();
        }

        /// <summary>
        /// Maps a veterinarian prescriber. It differs from the human mapper in two ways:
        /// FacilityName is never assigned, and the specialty passes through the flag overload with
        /// the flag fixed to true. That means the enum value is always rendered, even when it is
        /// the default member. As with the human mapper, a null argument throws, so only the choice
        /// dispatchers should call it.
        /// </summary>
        private static RxProvider RxMap(VetPrescriberMirrorHistoryPrescriber ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = null,
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name)
                },
                PracticeLocation = null,
                PrescriberAgent = RxMapPrescriberAgent(ss.PrescriberAgent),
                PrescriberPlaceOfService = null,
                Specialty = RxMap(true, ss.Specialty)
            };
        }

        /// <summary>
        /// Renders a veterinarian specialty enum as its member name through ToString, or returns
        /// null when not specified. A numeric value that matches no member comes out as its digits,
        /// which is standard .NET enum formatting.
        /// </summary>
        private static string RxMap(bool specified, VeterinarianSpecialtyCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Flattens veterinarian prescriber IDs with the same checks and order as the other two
        /// identification overloads. Null gives null, and a container with nothing set gives an
        /// empty array.
        /// </summary>
        private static RxIdentification[] RxMap(VeterinarianID ss)
        {
            if (ss == null) return null;
            List<RxIdentification> resultList = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            if (ss.Data2000WaiverID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            if (ss.DEANumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            if (ss.FacilityID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            if (ss.HIN != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            if (ss.MedicaidNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            if (ss.MedicalRecordIdentificationNumberEHR != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            if (ss.MedicareNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            if (ss.MutuallyDefined != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            if (ss.NAICCode != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            if (ss.NCPDPID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            if (ss.NPI != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            if (ss.PatientAccountNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            if (ss.PayerID != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            if (ss.PriorAuthorization != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            if (ss.ProcessorIdentificationNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            if (ss.SocialSecurity != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            if (ss.StandardUniqueHealthPlanIdentifier != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            if (ss.StateLicenseNumber != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            if (ss.UPIN != null)
                resultList.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            return resultList.ToArray();
        }

        /// <summary>
        /// Maps only the first requested medication. Any later entries in the array are dropped
        /// without notice. A null or empty array gives null. Example: for an array of three
        /// entries, only ss[0] is mapped, and if ss[0] itself is null the result is also null.
        /// </summary>
        private static RxMedication RxMapSingle(BenefitRequestMedicationRequestedInformation[] ss)
        {
            if (ss == null) return null;
            // Without this check, ss[0] would throw IndexOutOfRangeException on an empty array.
            if (ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        /// <summary>
        /// Unwraps the requested-medication wrapper and maps its MedicationRequested through the
        /// RxMap overload for that property's type. A null wrapper yields null.
        /// </summary>
        private static RxMedication RxMap(BenefitRequestMedicationRequestedInformation ss)
        {
            if (ss == null) return null;
            return RxMap(ss.MedicationRequested);
        }


        /// <summary>
        /// Maps a drug-only benefit-check medication into a full RxMedication. Every field the
        /// drug-only element has no source for is set to null explicitly. The seven date values go
        /// in a single call that builds DateTimes, so their argument order decides which date ends
        /// up where.
        /// </summary>
        private static Script.RxMedication RxMap(PrescribedMedicationBenefitCheckDrugOnly ss)
        {
            if (ss == null) return null;
            // Two fields receive the identical call RxMap(ss.SubstitutionsSpecified,
            // ss.Substitutions): Substitutions and DispensedAsWrittenProductSelectionCode. They
            // therefore always hold the same "0", "1" or null. PriorAuthorizationStatus is first
            // converted through its specified flag and then passed to RxMapMulti.
            // DrugCoverageStatusCode, by contrast, hands its flag and value straight to
            // RxMapMulti. Patient, Prescriber and Pharmacy are left null here, so this medication
            // carries no parties of its own.
            return new Script.RxMedication
            {
                CompoundInformation = null,
                CurrentTreatmentCycle = null,
                DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.LastFillDate, ss.WrittenDate, ss.EffectiveDate, ss.ExpirationDate, ss.SoldDate),
                DaysSupply = RxMapMulti(ss.DaysSupply),
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMapDirectionsFromSig(ss.Sig),
                DispensedPackageMethod = null,
                DoNotFill = RxMapMulti(ss.DoNotFill),
                DrugCoded = RxMapMulti(ss.DrugCoded),
                DrugCoverageStatusCode =  RxMapMulti(ss.DrugCoverageStatusCodeSpecified, ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = null,
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = null,
                HistorySource = null,
                InjuryRelated = null,
                IVAdministration = null,
                LotNumber = null,
                ManufacturerName = null,
                NeedNoLaterThan = null,
                Note = RxMapMulti(ss.Note),
                NumberOfCyclesPlanned = null,
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = RxMapMulti(ss.NumberOfRefills),
                NumberOfRefillsQualifier = null,
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = null,
                PADaysSupplyDosePerDay = null,
                Patient = null,
                PatientCodifiedNote = null,
                Pharmacy = null,
                PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills),
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = null,
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = RxMap(ss.PriorAuthorization),
                PriorAuthorizationQualifier = null,
                PriorAuthorizationStatus = RxMapMulti(RxMap(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus)),
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = RxMapMulti(ss.Quantity),
                ReasonForSubstitutionCodeUsed = null,
                RefillsRemaining = RxMapMulti(ss.RefillsRemaining),
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = null,
                Service = null,
                Sig = RxMapMulti(ss.Sig),
                SplitScript = null,
                Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                TimeZone = RxMapMulti(ss.TimeZone),
                Titration = null,
                TreatmentIndicator = null,
                WarningLabels = null,
                Wound = null,
                DispensedAsWrittenProductSelectionCode = RxMap(ss.SubstitutionsSpecified, ss.Substitutions)
            };
        }

        /// <summary>
        /// Converts a restricted substitution code to a one-character string. When the specified
        /// flag is false, the result is null whatever the enum holds. Example: specified true with
        /// Item1 gives "1", while specified false with Item1 gives null.
        /// </summary>
        private static string RxMap(bool specified, SubstitutionCodeRestricted ss)
        {
            if (!specified) return null;
            // Members are matched explicitly rather than formatted with ToString, because ToString
            // would produce the member names "Item0" and "Item1" instead of the digits.
            switch (ss)
            {
                case SubstitutionCodeRestricted.Item0:
                    return "0";
                case SubstitutionCodeRestricted.Item1:
                    return "1";
                // Catches any other member or undefined numeric value cast to the enum, returning
                // null instead of an unexpected code.
                default:
                    return null;
            }
        }
    }
}
