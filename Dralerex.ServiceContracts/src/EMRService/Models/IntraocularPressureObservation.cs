namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// The intraocular pressure observation.
    /// </summary>
	[DataContract]
	[Serializable]
    public class IntraocularPressureObservation
    {
        /// <summary>
        /// Gets or sets the intraocular pressure.
        /// </summary>
        [DataMember]
        public VitalObservation IntraocularPressure { get; set; }

        /// <summary>
        /// Gets or sets the intraocular pressure OD left eye value.
        /// </summary>
        [DataMember]
        public VitalObservation IntraocularPressureODLeftEyeValue { get; set; }

        /// <summary>
        /// Gets or sets the intraocular pressure os right eye value.
        /// </summary>
        [DataMember]
        public VitalObservation IntraocularPressureOSRightEyeValue { get; set; }

        /// <summary>
        /// Gets or sets the intraocular pressure test method value.
        /// </summary>
        [DataMember]
        public VitalObservation IntraocularPressureTestMethodValue { get; set; }
    }
}
