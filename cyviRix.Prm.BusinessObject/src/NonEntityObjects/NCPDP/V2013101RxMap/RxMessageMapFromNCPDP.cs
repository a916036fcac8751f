/*
 * Flattens the NCPDP SCRIPT identifier containers for patients, providers, supervisors and payers
 * into arrays of RxIdentification objects, each pairing one identifier value with a type tag. Each
 * container overload tests the container's twenty identifier properties in a fixed order and
 * passes every non-null value to the two-argument overload, which builds the tagged object. A null
 * container gives a null array, while a container whose properties are all null gives a
 * zero-length array, so the result tells an absent container apart from an empty one. All of these
 * helpers are static and keep no state, so they can be called in any order.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Hands back the very string it receives, so null and empty values pass through untouched.
        /// Because the container overloads take typed arguments, the compiler picks this overload
        /// only when the argument is a plain string.
        /// </summary>
        private static string RxMap(string ss)
        {
            return ss;
        }

        /// <summary>
        /// Builds one tagged identifier from a value and the type chosen by the caller. For
        /// example, a value of "abc" with type NPI gives an object whose Identifier is "abc" and
        /// whose Type is NPI. Only null is turned away; an empty or whitespace string is still
        /// wrapped and returned.
        /// </summary>
        private static RxIdentification RxMap(RxIdentification.RxIdentificationType type, string ss)
        {
            // The container overloads below test each property for null before calling here, so
            // this branch is never reached from them. It still keeps a direct caller from getting
            // an object with a null Identifier.
            if (ss == null) return null;
            return new RxIdentification()
            {
                Identifier = ss,
                Type = type
            };
        }

        /// <summary>
        /// Turns a patient identifier container into tagged identifiers. Output order follows the
        /// order of the checks below, not the order in which values were set. For example, a
        /// container with only NPI and DEANumber filled gives a two-element array with DEANumber
        /// first and NPI second.
        /// </summary>
        private static RxIdentification[] RxMap(PatientID ss)
        {
            // A missing container maps to null rather than to an empty array, so callers can see
            // that no patient identifier block was present.
            if (ss == null)
            {
                return null;
            }
            // Collects one entry per non-null property, so the list ends up holding between zero
            // and twenty entries.
            List<RxIdentification> list = new List<RxIdentification>();
            // Each test skips only null. An empty string counts as present and produces an entry,
            // because the wrapper overload turns away nothing but null.
            if (ss.CertificateToPrescribe != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            if (ss.Data2000WaiverID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            if (ss.DEANumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            if (ss.FacilityID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            if (ss.HIN != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            if (ss.MedicaidNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            if (ss.MedicalRecordIdentificationNumberEHR != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            if (ss.MedicareNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            if (ss.MutuallyDefined != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            if (ss.NAICCode != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            if (ss.NCPDPID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            if (ss.NPI != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            if (ss.PatientAccountNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            if (ss.PayerID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            if (ss.PriorAuthorization != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            if (ss.ProcessorIdentificationNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            // Every property is mapped to the enum member of the same name. When a property is
            // added or renamed, its tag has to be paired here by hand, or that value is silently
            // dropped or mislabelled.
            if (ss.SocialSecurity != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            if (ss.StateLicenseNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            if (ss.UPIN != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            // BINLocationNumber is tested last, so when it is set it always ends up as the final
            // element of the array.
            if (ss.BINLocationNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.BINLocationNumber));
            // ToArray copies the collected entries into a new array, giving a zero-length array
            // when every property was null.
            return list.ToArray();
        }
        /// <summary>
        /// Applies the same twenty checks, in the same order and with the same enum tags, to a
        /// provider identifier container. The result has the same shape as the patient overload's,
        /// so consumers can treat provider and patient identifiers alike.
        /// </summary>
        private static Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(ProviderID ss)
        {
            // As with the patient overload, a null container yields null, not an empty array.
            if (ss == null)
            {
                return null;
            }
            // The list fills in check order, one entry per non-null property.
            List<RxIdentification> list = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            if (ss.Data2000WaiverID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            if (ss.DEANumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            if (ss.FacilityID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            if (ss.HIN != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            if (ss.MedicaidNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            if (ss.MedicalRecordIdentificationNumberEHR != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            if (ss.MedicareNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            if (ss.MutuallyDefined != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            if (ss.NAICCode != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            if (ss.NCPDPID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            if (ss.NPI != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            if (ss.PatientAccountNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            // A PayerID value on a provider container is still tagged as PayerID; the tag comes
            // from the property, not from the kind of container.
            if (ss.PayerID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            if (ss.PriorAuthorization != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            if (ss.ProcessorIdentificationNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            if (ss.SocialSecurity != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            if (ss.StateLicenseNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            if (ss.UPIN != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            // BINLocationNumber again goes last in the provider array.
            if (ss.BINLocationNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.BINLocationNumber));
            // Returns a new array sized exactly to the number of non-null properties, which can be
            // zero.
            return list.ToArray();
        }
        /// <summary>
        /// Maps a supervisor identifier container with the same twenty checks and ordering as the
        /// patient and provider overloads. A change to the check list in one overload needs the
        /// same change in the others, or the same identifier will be reported differently depending
        /// on which container it arrived in.
        /// </summary>
        private static Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(SupervisorID ss)
        {
            // Null in gives null out, matching the other container overloads.
            if (ss == null)
            {
                return null;
            }
            // Built from scratch on each call, so two calls never share a list or an array.
            List<RxIdentification> list = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            if (ss.Data2000WaiverID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            if (ss.DEANumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            if (ss.FacilityID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            if (ss.HIN != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            if (ss.MedicaidNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            if (ss.MedicalRecordIdentificationNumberEHR != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            if (ss.MedicareNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            if (ss.MutuallyDefined != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            if (ss.NAICCode != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            if (ss.NCPDPID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            if (ss.NPI != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            if (ss.PatientAccountNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            if (ss.PayerID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            if (ss.PriorAuthorization != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            if (ss.ProcessorIdentificationNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            if (ss.SocialSecurity != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            if (ss.StateLicenseNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            if (ss.UPIN != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            if (ss.BINLocationNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.BINLocationNumber));
            // Two supervisor containers with the same values set give arrays with the same length,
            // order and tags.
            return list.ToArray();
        }
        /// <summary>
        /// Maps a payer identifier container with the same twenty checks. It takes the SCRIPT
        /// PayerID class, while the PayerID enum member used below is a separate tag on
        /// RxIdentification; the two share a name but not a type.
        /// </summary>
        private static Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxIdentification[] RxMap(PayerID ss)
        {
            // A null payer container yields null, consistent with the other three container
            // overloads.
            if (ss == null)
            {
                return null;
            }
            // At most twenty entries, one per identifier property on the payer container.
            List<RxIdentification> list = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            if (ss.Data2000WaiverID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            if (ss.DEANumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            if (ss.FacilityID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            if (ss.HIN != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            if (ss.MedicaidNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            if (ss.MedicalRecordIdentificationNumberEHR != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            if (ss.MedicareNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            if (ss.MutuallyDefined != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            if (ss.NAICCode != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            if (ss.NCPDPID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            if (ss.NPI != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            if (ss.PatientAccountNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            // Here the container's own PayerID property is copied into an entry tagged PayerID,
            // just as any other property is handled.
            if (ss.PayerID != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            if (ss.PriorAuthorization != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            if (ss.ProcessorIdentificationNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            if (ss.SocialSecurity != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            if (ss.StateLicenseNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            if (ss.UPIN != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            // As in every container overload, BINLocationNumber is checked last and so appears
            // last when present.
            if (ss.BINLocationNumber != null)
                list.Add(RxMap(RxIdentification.RxIdentificationType.BINLocationNumber, ss.BINLocationNumber));
            // Returns the payer identifiers in check order, zero-length when nothing was set.
            return list.ToArray();
        }
    }
}
