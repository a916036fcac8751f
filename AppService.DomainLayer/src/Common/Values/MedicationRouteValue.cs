/*
 * Medication route entry with an optional id, a name and patient instructions. Unlike the Guid ids
 * of the list values beside it, the id may be null.
 */
namespace AppService.DomainLayer.Common.Values
{
    public class MedicationRouteValue
    {
        public MedicationRouteValue(System.Guid? id, string name, string patientInstructions)
        {
            Id = id;
            Name = name;
            PatientInstructions = patientInstructions;
        }
        
        public System.Guid? Id { get; private set; }
        public string Name { get; private set; }
        public string PatientInstructions { get; private set; }
    }
}
