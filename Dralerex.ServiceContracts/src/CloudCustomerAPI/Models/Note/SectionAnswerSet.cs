/*
 * Ties an answer set to one section of a chart note, identified by section type. It carries a
 * coded concept and a nullable Sequence for ordering.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
	public class SectionAnswerSet
	{
        public string SectionAnswerSetID { get; set; }

        public string ChartNoteID { get; set; }

        public ChartNoteSectionType ChartNoteSectionType { get; set; }

        public string AnswerSetID { get; set; }

        /// <summary>
        /// Gets the concept.
        /// </summary>
        public CodeableConcept Concept { get; set; }

        public int? Sequence { get; set; }
    }
}
