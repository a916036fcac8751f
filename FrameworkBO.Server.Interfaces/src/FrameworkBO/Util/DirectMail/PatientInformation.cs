using System;
using System.Collections.Generic;
using System.Linq;

namespace FrameworkBO.Util.DirectMail
{
    /// <summary>
    /// The patient a Direct message or one of its documents is about, as the sender names them.
    /// </summary>
    public class PatientInformation
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string Suffix { get; set; }
        public string Gender { get; set; }

        /// <summary>
        /// yyyyMMdd.
        /// </summary>
        public string DateOfBirth { get; set; }
        public string ZipCode { get; set; }

        public List<PatientId> Identifiers { get; set; } = new List<PatientId>();

        /// <summary>
        /// The id the given issuer assigned; null when there is none.
        /// </summary>
        public string GetIdentifier(string issuer)
        {
            return Identifiers.FirstOrDefault(i => string.Equals(i.Issuer, issuer, StringComparison.OrdinalIgnoreCase))?.Value;
        }

        /// <summary>
        /// Adds an id (an HL7 II: extension within root); an empty extension is not added.
        /// </summary>
        public static void AddPatientId(PatientInformation patientInformation, string extension, string root)
        {
            if (patientInformation == null || string.IsNullOrWhiteSpace(extension))
                return;
            patientInformation.Identifiers.Add(new PatientId { Issuer = root, Value = extension });
        }

        public class PatientId
        {
            public string Issuer { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// The issuers the patient locator matches on.
        /// </summary>
        public static class IdentificationIssuers
        {
            /// <summary>
            /// The HL7 OID of US Social Security numbers.
            /// </summary>
            public const string SoceialSecurityNumber = "2.16.840.1.113883.4.1";
            public const string MedicalRecordNumber = "MRN";
            public const string ExternalId = "ExternalId";
        }
    }
}
