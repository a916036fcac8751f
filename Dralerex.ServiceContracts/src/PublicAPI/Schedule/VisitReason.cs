/*
 * A visit reason with a description, an integer duration and a coded concept.
 */
namespace Dralerex.ServiceContracts.PublicAPI.Schedule
{
    public class VisitReason
    {
        public long Id { get; set; }
        public string Description { get; set; }
        public int Duration { get; set; }
        public CodeableConcept Concept { get; set; }
    }
}
