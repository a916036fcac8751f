/*
 * Converts three NCPDP identifier containers (SupervisorID, FollowUpPrescriberID and PayerID) into
 * arrays of Script.RxIdentification, with one entry for each identifier property that is set. Each
 * RxMap overload checks the same 25 properties in the same fixed order. For every non-null value
 * it passes the matching RxIdentificationType and the value to the two-argument RxMap overload,
 * which builds the entry. A null container yields null, and a container with nothing set yields an
 * empty array, so callers can tell an absent element from an empty one. The methods are static,
 * share no state and can be called in any order.
 */
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        #region Identification
        #region From SupervisorIDCode

        /// <summary>
        /// Builds the identification list for a SupervisorID by testing each of its 25 identifier
        /// properties in turn. The result has between 0 and 25 entries, and their order always
        /// follows the order of the checks below, not the order of the source document. For
        /// example, a supervisor with only DEANumber and NPI set gives a two-element array, DEA
        /// first and NPI second. The C# compiler picks this overload from the argument's static
        /// type SupervisorID.
        /// </summary>
        private static Script.RxIdentification[] RxMap(SupervisorID ss)
        {
            // A missing supervisor element maps to null rather than to an empty array. Callers
            // that index or enumerate the result must handle null separately from a zero-length
            // array.
            if (ss == null)
            {
                return null;
            }

            // The list collects entries in check order and is turned into a fresh array at the
            // end. The caller owns that array, and nothing else in this method holds on to it.
            var oo = new List<Script.RxIdentification>();

            // Only null is tested here and in every check below. Any non-null value produces an
            // entry whatever its content, and any validation of that content is left to the
            // two-argument RxMap.
            if (ss.CertificateToPrescribe != null)
            {
                // The type tag and the value are passed together, so each entry records which kind
                // of identifier it came from. Keep the tag in step with the property it is read
                // from: a mismatched pair would mislabel the identifier silently, and nothing
                // downstream in this method would notice.
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.IINNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.MedicaidNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            // The enum member and the property share the name
            // MedicalRecordIdentificationNumberEHR. The pattern here is the same as in the other
            // checks: one property feeds exactly one type tag.
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PatientAccountNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            // Here the supervisor's PayerID property maps to the PayerID type. Compare the PayerID
            // overload further down, where the same tag is fed from a property named PayerID1.
            if (ss.PayerID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.REMSHealthcareSettingEnrollmentID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID));
            }
            if (ss.REMSPatientID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID));
            }
            // Reordering or removing checks changes the position or presence of entries in the
            // output array. Consumers that rely on position, rather than on the type tag, would
            // see different results.
            if (ss.SocialSecurity != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StandardUniqueHealthPlanIdentifier != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateLicenseNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }

            // If no property was set, the result is an empty array, not null. The only null result
            // comes from the guard at the top.
            return oo.ToArray();
        }
        #endregion
        #region From FollowUpPrescriberID

        /// <summary>
        /// Builds the identification list for a FollowUpPrescriberID. Its body matches the
        /// SupervisorID overload check for check: same 25 properties, same order, same null
        /// handling. A change to the property set or ordering in one of the three overloads has to
        /// be mirrored in the others to keep their outputs consistent. The compiler selects this
        /// overload when the argument's static type is FollowUpPrescriberID.
        /// </summary>
        private static Script.RxIdentification[] RxMap(FollowUpPrescriberID ss)
        {
            // A null follow-up prescriber yields null, so callers see "element absent" rather than
            // an empty array.
            if (ss == null)
            {
                return null;
            }

            // Entries are added only for non-null properties, so the list's final size equals the
            // number of properties that are set.
            var oo = new List<Script.RxIdentification>();

            if (ss.CertificateToPrescribe != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.IINNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.MedicaidNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PatientAccountNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            // For the follow-up prescriber, the property is named PayerID exactly as in the
            // supervisor overload, so the mapping here is name for name.
            if (ss.PayerID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.REMSHealthcareSettingEnrollmentID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID));
            }
            if (ss.REMSPatientID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID));
            }
            if (ss.SocialSecurity != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StandardUniqueHealthPlanIdentifier != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateLicenseNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }

            // This returns a new array sized to the entries found. For instance, a prescriber with
            // NPI, StateLicenseNumber and UPIN set yields three entries in that order, and one
            // with none set yields length 0.
            return oo.ToArray();
        }
        #endregion
        #region From PayerID

        /// <summary>
        /// Builds the identification list for a PayerID container. It follows the same 25-step
        /// pattern and order as the two overloads above. The one difference is that the payer
        /// identifier is read from PayerID1, because in C# a member cannot have the same name as
        /// its enclosing type PayerID.
        /// </summary>
        private static Script.RxIdentification[] RxMap(PayerID ss)
        {
            // A null payer container maps to null, matching the other two overloads. Callers can
            // therefore treat all three results the same way.
            if (ss == null)
            {
                return null;
            }

            // The list gathers entries in check order. Because the result is built fresh per call,
            // concurrent calls on different inputs do not interfere with each other.
            var oo = new List<Script.RxIdentification>();

            if (ss.CertificateToPrescribe != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.IINNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.MedicaidNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PatientAccountNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            // PayerID1 is this type's payer identifier property. Its value is tagged with
            // RxIdentificationType.PayerID, so the resulting entry looks the same as a PayerID
            // entry from the supervisor or follow-up overloads.
            if (ss.PayerID1 != null)
            {
                // Using the PayerID tag here keeps payer identifiers grouped under one type across
                // all three sources. Changing it to a different tag would make payer entries from
                // this container unrecognizable to code that filters by PayerID.
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PayerID, ss.PayerID1));
            }
            if (ss.PriorAuthorization != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.REMSHealthcareSettingEnrollmentID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID));
            }
            if (ss.REMSPatientID != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID));
            }
            // As with every check, an entry is added only when the property is non-null. Unset
            // identifiers therefore leave no trace in the output instead of producing blank
            // entries.
            if (ss.SocialSecurity != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StandardUniqueHealthPlanIdentifier != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateLicenseNumber != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                oo.Add(RxMap(Script.RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }

            // The result has 0 to 25 elements in fixed check order, and is null only when the
            // container itself was null. For example, a payer with only PayerID1 and
            // ProcessorIdentificationNumber set yields two entries: PayerID, then
            // ProcessorIdentificationNumber.
            return oo.ToArray();
        }
        #endregion
        #endregion
    }
}
