/*
 * Converts NCPDP pilot-script payer, patient and pharmacy types into the program's own Rx business
 * objects, as part of a static mapper class split across several files. Each RxMap overload
 * handles one source type and returns null when given null or when an optional element was not
 * specified, so nested calls pass absence upward instead of throwing. The patient mappers build an
 * RxPatient and its RxPerson by calling the smaller overloads for dates, codes, locations,
 * identifiers and communication numbers. Optional value-type enums arrive with a companion
 * Specified flag, and the enum overloads check that flag before converting.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScriptRxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {

        /// <summary>
        /// Flattens the typed communication slots into one array, tagging each entry with its slot
        /// kind; output order follows the order of the checks below, not the source document.
        /// Returns null for a null input but an empty array when every slot is absent.
        /// </summary>
        private static RxCommunicationNumber[] RxMap(RTPBV2014PilotScript.CommunicationNumbersType ss)
        {
            if (ss == null) { return null; }
            List<RxCommunicationNumber> list = new List<RxCommunicationNumber>();
            // The primary telephone overload yields a single RxCommunicationNumber, hence Add; the
            // other slot overloads yield sequences and are appended with AddRange, so one source
            // slot can add several entries.
            if (ss.PrimaryTelephone != null) { list.Add(RxMap(RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone, ss.PrimaryTelephone)); }
            if (ss.WorkTelephone != null) { list.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.WorkTelephone, ss.WorkTelephone)); }
            if (ss.Fax != null) { list.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Fax, ss.Fax)); }
            if (ss.HomeTelephone != null) { list.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.HomeTelephone, ss.HomeTelephone)); }
            if (ss.Beeper != null) { list.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.Beeper, ss.Beeper)); }
            if (ss.OtherTelephone != null) { list.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.OtherTelephone, ss.OtherTelephone)); }
            if (ss.ElectronicMail != null) { list.AddRange(RxMap(RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail, ss.ElectronicMail)); }
            return list.ToArray();
        }

        /// <summary>
        /// The enum value is only meaningful when its Specified flag is true; otherwise the enum
        /// holds its default member, which must not be reported as a real value.
        /// </summary>
        private static String RxMap(Boolean specified, RTPBV2014PilotScript.ServiceTypeCode ss)
        {
            if (specified == false) { return null; }
            // Enum ToString gives the member name, so the result is the source enum's identifier
            // text rather than any numeric value.
            return ss.ToString();
        }

        private static String RxMap(Boolean specified, RTPBV2014PilotScript.PayerResponsibilityCode ss)
        {
            if (specified == false) { return null; }
            return ss.ToString();
        }

        /// <summary>
        /// Shared helper for both identification mappers; the null check never fires from them
        /// because they test each field first, so no null entries reach the arrays.
        /// </summary>
        private static RxIdentification RxMap(RxIdentification.RxIdentificationType type, String ss)
        {
            if (ss == null) { return null; }
            return new RxIdentification()
            {
                Identifier = ss,
                Type = type,
            };
        }

        /// <summary>
        /// Collects every non-null payer identifier field into a typed RxIdentification array, in
        /// the fixed order of these checks. A payer with no identifiers gives an empty array, while
        /// a null payer gives null.
        /// </summary>
        private static RxIdentification[] RxMap(RTPBV2014PilotScript.PayerID ss)
        {
            if (ss == null) { return null; }
            List<RxIdentification> list = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe)); }
            if (ss.Data2000WaiverID != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID)); }
            if (ss.DEANumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); }
            if (ss.FacilityID != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID)); }
            if (ss.HIN != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN)); }
            if (ss.MedicaidNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); }
            if (ss.MedicalRecordIdentificationNumberEHR != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR)); }
            if (ss.MedicareNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); }
            if (ss.MutuallyDefined != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); }
            if (ss.NAICCode != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode)); }
            if (ss.NCPDPID != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID)); }
            if (ss.NPI != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI)); }
            if (ss.PatientAccountNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber)); }
            if (ss.PayerID != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID)); }
            if (ss.PriorAuthorization != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization)); }
            if (ss.ProcessorIdentificationNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber)); }
            if (ss.SocialSecurity != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity)); }
            if (ss.StateLicenseNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); }
            if (ss.UPIN != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); }
            // BINLocationNumber is checked only here; the patient mapper checks
            // StandardUniqueHealthPlanIdentifier instead.
            if (ss.BINLocationNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.BINLocationNumber)); }
            return list.ToArray();
        }
        /// <summary>
        /// Spelled out because ToString on these members would return names such as "Item0"; the
        /// switch turns Item0 through Item4 into "0" through "4".
        /// </summary>
        private static String RxMap(Boolean specified, RTPBV2014PilotScript.PatientRelationshipCode ss)
        {
            if (specified == false) { return null; }
            switch (ss)
            {
                case RTPBV2014PilotScript.PatientRelationshipCode.Item0: return "0";
                case RTPBV2014PilotScript.PatientRelationshipCode.Item1: return "1";
                case RTPBV2014PilotScript.PatientRelationshipCode.Item2: return "2";
                case RTPBV2014PilotScript.PatientRelationshipCode.Item3: return "3";
                case RTPBV2014PilotScript.PatientRelationshipCode.Item4: return "4";
                // Any member outside Item0 to Item4 falls back to its enum name.
                default: return ss.ToString();
            }
        }

        private static String RxMap(Boolean specified, RTPBV2014PilotScript.ConsentCode ss)
        {
            if (specified == false) { return null; }
            return ss.ToString();
        }

        /// <summary>
        /// The source holds the patient as an untyped choice Item; the runtime type picks the
        /// mapper. A null Item, or any type other than PatientFull or NonHumanPatient, yields null
        /// rather than an error.
        /// </summary>
        private static RxPatient RxMap(RTPBV2014PilotScript.PatientMandatoryAddressType ss)
        {
            if (ss == null) { return null; }
            if (ss.Item == null) { return null; }
            if (ss.Item is RTPBV2014PilotScript.PatientFull) { return RxMap((RTPBV2014PilotScript.PatientFull)ss.Item); }
            if (ss.Item is RTPBV2014PilotScript.NonHumanPatient) { return RxMap((RTPBV2014PilotScript.NonHumanPatient)ss.Item); }
            return null;
        }

        /// <summary>
        /// Fields with no counterpart in the source type, such as FinancialGuarantor and Species,
        /// are set to null explicitly; the name and the address, phone and ID data go on the nested
        /// RxPerson.
        /// </summary>
        private static RxPatient RxMap(RTPBV2014PilotScript.PatientFull ss)
        {
            if (ss == null) { return null; }
            // DateOfBirth goes through the DateType overload below and is then cast to NeoDate, so
            // a missing date arrives as a null DateTime? before the cast.
            return new RxPatient()
            {
                AlternateContact = null,
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = null,
                GenderCode = RxMap(ss.GenderSpecified, ss.Gender),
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
        /// Differs from the human mapper in three places: Name is left null, Species is mapped, and
        /// Gender is converted without a Specified check.
        /// </summary>
        private static RxPatient RxMap(RTPBV2014PilotScript.NonHumanPatient ss)
        {
            if (ss == null) { return null; }
            return new RxPatient()
            {
                AlternateContact = null,
                DateOfBirth = (NeoDate)RxMap(ss.DateOfBirth),
                EthnicityCode = RxMap(ss.Ethnicity),
                FinancialGuarantor = null,
                GenderCode = RxMap(true, ss.Gender),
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
                    Name = null,
                },
                PregnancyIndicator = RxMap(ss.PregnancyIndicatorSpecified, ss.PregnancyIndicator),
                RaceCode = RxMap(ss.Race),
                ResidenceCode = RxMap(ss.ResidenceCodeSpecified, ss.ResidenceCode),
                Species = RxMap(ss.Species),
                SubstanceUses = null,
            };
        }

        /// <summary>
        /// The source date is a choice between a date and a date-time, and ItemElementName records
        /// which one was sent.
        /// </summary>
        private static DateTime? RxMap(RTPBV2014PilotScript.DateType ss)
        {
            if (ss == null) { return null; }
            switch (ss.ItemElementName)
            {
                // For a date-only element the time part is dropped; for example 5 March at 14:30
                // becomes 5 March at 00:00.
                case RTPBV2014PilotScript.ItemChoiceType.Date: return ss.Item.Date;
                case RTPBV2014PilotScript.ItemChoiceType.DateTime: return ss.Item;
                // Any other element name returns the value unchanged, the same as the DateTime
                // case.
                default: return ss.Item;
            }
        }

        /// <summary>
        /// Unwraps the code element and maps its inner Code through the matching overload, so a
        /// null element and a null Code both end as null.
        /// </summary>
        private static String RxMap(RTPBV2014PilotScript.CDCCode ss)
        {
            if (ss == null) { return null; }
            return RxMap(ss.Code);
        }
        private static String RxMap(Boolean specified, RTPBV2014PilotScript.GenderCode ss)
        {
            if (specified == false) { return null; }
            return ss.ToString();
        }

        /// <summary>
        /// Bed, unit and room are each mapped on their own; a location with all three empty still
        /// yields a non-null RxPatientLocation.
        /// </summary>
        private static RxPatient.RxPatientLocation RxMap(RTPBV2014PilotScript.PatientLocation ss)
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
        /// Same pattern as the payer identifier mapper: each non-null field becomes one typed entry
        /// in fixed order, an empty array when none are set and null for a null input.
        /// </summary>
        private static RxIdentification[] RxMap(RTPBV2014PilotScript.PatientID ss)
        {
            if (ss == null) { return null; }
            List<RxIdentification> list = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe)); }
            if (ss.Data2000WaiverID != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID)); }
            if (ss.DEANumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); }
            if (ss.FacilityID != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID)); }
            if (ss.HIN != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN)); }
            if (ss.MedicaidNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); }
            if (ss.MedicalRecordIdentificationNumberEHR != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR)); }
            if (ss.MedicareNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); }
            if (ss.MutuallyDefined != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); }
            if (ss.NAICCode != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode)); }
            if (ss.NCPDPID != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID)); }
            if (ss.NPI != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI)); }
            if (ss.PatientAccountNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber)); }
            if (ss.PayerID != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID)); }
            if (ss.PriorAuthorization != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization)); }
            if (ss.ProcessorIdentificationNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber)); }
            if (ss.SocialSecurity != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity)); }
            // StandardUniqueHealthPlanIdentifier exists only on the patient ID type; it has no
            // equivalent in the payer mapper.
            if (ss.StandardUniqueHealthPlanIdentifier != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier)); }
            if (ss.StateLicenseNumber != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); }
            if (ss.UPIN != null) { list.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); }
            return list.ToArray();
        }

        private static String RxMap(Boolean specified, RTPBV2014PilotScript.ResidenceCode ss)
        {
            if (specified == false) { return null; }
            return ss.ToString();
        }

        /// <summary>
        /// Only Code and Text carry over from the SNOMED element; the other RxCode members stay
        /// null.
        /// </summary>
        private static RxCode RxMap(RTPBV2014PilotScript.SNOMEDCodeTextMandatory ss)
        {
            if (ss == null) { return null; }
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
        /// Builds the pharmacy from the same shared overloads used for patients, so its address,
        /// phones and identifiers follow the same null and ordering rules. The pharmacist goes
        /// through the separately named RxMapPharmacist.
        /// </summary>
        private static RxPharmacy RxMap(RTPBV2014PilotScript.OptionalPharmacy1 ss)
        {
            if (ss == null) { return null; }
            return new RxPharmacy()
            {
                Address = RxMap(ss.Address),
                BusinessName = RxMap(ss.BusinessName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Identifications = RxMap(ss.Identification),
                Pharmacist = RxMapPharmacist(ss.Pharmacist),
                Specialty = RxMap(ss.Specialty),
            };
        }
        
    }
}
