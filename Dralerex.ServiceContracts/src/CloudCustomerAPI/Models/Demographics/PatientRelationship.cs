/*
 * Pairs an entity with its PatientRelationshipType relationship to a patient.
 */
using Dralerex.ServiceContracts.CodeMaps;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class PatientRelationship
    {
        public PatientRelationshipType RelationshipToPatient { get; set; }

        public Entity Entity { get; set; }
    }
}
