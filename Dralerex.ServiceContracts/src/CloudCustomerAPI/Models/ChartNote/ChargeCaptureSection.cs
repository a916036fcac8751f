/*
 * Groups the charge-capture assessments and orders of one section of a chart note, together with
 * the note and section IDs and a free-text comment, all marked as data-contract members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.ChartNote
{
    public class ChargeCaptureSection
    {
        [DataMember]
        public List<ChargeCaptureAssessment> ChargeCaptureAssessments { get; set; }

        [DataMember]
        public List<ChargeCaptureOrder> ChargeCaptureOrders { get; set; }

        [DataMember]
        public string ChartNoteID { get; set; }

        [DataMember]
        public string SectionID { get; set; }

        [DataMember]
        public string Comment { get; set; }
    }
}
