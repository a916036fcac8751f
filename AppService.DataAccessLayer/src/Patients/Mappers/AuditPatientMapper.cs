/*
 * Converts a Person into the DTO used for auditing patient requests, and a RecordDisclosureAudit
 * into its DTO. Each mapping returns null for a null source, and the disclosure mapping extracts
 * the portal login name from free description text.
 */
using cyviRix.Prm.BusinessObject;
using System;
using AppService.Core.Models.Patients;
using AppService.Core.Models.PatientPortal;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class AuditPatientMapper : ITypeMapper<Person, AuditPatientRequestDto>,
        ITypeMapper<RecordDisclosureAudit, RecordDisclosureAuditDto>
    {
        /// <summary>
        /// Only PatientPerson is null-guarded; Address1 is read directly, so it must be present.
        /// The birthdate uses the "MMM d, yyyy" pattern, for example "Mar 5, 1980", with the month
        /// abbreviation taken from the current culture.
        /// </summary>
        public AuditPatientRequestDto Map(Person source)
        {
            if (source == null)
            {
                return null;
            }

            return new AuditPatientRequestDto()
            {
                PatientId = source.PersonUid,
                FullName = source.FullName,
                Birthday = source.Birthdate.ToString("MMM d, yyyy"),
                FullAddress = source.Address1.FullAddress,
                MedicalRecordNumber = source.PatientPerson?.MedicalRecordNumber
            };
        }

        public RecordDisclosureAuditDto Map(RecordDisclosureAudit source)
        {
            // The login name is everything after the phrase, trimmed. For example, "Viewed.
            // Patient Portal Login Name:  jdoe " has the phrase at index 8, so the value starts at
            // 8 + 27 = 35 and yields "jdoe". These indexes are computed before the null check, but
            // the ?. and ?? -1 keep a null source or description from throwing. A missing phrase
            // gives -1 and a null login name.
            const string LoginPhrase = "Patient Portal Login Name: ";
            int loginPhraseIndex = source?.DisclosureDescription?.IndexOf(LoginPhrase) ?? -1;
            int loginValueIndex = loginPhraseIndex + LoginPhrase.Length;

            if (source == null)
            {
                return null;
            }

            return new RecordDisclosureAuditDto()
            {
                Id = source.RecordDisclosureAuditUid,
                PatientId = source.PatientUid,
                DisclosedByName = source.DisclosedBy,
                PortalLoginName = loginPhraseIndex != -1 ?
                    source.DisclosureDescription?.Substring(loginValueIndex).Trim() : null,
                DisclosurePurpose = source.DisclosurePurpose,
                DisclosureDatetime = (DateTime)source.DisclosureDate,
                LastModifiedDate = source.LastModifiedDate
            };
        }
    }
}
