/*
 * Person migration request with name parts, prefix, suffix, TaxnomyCode, NPI and certification,
 * built on the person and customer IDs.
 */
using Dralerex.ServiceContracts.PatientMigrationService.Models.Document;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Person
{
    public interface IMigrationPerson : IMigrationRequest
    {
        string LastName { get; set; }
        string FirstName { get; set; }
        string MiddleName { get; set; }
        /// <summary>
        /// Uses the byte-backed PersonNamePrefix and PersonNameSuffix, not the master patient
        /// Prefix and Suffix enums.
        /// </summary>
        PersonNamePrefix Prefix { get; set; }
        PersonNameSuffix Suffix { get; set; }
        string TaxnomyCode { get; set; }
        string NPI { get; set; }
        HealthCareWorkerCertification Certification { get; set; }
    }
}
