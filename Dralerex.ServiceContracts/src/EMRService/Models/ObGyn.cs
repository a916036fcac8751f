namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// The obstetrics and gynecology vitals.
    /// </summary>
	[DataContract]
	[Serializable]
    public class ObGyn
    {
        /// <summary>
        /// Gets or sets the observation result date time.
        /// </summary>
        [DataMember]
        public DateTime ObservationResultDateTime { get; set; }

        /// <summary>
        /// Gets or sets the GA.
        /// </summary>
        [DataMember]
        public VitalObservation GA { get; set; }

        /// <summary>
        /// Gets or sets the GA days.
        /// </summary>
        [DataMember]
        public VitalObservation GADays { get; set; }

        /// <summary>
        /// Gets or sets the GA weeks.
        /// </summary>
        [DataMember]
        public VitalObservation GAWeeks { get; set; }

        /// <summary>
        /// Gets or sets the fundal height.
        /// </summary>
        [DataMember]
        public VitalObservation FundalHeight { get; set; }

        /// <summary>
        /// Gets or sets the presentation value.
        /// </summary>
        [DataMember]
        public VitalObservation PresentationValue { get; set; }

        /// <summary>
        /// Gets or sets the fetal heart tones.
        /// </summary>
        [DataMember]
        public VitalObservation FetalHeartTones { get; set; }

        /// <summary>
        /// Gets or sets the fetal movement value.
        /// </summary>
        [DataMember]
        public VitalObservation FetalMovementValue { get; set; }

        /// <summary>
        /// Gets or sets the preterm labor value.
        /// </summary>
        [DataMember]
        public VitalObservation PretermLaborValue { get; set; }

        /// <summary>
        /// Gets or sets the dilation value.
        /// </summary>
        [DataMember]
        public VitalObservation DilationValue { get; set; }

        /// <summary>
        /// Gets or sets the effacement value.
        /// </summary>
        [DataMember]
        public VitalObservation EffacementValue { get; set; }

        /// <summary>
        /// Gets or sets the station value.
        /// </summary>
        [DataMember]
        public VitalObservation StationValue { get; set; }

        /// <summary>
        /// Gets or sets the Edema value.
        /// </summary>
        [DataMember]
        public VitalObservation EdemaValue { get; set; }

        /// <summary>
        /// Gets or sets the protein value.
        /// </summary>
        [DataMember]
        public VitalObservation ProteinValue { get; set; }

        /// <summary>
        /// Gets or sets the leukocytes value.
        /// </summary>
        [DataMember]
        public VitalObservation LeukocytesValue { get; set; }

        /// <summary>
        /// Gets or sets the urobilinogen value.
        /// </summary>
        [DataMember]
        public VitalObservation UrobilinogenValue { get; set; }

        /// <summary>
        /// Gets or sets the PH value.
        /// </summary>
        [DataMember]
        public VitalObservation pHValue { get; set; }

        /// <summary>
        /// Gets or sets the blood value.
        /// </summary>
        [DataMember]
        public VitalObservation BloodValue { get; set; }

        /// <summary>
        /// Gets or sets the specific gravity value.
        /// </summary>
        [DataMember]
        public VitalObservation SpecificGravityValue { get; set; }

        /// <summary>
        /// Gets or sets the ketone value.
        /// </summary>
        [DataMember]
        public VitalObservation KetoneValue { get; set; }

        /// <summary>
        /// Gets or sets the bilirubin value.
        /// </summary>
        [DataMember]
        public VitalObservation BilirubinValue { get; set; }

        /// <summary>
        /// Gets or sets the nitrate value.
        /// </summary>
        [DataMember]
        public VitalObservation NitrateValue { get; set; }

        /// <summary>
        /// Gets or sets the glucose value.
        /// </summary>
        [DataMember]
        public VitalObservation GlucoseValue { get; set; }

        /// <summary>
        /// Gets or sets the cervix exam.
        /// </summary>
        [DataMember]
        public VitalObservation CervixExam { get; set; }
    }
}
