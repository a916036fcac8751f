/*
 * Vitals holds one observation date and set ID with general, ICU, ObGyn and visual-auditory
 * groups; VitalSection lists Vitals with a comment; VitalSet holds four VitalObservationDetail
 * entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class Vitals
    {
        [DataMember]
        public DateTime? ObservationDate { get; set; }
        [DataMember]
        public General GeneralVitals { get; set; }
        [DataMember]
        public ICU ICUVitals { get; set; }
        [DataMember]
        public ObGyn ObGynVitals { get; set; }
        [DataMember]
        public VisualAuditory VisualAuditoryVitals { get; set; }
        [DataMember]
        public string VitalSetID { get; set; }
    }
    /// <summary>
    /// Unlike its neighbours it has neither Serializable nor DataContract, so
    /// DataContractSerializer does not apply its DataMember attributes.
    /// </summary>
    public class VitalSection
    {
        [DataMember]
        public List<Vitals> VitalResults { get; set; }
        [DataMember]
        public string VitalSectionComment { get; set; }
    }
    [Serializable]
    [DataContract]
    public class VitalSet
    {
        [DataMember]
        public VitalObservationDetail GeneralVital { get; set; }
        [DataMember]
        public VitalObservationDetail ObGynVital { get; set; }
        [DataMember]
        public VitalObservationDetail VisualAuditoryVital { get; set; }
        [DataMember]
        public VitalObservationDetail ICUVital { get; set; }
    }
}
