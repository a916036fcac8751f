/*
 * Person record for migration, identified by the same customer, clinic and person entity fields as
 * MigrationRequest. It also holds names, a typed prefix and suffix, a TaxnomyCode, an NPI and a
 * certification. It implements IMigrationPerson but does not derive from MigrationRequest, so it
 * has its own CheckInput.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Person
{
    [DataContract]
    public class MigrationPerson : IMigrationPerson
    {
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public string ClinicOID { get; set; }
        [DataMember]
        public string PersonEntityID { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public PersonNamePrefix Prefix { get; set; }
        [DataMember]
        public PersonNameSuffix Suffix { get; set; }
        [DataMember]
        public string TaxnomyCode { get; set; }
        [DataMember]
        public string NPI { get; set; }
        [DataMember]
        public HealthCareWorkerCertification Certification { get; set; }
       
        public void CheckInput()
        {

        }
    }
}
