namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// The visual acuity observation.
    /// </summary>
	[DataContract]
	[Serializable]
    public class VisualAcuityObservation
    {
        /// <summary>
        /// Gets or sets the visual acuity.
        /// </summary>
        [DataMember]
        public VitalObservation VisualAcuity { get; set; }

        /// <summary>
        /// Gets or sets the visual acuity OD left eye value.
        /// </summary>
        [DataMember]
        public VitalObservation VisualAcuityODLeftEyeValue { get; set; }

        /// <summary>
        /// Gets or sets the visual acuity os right eye value.
        /// </summary>
        [DataMember]
        public VitalObservation VisualAcuityOSRightEyeValue { get; set; }

        /// <summary>
        /// Gets or sets the visual acuity test method value.
        /// </summary>
        [DataMember]
        public VitalObservation VisualAcuityTestMethodValue { get; set; }
    }
}
