/*
 * Data contract for a visit reason: ID, description and an integer duration that is zero when
 * unset.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class VisitReason
    {
        [DataMember]
        public string VisitReasonID { get; set; }
        [DataMember]
        public string VisitReasonDescription { get; set; }
        [DataMember]
        public int Duration { get; set; }
    }
}
