/*
 * Data contract linking one provider to a facility, an appointment type and a visit reason, all by
 * string ID.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class ProviderLink
    {
        [DataMember]
        public string ProviderID { get; set; }
        [DataMember]
        public string FacilityID { get; set; }
        [DataMember]
        public string AppointmentTypeID { get; set; }
        [DataMember]
        public string VisitReasonID { get; set; }
    }
}
