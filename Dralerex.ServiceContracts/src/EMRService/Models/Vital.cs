/*
 * One vital-signs observation: most measures are strings holding whatever text the caller sets,
 * while BodyMassIndex is a decimal. DataValue, SynonymID and SynonymDescription sit beside the
 * named measures.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [DataContract]
    [Serializable]
    public class Vital
    {
        [DataMember]
        public DateTime? ObservationDate { get; set; }

        [DataMember]
        public string Weight { get; set; }

        [DataMember]
        public string Height { get; set; }

        [DataMember]
        public string DataValue { get; set; }

        [DataMember]
        public string SynonymID { get; set; }

        [DataMember]
        public string SynonymDescription { get; set; }

        [DataMember]
        public string HeartRate { get; set; }

        [DataMember]
        public string BodyTemperature { get; set; }

        /// <summary>
        /// Non-nullable, so a missing value reads as 0 rather than null, unlike the string
        /// measures.
        /// </summary>
        [DataMember]
        public decimal BodyMassIndex { get; set; }

        [DataMember]
        public string BloodPressure { get; set; }

        [DataMember]
        public string Respiration { get; set; }

        [DataMember]
        public string HeadCircumference { get; set; }

        [DataMember]
        public string PeakFlow { get; set; }

        [DataMember]
        public string BloodOxygenSaturation { get; set; }

    }
}
