/*
 * Converts three kinds of identification groups from the SCRIPT-format message model into arrays
 * of the common RxIdentification type. There is one RxMap overload for supervisor, follow-up
 * prescriber and payer identification, and all three follow the same pattern. Each one checks the
 * same fixed set of identifier properties in a fixed order. For every property that is set, it
 * passes the matching RxIdentificationType value and the property to the two-argument RxMap
 * overload. It collects the results into a list and returns them as an array. The overloads are
 * static and keep no state between calls, so they can be called in any order.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap {
    using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;
    public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody {
        /// <summary>
        /// Maps a supervisor identification group. A null group gives null, while a group with none
        /// of its identifiers set gives an empty array. Callers must therefore handle both of these
        /// results separately. Each identifier property is read once, so a given
        /// RxIdentificationType appears at most once in the result. The array order follows the
        /// order of the checks below. For example, a group with only DEANumber and NPI set gives a
        /// two-element array: the DEANumber entry first, then the NPI entry.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(SupervisorID ss) {
            // Returning early keeps the two cases apart: null means the whole group was absent. An
            // empty array, returned at the end, means the group was present but carried no
            // identifiers.
            if (ss == null) { return null; }
            // A list is used because the number of entries depends on how many of the identifier
            // properties are non-null. The count can be anywhere from zero up to one per checked
            // property.
            var ll = new System.Collections.Generic.List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification>();
            // Each line pairs one source property with the enum member of the same name. If the
            // property and enum names ever stop matching on a line, that value is tagged with the
            // wrong identification type. Nothing else in this method would catch the mismatch.
            if (ss.CertificateToPrescribe != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe)); }
            if (ss.Data2000WaiverID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID)); }
            if (ss.DEANumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); }
            if (ss.FacilityID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID)); }
            if (ss.HIN != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.HIN, ss.HIN)); }
            if (ss.IINNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber)); }
            if (ss.IndianTribalID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.IndianTribalID, ss.IndianTribalID)); }
            if (ss.MedicaidNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); }
            if (ss.MedicalRecordIdentificationNumberEHR != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR)); }
            if (ss.MedicareNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); }
            // Only a non-null test decides inclusion here, as on every other line. Whatever
            // non-null value the property holds is passed through unchanged, and its content is
            // not checked.
            if (ss.MutuallyDefined != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); }
            if (ss.NAICCode != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode)); }
            if (ss.NCPDPID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID)); }
            if (ss.NPI != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NPI, ss.NPI)); }
            if (ss.PassportID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PassportID, ss.PassportID)); }
            if (ss.PatientAccountNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber)); }
            // Each enum member and property pair is independent of the others. Removing a line
            // only drops that one identifier kind from the output and leaves the order of the
            // remaining entries unchanged.
            if (ss.PayerID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID)); }
            if (ss.PriorAuthorization != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization)); }
            if (ss.ProcessorIdentificationNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber)); }
            if (ss.REMSHealthcareProviderEnrollmentID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID)); }
            if (ss.REMSHealthcareSettingEnrollmentID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID)); }
            if (ss.REMSPatientID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID)); }
            // Reordering these checks changes the position of entries in the returned array. Any
            // caller that reads entries by index rather than by their type would then see
            // different values.
            if (ss.SocialSecurity != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity)); }
            if (ss.StandardUniqueHealthPlanIdentifier != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier)); }
            if (ss.StateControlSubstanceNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber)); }
            if (ss.StateIssuedID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateIssuedID, ss.StateIssuedID)); }
            if (ss.StateLicenseNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); }
            if (ss.UPIN != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); }
            // This is the last identifier kind checked for supervisors. A new identifier kind
            // added to the source type is not mapped unless a matching line is added here, so it
            // would be skipped without any error.
            if (ss.USMilitaryID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.USMilitaryID, ss.USMilitaryID)); }
            // ToArray gives the caller an array of exactly the collected length. That length is
            // zero when every checked property was null.
            return ll.ToArray();
        }
        /// <summary>
        /// Maps a follow-up prescriber identification group using the same property list and order
        /// as the supervisor overload. Given the same identifier values set, both overloads produce
        /// arrays of the same length and order. A null group gives null, and a group with no
        /// identifiers set gives an empty array.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(FollowUpPrescriberID ss) {
            // As in the supervisor overload, null input is passed back as null, not as an empty
            // array. A caller can still tell that the group was missing from the message.
            if (ss == null) { return null; }
            // The list starts empty. Its final size equals the number of non-null identifier
            // properties found on this follow-up prescriber group.
            var ll = new System.Collections.Generic.List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification>();
            // The checks below repeat the supervisor list one for one. Any change to the
            // identifier set or its order has to be made here as well to keep the two overloads
            // consistent.
            if (ss.CertificateToPrescribe != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe)); }
            if (ss.Data2000WaiverID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID)); }
            if (ss.DEANumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); }
            if (ss.FacilityID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID)); }
            if (ss.HIN != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.HIN, ss.HIN)); }
            if (ss.IINNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber)); }
            if (ss.IndianTribalID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.IndianTribalID, ss.IndianTribalID)); }
            if (ss.MedicaidNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); }
            if (ss.MedicalRecordIdentificationNumberEHR != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR)); }
            if (ss.MedicareNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); }
            if (ss.MutuallyDefined != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); }
            if (ss.NAICCode != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode)); }
            if (ss.NCPDPID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID)); }
            if (ss.NPI != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NPI, ss.NPI)); }
            if (ss.PassportID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PassportID, ss.PassportID)); }
            if (ss.PatientAccountNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber)); }
            // The payer identifier is checked in the same slot as in the other two overloads. When
            // several identifiers are set, its index in the result depends on how many earlier
            // checks also matched.
            if (ss.PayerID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID)); }
            if (ss.PriorAuthorization != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization)); }
            if (ss.ProcessorIdentificationNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber)); }
            if (ss.REMSHealthcareProviderEnrollmentID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID)); }
            if (ss.REMSHealthcareSettingEnrollmentID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID)); }
            if (ss.REMSPatientID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID)); }
            if (ss.SocialSecurity != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity)); }
            if (ss.StandardUniqueHealthPlanIdentifier != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier)); }
            if (ss.StateControlSubstanceNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber)); }
            if (ss.StateIssuedID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateIssuedID, ss.StateIssuedID)); }
            if (ss.StateLicenseNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); }
            if (ss.UPIN != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); }
            // This is the final check for follow-up prescribers. If an identifier kind is missing
            // from this list but present in the others, this overload silently drops that kind.
            if (ss.USMilitaryID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.USMilitaryID, ss.USMilitaryID)); }
            // The array returned here contains entries only for properties that were non-null. No
            // placeholder entries are added for missing identifiers.
            return ll.ToArray();
        }
        /// <summary>
        /// Maps a payer identification group using the same property list and order as the two
        /// prescriber-side overloads. Null input gives null, and a payer with no identifiers set
        /// gives an empty array. For example, a payer with PayerID and
        /// ProcessorIdentificationNumber set gives two entries: the PayerID entry first, then the
        /// ProcessorIdentificationNumber entry, because that is the order of the checks.
        /// </summary>
        static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(PayerID ss) {
            // The null result here lets callers tell a missing payer group apart from a payer
            // group with no identifiers.
            if (ss == null) { return null; }
            // The list collects at most one entry per checked property. The payer result therefore
            // never holds two entries of the same identification type.
            var ll = new System.Collections.Generic.List<cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification>();
            if (ss.CertificateToPrescribe != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe)); }
            if (ss.Data2000WaiverID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID)); }
            if (ss.DEANumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber)); }
            if (ss.FacilityID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID)); }
            if (ss.HIN != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.HIN, ss.HIN)); }
            if (ss.IINNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber)); }
            if (ss.IndianTribalID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.IndianTribalID, ss.IndianTribalID)); }
            if (ss.MedicaidNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber)); }
            if (ss.MedicalRecordIdentificationNumberEHR != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR)); }
            if (ss.MedicareNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber)); }
            if (ss.MutuallyDefined != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined)); }
            if (ss.NAICCode != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode)); }
            if (ss.NCPDPID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID)); }
            if (ss.NPI != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.NPI, ss.NPI)); }
            if (ss.PassportID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PassportID, ss.PassportID)); }
            if (ss.PatientAccountNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber)); }
            // This reads the PayerID property of the incoming group and tags it with the PayerID
            // kind. It follows exactly the same rule as every other property in this list.
            if (ss.PayerID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID)); }
            if (ss.PriorAuthorization != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization)); }
            if (ss.ProcessorIdentificationNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber)); }
            if (ss.REMSHealthcareProviderEnrollmentID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID)); }
            if (ss.REMSHealthcareSettingEnrollmentID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID)); }
            if (ss.REMSPatientID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID)); }
            if (ss.SocialSecurity != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity)); }
            if (ss.StandardUniqueHealthPlanIdentifier != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier)); }
            if (ss.StateControlSubstanceNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber)); }
            if (ss.StateIssuedID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateIssuedID, ss.StateIssuedID)); }
            if (ss.StateLicenseNumber != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber)); }
            if (ss.UPIN != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN)); }
            // This is the last payer check, matching the final check in the two other overloads.
            // Keeping all three lists identical means a given set of identifier values maps to the
            // same output whichever group it came from.
            if (ss.USMilitaryID != null) { ll.Add(RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification.RxIdentificationType.USMilitaryID, ss.USMilitaryID)); }
            // The collected payer identifiers are returned in the fixed check order, and the array
            // is empty when nothing was set.
            return ll.ToArray();
        }
    }
}
