/*
 * Converts benefits-coordination blocks, coded enum values and identifier groups from the 2023011
 * SCRIPT message model into the internal Rx business objects. Array overloads return null for a
 * null input and otherwise send each element to the single-element RxMap overload for its type.
 * Enum helpers take the "specified" flag that goes with each optional value and return null when
 * it is false, or a string code otherwise. Each ID-group mapper checks the group's optional
 * properties in a fixed order, wraps each non-null one in an RxIdentification tagged with its
 * kind, then gives every entry the group's single mapped extension.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Newtonsoft.Json;
    using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
    using SCRIPT = NCPDP.V2023011SCRIPT;

    public partial class RxMessageMapFromNCPDP<T>
        where T : RxMessageBody
    {
        #region Basic Methods

        /// <summary>
        /// A null array maps to null, not to an empty array, so callers can tell an absent element
        /// from an empty one. An empty array maps to an empty array, and element order is kept.
        /// </summary>
        private static RxBenefitsCoordination[] RxMap(SCRIPT.BenefitsCoordination[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// The restricted variant maps into the same RxBenefitsCoordination type, so callers get
        /// one result shape whichever SCRIPT variant the message carried.
        /// </summary>
        private static RxBenefitsCoordination[] RxMap(SCRIPT.BenefitsCoordinationRestricted[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Same pattern for the census variant: a null input stays null, and each element goes
        /// through the census-specific single-element overload.
        /// </summary>
        private static RxBenefitsCoordination[] RxMap(SCRIPT.BenefitsCoordinationForCensus[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Overload choice is fixed at compile time from the static type, so each element here goes
        /// to the base-type overload even when its runtime type is a more specific variant.
        /// </summary>
        private static RxBenefitsCoordination[] RxMap(SCRIPT.BaseBenefitsCoordination[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Builds a prior-period correction by sending the nested benefits coordination, the date
        /// and the correction type each to its own RxMap overload. A null input gives null rather
        /// than an empty correction object.
        /// </summary>
        private static RxBenefitsCoordination.RxPriorPeriodCorrection RxMap(SCRIPT.PriorPeriodCorrectionType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxBenefitsCoordination.RxPriorPeriodCorrection()
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                CorrectionDate = RxMap(ss.CorrectionDate),
                CorrectionType = RxMap(ss.CorrectionType),
            };
        }
        /// <summary>
        /// When the serializer's specified flag is false, the enum field holds its default value
        /// and means nothing, so null is returned rather than that default's name.
        /// </summary>
        private static string RxMap(bool specified, SCRIPT.ServiceTypeCoded ss)
        {
            if (specified == false) return null;
            // With no custom switch, the result is the enum member's name as written in the SCRIPT
            // model.
            return ss.ToString();
        }
        /// <summary>
        /// Same specified-flag rule as the other enum helpers; a present value becomes its enum
        /// member name.
        /// </summary>
        private static string RxMap(bool specified, SCRIPT.Consent ss)
        {
            if (specified == false) return null;
            return ss.ToString();
        }
        /// <summary>
        /// Enum member names can't be bare digits, so codes appear as Item1 to Item4; the switch
        /// turns them back into the wire code, for example Item3 gives "3".
        /// </summary>
        private static string RxMap(bool specified, SCRIPT.PatientRelationshipCode ss)
        {
            if (specified == false) return null;
            switch (ss)
            {
                case SCRIPT.PatientRelationshipCode.Item1: return "1";
                case SCRIPT.PatientRelationshipCode.Item2: return "2";
                case SCRIPT.PatientRelationshipCode.Item3: return "3";
                case SCRIPT.PatientRelationshipCode.Item4: return "4";
            }
            // Any member not matched above falls back to its member name, so output is not limited
            // to the four numeric codes.
            return ss.ToString();
        }
        /// <summary>
        /// When present, the payer responsibility code is returned as its enum member name with no
        /// translation.
        /// </summary>
        private static string RxMap(bool specified, SCRIPT.PayerResponsibilityCode ss)
        {
            if (specified == false) return null;
            return ss.ToString();
        }
        /// <summary>
        /// Same digit-prefix mapping as the relationship code, covering Item1 to Item30 and Item99;
        /// for example Item17 gives "17" and Item99 gives "99".
        /// </summary>
        private static string RxMap(bool specified, SCRIPT.PayerType ss)
        {
            if (specified == false) return null;
            switch (ss)
            {
                case SCRIPT.PayerType.Item1: return "1";
                case SCRIPT.PayerType.Item2: return "2";
                case SCRIPT.PayerType.Item3: return "3";
                case SCRIPT.PayerType.Item4: return "4";
                case SCRIPT.PayerType.Item5: return "5";
                case SCRIPT.PayerType.Item6: return "6";
                case SCRIPT.PayerType.Item7: return "7";
                case SCRIPT.PayerType.Item8: return "8";
                case SCRIPT.PayerType.Item9: return "9";
                case SCRIPT.PayerType.Item10: return "10";
                case SCRIPT.PayerType.Item11: return "11";
                case SCRIPT.PayerType.Item12: return "12";
                case SCRIPT.PayerType.Item13: return "13";
                case SCRIPT.PayerType.Item14: return "14";
                case SCRIPT.PayerType.Item15: return "15";
                case SCRIPT.PayerType.Item16: return "16";
                case SCRIPT.PayerType.Item17: return "17";
                case SCRIPT.PayerType.Item18: return "18";
                case SCRIPT.PayerType.Item19: return "19";
                case SCRIPT.PayerType.Item20: return "20";
                case SCRIPT.PayerType.Item21: return "21";
                case SCRIPT.PayerType.Item22: return "22";
                case SCRIPT.PayerType.Item23: return "23";
                case SCRIPT.PayerType.Item24: return "24";
                case SCRIPT.PayerType.Item25: return "25";
                case SCRIPT.PayerType.Item26: return "26";
                case SCRIPT.PayerType.Item27: return "27";
                case SCRIPT.PayerType.Item28: return "28";
                case SCRIPT.PayerType.Item29: return "29";
                case SCRIPT.PayerType.Item30: return "30";
                case SCRIPT.PayerType.Item99: return "99";
            }
            // A member outside the listed cases is returned by name instead of as a bare number.
            return ss.ToString();
        }
        /// <summary>
        /// Pairs one identifier string with its kind. A null string gives null, while an empty
        /// string still produces an entry whose identifier is empty.
        /// </summary>
        private static RxIdentification RxMap(RxIdentification.RxIdentificationType type, String ss)
        {
            // Each group mapper below checks for null before calling this, so the null return here
            // only matters to other callers.
            if (ss == null) return null;
            return new RxIdentification()
            {
                Identifier = ss, 
                Type = type,
            };
        }
        #endregion
        #region Patient ID
        /// <summary>
        /// Collects every patient identifier present, out of up to nineteen kinds, into a flat
        /// array. Output order follows the order of the checks below, not the order in the message.
        /// </summary>
        private static RxIdentification[] RxMap(SCRIPT.PatientID ss)
        {
            // A missing PatientID element gives null, while an element with none of its
            // identifiers set gives an empty array.
            if (ss == null) return null;
            List<RxIdentification> ids = new List<RxIdentification>();
            if (ss.AlienNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.AlienNumber, ss.AlienNumber));
            }
            if (ss.DriversLicenseNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.DriversLicenseNumber, ss.DriversLicenseNumber));
            }
            if (ss.EmployerAssignedID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.EmployerAssignedID, ss.EmployerAssignedID));
            }
            if (ss.GovernmentStudentVisaNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.GovernmentStudentVisaNumber, ss.GovernmentStudentVisaNumber));
            }
            if (ss.IndianTribalID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.IndianTribalID, ss.IndianTribalID));
            }
            if (ss.LTCFacilityID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.LTCFacilityID, ss.LTCFacilityID));
            }
            if (ss.MedicaidNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareBeneficiaryID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicareBeneficiaryID, ss.MedicareBeneficiaryID));
            }
            if (ss.MutuallyDefined != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NonSSNBasedPatientIDAssignedByPlan != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NonSSNBasedPatientIDAssignedByPlan, ss.NonSSNBasedPatientIDAssignedByPlan));
            }
            if (ss.PassportID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.PassportID, ss.PassportID));
            }
            if (ss.PatientAccountNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            if (ss.REMSPatientID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID));
            }
            if (ss.SocialSecurity != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.SSNBasedPatientIDAssignedByPlan != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.SSNBasedPatientIDAssignedByPlan, ss.SSNBasedPatientIDAssignedByPlan));
            }
            if (ss.StateIssuedID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateIssuedID, ss.StateIssuedID));
            }
            // Universal patient IDs are a nested value, so they pass through their own RxMap
            // overload before being wrapped with their kind.
            if (ss.UniversalPatientsIDs != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.UniversalPatientsIDs, RxMap(ss.UniversalPatientsIDs)));
            }
            if (ss.USMilitaryID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.USMilitaryID, ss.USMilitaryID));
            }
            // The extension is mapped once per group and then given to each entry. This must run
            // after all entries are added so that every one of them receives it.
            var extension = RxMap(ss.Extension);
            foreach (RxIdentification rxi in ids)
            {
                rxi.Extension = extension;
            }
            // Because the extension is set on the entries after they are built, it does not depend
            // on which identifiers were present.
            return ids.ToArray();
        }
        #endregion
        #region NonVeterinarian ID
        /// <summary>
        /// Prescriber identifiers for a non-veterinarian: up to twelve kinds, checked in fixed
        /// order, each present one turned into a typed RxIdentification.
        /// </summary>
        private static RxIdentification[] RxMap(SCRIPT.NonVeterinarianID ss)
        {
            // Null input gives null, and an element with no identifiers set gives an empty array,
            // the same as the patient mapper.
            if (ss == null) return null;
            List<RxIdentification> ids = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.HIN != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.MedicaidNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NPI != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                // The REMS enrollment ID is recorded under its own kind, separate from the
                // patient-side REMS kind used in the patient mapper.
                ids.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.SocialSecurity != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateLicenseNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            // The group extension is mapped once and copied onto every collected entry, the same
            // way the patient mapper does it.
            var extension = RxMap(ss.Extension);
            foreach (RxIdentification rxi in ids)
            {
                rxi.Extension = extension;
            }
            return ids.ToArray();
        }
        #endregion
        #region Veterinarian ID
        /// <summary>
        /// Veterinarian identifiers cover only four kinds: DEA number, mutually defined, state
        /// controlled-substance number and state license. Any other identifier on the prescriber
        /// does not come through this path.
        /// </summary>
        private static RxIdentification[] RxMap(SCRIPT.VeterinarianID ss)
        {
            if (ss == null) return null;
            List<RxIdentification> ids = new List<RxIdentification>();
            if (ss.DEANumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.MutuallyDefined != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateLicenseNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            // The extension is handled the same way as in the other groups. With none of the four
            // identifiers present, the result is an empty array.
            var extension = RxMap(ss.Extension);
            foreach (RxIdentification rxi in ids)
            {
                rxi.Extension = extension;
            }
            return ids.ToArray();
        }
        #endregion
        #region Supervisor ID
        /// <summary>
        /// Supervisor identifiers use ten kinds. Unlike the non-veterinarian group, this one has no
        /// REMS enrollment ID or state controlled-substance number.
        /// </summary>
        private static RxIdentification[] RxMap(SCRIPT.SupervisorID ss)
        {
            // As with the other groups, a null supervisor element gives null and a supervisor with
            // no identifiers gives an empty array.
            if (ss == null) return null;
            List<RxIdentification> ids = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.HIN != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.MedicaidNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NPI != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.SocialSecurity != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StateLicenseNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            // The extension is copied onto every supervisor identifier. The entries are built by
            // the shared wrapper, so changing that wrapper affects all four identifier groups.
            var extension = RxMap(ss.Extension);
            foreach (RxIdentification rxi in ids)
            {
                rxi.Extension = extension;
            }
            return ids.ToArray();
        }
        #endregion
    }
}
