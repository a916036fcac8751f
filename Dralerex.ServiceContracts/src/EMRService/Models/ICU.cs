namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

	/// <summary>
	/// The ICU vitals.
	/// </summary>
	[Serializable]
	[DataContract]
    public class ICU
    {
        /// <summary>
        /// Gets or sets the observation result date time.
        /// </summary>
        [DataMember]
        public DateTime ObservationResultDateTime { get; set; }

        /// <summary>
        /// Gets or sets the glasgow.
        /// </summary>
        [DataMember]
        public VitalObservation GlasgowComaScaleValue { get; set; }

        /// <summary>
        /// Gets or sets the intracranial pressure hg.
        /// </summary>
        [DataMember]
        public VitalObservation IntracranialPressureHg { get; set; }

        /// <summary>
        /// Gets or sets the Central Arterial Pressure.
        /// </summary>
        [DataMember]
        public VitalObservation CentralArterialPressure { get; set; }

        /// <summary>
        /// Gets or sets the Mean Arterial Pressure.
        /// </summary>
        [DataMember]
        public VitalObservation MeanArterialPressure { get; set; }

        /// <summary>
        /// Gets or sets the Central Venous Pressure.
        /// </summary>
        [DataMember]
        public VitalObservation CentralVenousPressure { get; set; }

        /// <summary>
        /// Gets or sets the pulmonary artery pressure.
        /// </summary>
        [DataMember]
        public VitalObservation PulmonaryArteryPressure { get; set; }

        /// <summary>
        /// Gets or sets the pulmonary capwedge pressure.
        /// </summary>
        [DataMember]
        public VitalObservation PulmonaryCapWedgePressure { get; set; }

        /// <summary>
        /// Gets or sets the cardiac index.
        /// </summary>
        [DataMember]
        public VitalObservation CardiacIndex { get; set; }

        /// <summary>
        /// Gets or sets the cardiac output.
        /// </summary>
        [DataMember]
        public VitalObservation CardiacOutput { get; set; }

        /// <summary>
        /// Gets or sets the urinary output.
        /// </summary>
        [DataMember]
        public VitalObservation UrinaryOutput { get; set; }
    }
}
