using AppService.Core.Models.IntegrationPartners;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.IntegrationPartners.CommonWell
{
    /// <summary>
    /// Builds the patient and person resources sent to CommonWell; the practice's OID assigns the patient keys.
    /// </summary>
    public class CommonWellObjectFactory
    {
        private readonly string _orgOid;

        public CommonWellObjectFactory(string orgOid)
        {
            _orgOid = orgOid;
        }

        /// <summary>The patient as this practice knows it: keyed by the person's id, assigned by the practice.</summary>
        public CommonWellPatientResource mapToCommonWellPatient(Person person, PatientResponse currentPatient)
        {
            var assigner = "urn:oid:" + _orgOid;
            return new CommonWellPatientResource
            {
                identifier = new[] { new CommonWellIdentifier { key = person.PersonUid.ToString(), system = assigner, assigner = assigner } }
            };
        }

        /// <summary>A new person carrying the patient's identifiers.</summary>
        public CommonWellPerson MapPatientToPerson(PatientResponse patient)
        {
            return new CommonWellPerson { details = new PersonDetails { identifier = patient?.identifier } };
        }
    }
}
