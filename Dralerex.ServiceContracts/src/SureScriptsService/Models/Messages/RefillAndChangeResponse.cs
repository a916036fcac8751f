/*
 * Serializes as a Response element with one slot for each outcome: approved, approved with
 * changes, denied, or denied with a new prescription to follow. Any slot that is not set stays
 * null.
 */
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Response")]
    public class RefillAndChangeResponse
    {
        public Approved Approved { get; set; }
        public ApprovedWithChanges ApprovedWithChanges { get; set; }
        public Denied Denied { get; set; }
        public DeniedNewPrescriptionToFollow DeniedNewPrescriptionToFollow { get; set; }
    }
}
