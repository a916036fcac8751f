/*
 * Ties a patient to an answer set, with a coded concept describing it.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class CarePlanAnswerSet
    {
        public string CarePlanAnswerSetID { get; set; }
        public string PatientID { get; set; }
        public string AnswerSetID { get; set; }
        public CodeableConcept Concept { get; set; }
    }
}
