/*
 * Converts three identifier containers from the V2017071SCRIPT object model (patient,
 * non-veterinarian and veterinarian identifiers) into flat arrays of RxIdentification, with one
 * entry for each identifier that is present. Each static RxMap overload walks the same 25
 * properties in the same fixed order. For every non-null property it calls a two-argument RxMap
 * overload with a matching RxIdentificationType tag and the raw value, and appends the result to a
 * list. The overloads share no state and need no particular call order; the compile-time type of
 * the argument decides which one runs. A null container yields null, and a container with no
 * identifiers set yields an empty array.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T: RxMessageBody 
    {
        /// <summary>
        /// Maps a PatientID to RxIdentification entries. For example, a PatientID with only
        /// SocialSecurity and NPI set produces a two-element array with the NPI entry first. That
        /// order holds because NPI is checked before SocialSecurity, no matter how the input was
        /// populated. The array never holds more than 25 entries, one for each checked property.
        /// </summary>
        static RxIdentification[] RxMap(BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PatientID ss)
        {
            // Null is passed through instead of being turned into an empty array. Callers can
            // therefore tell an absent identifier block from a present but empty one, and they
            // must null-check the result.
            if(ss == null)
                return null;

            // A list is used because the number of present identifiers is only known after every
            // property has been checked; it is copied to an array at the end.
            List<RxIdentification> identifications = new List<RxIdentification>();
            // Each check adds exactly one element or none, so each identification type appears at
            // most once in the result. Unset properties are skipped rather than mapped, so this
            // method never passes a null value to the two-argument overload.
            if(ss.CertificateToPrescribe != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe,ss.CertificateToPrescribe));
            if(ss.Data2000WaiverID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID,ss.Data2000WaiverID));
            if(ss.DEANumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber,ss.DEANumber));
            if(ss.FacilityID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID,ss.FacilityID));
            if(ss.HIN != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.HIN,ss.HIN));
            if(ss.IINNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.IINNumber,ss.IINNumber));
            if(ss.MedicaidNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber,ss.MedicaidNumber));
            if(ss.MedicalRecordIdentificationNumberEHR != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR,ss.MedicalRecordIdentificationNumberEHR));
            if(ss.MedicareNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber,ss.MedicareNumber));
            if(ss.MutuallyDefined != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined,ss.MutuallyDefined));
            if(ss.NAICCode != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode,ss.NAICCode));
            if(ss.NCPDPID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID,ss.NCPDPID));
            // Entry position depends only on this check order, not on which identifiers are set.
            // Here, NPI lands after any NCPDPID entry and before any PatientAccountNumber entry.
            if(ss.NPI != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NPI,ss.NPI));
            if(ss.PatientAccountNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber,ss.PatientAccountNumber));
            if(ss.PayerID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PayerID,ss.PayerID));
            if(ss.PriorAuthorization != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization,ss.PriorAuthorization));
            if(ss.ProcessorIdentificationNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber,ss.ProcessorIdentificationNumber));
            if(ss.REMSHealthcareProviderEnrollmentID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID,ss.REMSHealthcareProviderEnrollmentID));
            if(ss.REMSHealthcareSettingEnrollmentID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID,ss.REMSHealthcareSettingEnrollmentID));
            if(ss.REMSPatientID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSPatientID,ss.REMSPatientID));
            if(ss.SocialSecurity != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity,ss.SocialSecurity));
            if(ss.StandardUniqueHealthPlanIdentifier != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier,ss.StandardUniqueHealthPlanIdentifier));
            if(ss.StateControlSubstanceNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StateControlSubstanceNumber,ss.StateControlSubstanceNumber));
            if(ss.StateLicenseNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber,ss.StateLicenseNumber));
            // UPIN is checked last, so when it is set its entry is always the final element of the
            // array.
            if(ss.UPIN != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.UPIN,ss.UPIN));
            // ToArray copies the list into a new array sized to its count. When no property was
            // set, this gives a zero-length array, not null.
            return identifications.ToArray();
        }

        /// <summary>
        /// Performs the same mapping as the PatientID overload, but for NonVeterinarianID. It
        /// checks the identical property list in the identical order, so a given set of values
        /// produces the same sequence of types whichever container it arrives in.
        /// </summary>
        static RxIdentification[] RxMap(BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NonVeterinarianID ss)
        {
            // As with the PatientID overload, a missing container maps to null rather than to an
            // empty array.
            if(ss == null)
                return null;

            // A fresh list is built on every call, so the returned array is not shared between
            // calls.
            List<RxIdentification> identifications = new List<RxIdentification>();
            // Same rule as the other overloads: a property contributes one entry only when it is
            // non-null, tagged with the RxIdentificationType member of the same name. Adding a
            // property here without adding it to the other two overloads would make the three
            // outputs differ for the same data.
            if(ss.CertificateToPrescribe != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe,ss.CertificateToPrescribe));
            if(ss.Data2000WaiverID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID,ss.Data2000WaiverID));
            if(ss.DEANumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber,ss.DEANumber));
            if(ss.FacilityID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID,ss.FacilityID));
            if(ss.HIN != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.HIN,ss.HIN));
            if(ss.IINNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.IINNumber,ss.IINNumber));
            if(ss.MedicaidNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber,ss.MedicaidNumber));
            if(ss.MedicalRecordIdentificationNumberEHR != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR,ss.MedicalRecordIdentificationNumberEHR));
            if(ss.MedicareNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber,ss.MedicareNumber));
            if(ss.MutuallyDefined != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined,ss.MutuallyDefined));
            if(ss.NAICCode != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode,ss.NAICCode));
            if(ss.NCPDPID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID,ss.NCPDPID));
            // With NPI and DEANumber both set, the DEANumber entry comes first, because it is
            // checked earlier in the sequence.
            if(ss.NPI != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NPI,ss.NPI));
            if(ss.PatientAccountNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber,ss.PatientAccountNumber));
            if(ss.PayerID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PayerID,ss.PayerID));
            if(ss.PriorAuthorization != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization,ss.PriorAuthorization));
            if(ss.ProcessorIdentificationNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber,ss.ProcessorIdentificationNumber));
            if(ss.REMSHealthcareProviderEnrollmentID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID,ss.REMSHealthcareProviderEnrollmentID));
            if(ss.REMSHealthcareSettingEnrollmentID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID,ss.REMSHealthcareSettingEnrollmentID));
            if(ss.REMSPatientID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSPatientID,ss.REMSPatientID));
            if(ss.SocialSecurity != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity,ss.SocialSecurity));
            if(ss.StandardUniqueHealthPlanIdentifier != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier,ss.StandardUniqueHealthPlanIdentifier));
            if(ss.StateControlSubstanceNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StateControlSubstanceNumber,ss.StateControlSubstanceNumber));
            if(ss.StateLicenseNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber,ss.StateLicenseNumber));
            // This is the final check, so a set UPIN always ends up as the last element.
            if(ss.UPIN != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.UPIN,ss.UPIN));
            // The result is empty, never null, once a non-null container has been supplied.
            return identifications.ToArray();
        }

        /// <summary>
        /// Maps a VeterinarianID with the same 25 property checks, in the same order, as the other
        /// two overloads. Keeping the three lists in step matters because downstream code receives
        /// only the tagged array. It cannot tell which container the entries came from.
        /// </summary>
        static RxIdentification[] RxMap(BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VeterinarianID ss)
        {
            // A null VeterinarianID yields null, consistent with the other two overloads.
            if(ss == null)
                return null;

            // The list starts empty and grows only through the conditional adds below.
            List<RxIdentification> identifications = new List<RxIdentification>();
            // Each non-null property is wrapped with its own type tag. The value itself is handed
            // unchanged to the two-argument overload, which produces the element.
            if(ss.CertificateToPrescribe != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe,ss.CertificateToPrescribe));
            if(ss.Data2000WaiverID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID,ss.Data2000WaiverID));
            if(ss.DEANumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber,ss.DEANumber));
            if(ss.FacilityID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID,ss.FacilityID));
            if(ss.HIN != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.HIN,ss.HIN));
            if(ss.IINNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.IINNumber,ss.IINNumber));
            if(ss.MedicaidNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber,ss.MedicaidNumber));
            if(ss.MedicalRecordIdentificationNumberEHR != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR,ss.MedicalRecordIdentificationNumberEHR));
            if(ss.MedicareNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber,ss.MedicareNumber));
            if(ss.MutuallyDefined != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined,ss.MutuallyDefined));
            if(ss.NAICCode != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode,ss.NAICCode));
            if(ss.NCPDPID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID,ss.NCPDPID));
            if(ss.NPI != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.NPI,ss.NPI));
            if(ss.PatientAccountNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber,ss.PatientAccountNumber));
            if(ss.PayerID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PayerID,ss.PayerID));
            if(ss.PriorAuthorization != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization,ss.PriorAuthorization));
            if(ss.ProcessorIdentificationNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber,ss.ProcessorIdentificationNumber));
            if(ss.REMSHealthcareProviderEnrollmentID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID,ss.REMSHealthcareProviderEnrollmentID));
            if(ss.REMSHealthcareSettingEnrollmentID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID,ss.REMSHealthcareSettingEnrollmentID));
            if(ss.REMSPatientID != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.REMSPatientID,ss.REMSPatientID));
            // SocialSecurity is checked after REMSPatientID and before
            // StandardUniqueHealthPlanIdentifier, which fixes its position among whichever entries
            // are present.
            if(ss.SocialSecurity != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity,ss.SocialSecurity));
            if(ss.StandardUniqueHealthPlanIdentifier != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier,ss.StandardUniqueHealthPlanIdentifier));
            if(ss.StateControlSubstanceNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StateControlSubstanceNumber,ss.StateControlSubstanceNumber));
            if(ss.StateLicenseNumber != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber,ss.StateLicenseNumber));
            // UPIN, when set, closes the array here just as in the other overloads.
            if(ss.UPIN != null)
                identifications.Add(RxMap(RxIdentification.RxIdentificationType.UPIN,ss.UPIN));
            // Example: a VeterinarianID with DEANumber, StateLicenseNumber and NPI set returns
            // three entries ordered DEANumber, NPI, StateLicenseNumber, following the check order
            // above.
            return identifications.ToArray();
        }
    }
}
