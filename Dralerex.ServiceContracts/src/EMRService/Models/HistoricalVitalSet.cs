using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    /// <summary>
    /// Vital signs from one observation, kept as preformatted strings so units and blanks pass
    /// through unchanged.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HistoricalVitalSet
    {
        [DataMember]
        public string Weight { get; set; }

        [DataMember]
        public string Height { get; set; }

        [DataMember]
        public string BodyMassIndex { get; set; }
        
        [DataMember]
        public string BloodPressure { get; set; }

        /// <summary>
        /// The temperature member is named Bodytemperature on the wire, so clients must use that
        /// exact casing.
        /// </summary>
        [DataMember]
        public string HeartRate { get; set; }

        /// <summary>
        /// If you have a property called BodyTemperature, the class FormatterServices, returns undefiend when trying
        /// to seralize the object
        /// </summary>
        [DataMember]
        public string Bodytemperature { get; set; }

        [DataMember]
        public string Respiration { get; set; }

        [DataMember]
        public DateTime ObservationDate { get; set; }
    }
}
