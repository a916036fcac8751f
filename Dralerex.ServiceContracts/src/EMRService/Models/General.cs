namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// The general.
    /// </summary>
    [DataContract]
    [Serializable]
    public class General
    {
        /// <summary>
        /// Gets or sets the observation result date time.
        /// </summary>
        [DataMember]
        public DateTime ObservationResultDateTime { get; set; }

        /// <summary>
        /// Gets or sets the weight.
        /// </summary>
        [DataMember]
        public VitalObservation Weight { get; set; }

        /// <summary>
        /// Gets or sets the height.
        /// </summary>
        [DataMember]
        public VitalObservation Height { get; set; }

        /// <summary>
        /// Gets or sets the heart rate.
        /// </summary>
        [DataMember]
        public VitalObservation HeartRate { get; set; }

        /// <summary>
        /// Gets or sets the head circumference.
        /// </summary>
        [DataMember]
        public VitalObservation HeadCircumference { get; set; }

        /// <summary>
        /// Gets or sets the waist circumference.
        /// </summary>
        [DataMember]
        public VitalObservation WaistCircumference { get; set; }

        /// <summary>
        /// Gets or sets the peak flow.
        /// </summary>
        [DataMember]
        public VitalObservation PeakFlow { get; set; }

        /// <summary>
        /// Gets or sets the O 2 vitals.
        /// </summary>
        [DataMember]
        public List<O2SatVitals> ListOfBloodOxygenSaturation { get; set; }

        /// <summary>
        /// The respiration.
        /// </summary>
        [DataMember]
        public List<VitalObservation> ListOfRespiration { get; set; }
        
        /// <summary>
        /// Gets or sets the pulse vitals.
        /// </summary>
        [DataMember]
        public List<VitalPulse> ListOfPulse { get; set; }

        /// <summary>
        /// Gets or sets the temp vitals.
        /// </summary>
        [DataMember]
        public List<TemperatureVitals> ListOfTemperature { get; set; }

        /// <summary>
        /// Gets or sets the bp vitals.
        /// </summary>
        [DataMember]
        public List<BloodPressure> ListOfBloodPressure { get; set; }

        /// <summary>
        ///  Gets or sets the cognitive status.
        /// </summary>
        [DataMember]
        public VitalObservation CognitiveStatusValue { get; set; }

        /// <summary>
        /// Gets or sets the pain level.
        /// </summary>
        [DataMember]
        public VitalObservation PainLevelValue { get; set; }

        /// <summary>
        /// Gets or sets the pregnant status.
        /// </summary>
        [DataMember]
        public VitalObservation PregnantStatus { get; set; }

        /// <summary>
        /// Gets or sets the LMP.
        /// </summary>
        [DataMember]
        public VitalObservation LMP { get; set; }
    }
}
