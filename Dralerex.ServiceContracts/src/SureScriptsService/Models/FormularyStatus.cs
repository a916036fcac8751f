/*
 * Carries the five unlisted statuses and the relative cost limit found on FormularyResponse, plus
 * a long FormularyStatusID. These start at zero, not -1.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    public class FormularyStatus
    {
        [DataMember]
        public int UnlistedPrescriptionBrandStatus { get; set; }

        [DataMember]
        public int UnlistedPrescriptionGenericStatus { get; set; }

        [DataMember]
        public int UnlistedOTCBrandStatus { get; set; }

        [DataMember]
        public int UnlistedOTCGenericStatus { get; set; }

        [DataMember]
        public int UnlistedSuppliesStatus { get; set; }

        [DataMember]
        public int RelativeCostLimit { get; set; }

        [DataMember]
        public long FormularyStatusID { get; set; }
    }
}
