namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;

	/// <summary>
	/// model
	/// </summary>
	[DataContract]
	[Serializable]
    public class VitalObservationDetail
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VitalObservationDetail"/> class.
        /// </summary>
        public VitalObservationDetail()
        {
            // An empty list lets callers add observations without a null check.
            this.Observations = new List<VitalObservation>();
            // new DateTime() is DateTime.MinValue, which stands for a date that has not been
            // assigned yet.
            this.ObservationDate = new DateTime();
        }

        /// <summary>
        /// Gets or sets the observations.
        /// </summary>
        [DataMember]
        public List<VitalObservation> Observations { get; set; }

        /// <summary>
        /// Gets or sets the observation date.
        /// </summary>
        [DataMember]
        public DateTime ObservationDate { get; set; }

    }

}
