namespace Dralerex.ServiceContracts.EMRService.Models
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// The vital observation.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute]
    public class VitalObservation
    {
	    /// <summary>
	    /// Initializes a new instance of the <see cref="VitalObservation"/> class.
	    /// </summary>
	    public VitalObservation()
	    {
		    // Child observations start as an empty list so nested readings can be added directly;
		    // a deserialized instance may still hold null here.
		    this.Observations = new List<VitalObservation>();
	    }

	    /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets the synonym description.
        /// </summary>
        [DataMember]
        public string SynonymDescription { get; set; }

        /// <summary>
        /// Gets or sets the observation id.
        /// </summary>
        [DataMember]
        public string ObservationID { get; set; }

        /// <summary>
        /// Gets or sets the synonym id.
        /// </summary>
        [DataMember]
        public string SynonymID { get; set; }

        /// <summary>
        /// Gets or sets the vital set id.
        /// </summary>
        [DataMember]
        public string VitalSetID { get; set; }

        /// <summary>
        /// Gets or sets the observation result.
        /// </summary>
        [DataMember]
        public string ObservationResult { get; set; }

        /// <summary>
        /// Gets or sets the result date.
        /// </summary>
        [DataMember]
        public DateTime? ResultDate { get; set; }

        /// <summary>
        /// Gets or sets the value synonym id.
        /// </summary>
        [DataMember]
        public string ValueSynonymID { get; set; }

        /// <summary>
        /// Gets or sets the observation state.
        /// </summary>
        [DataMember]
        public int ObservationState { get; set; }

        /// <summary>
        /// Gets or sets the parent id.
        /// </summary>
        [DataMember]
        public int ParentID { get; set; }

        /// <summary>
        /// Gets or sets the parent observation id.
        /// </summary>
        [DataMember]
        public string ParentObservationID { get; set; }

        /// <summary>
        /// Gets or sets the parent synonym id.
        /// </summary>
        [DataMember]
        public string ParentSynonymID { get; set; }

	    /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        [DataMember]
        public string Comment { get; set; }

	    /// <summary>
        /// Gets or sets a value indicating whether is abnormal.
        /// </summary>
        [DataMember]
        public bool IsAbnormal { get; set; }

	    /// <summary>
        /// Gets or sets the vital category.
        /// </summary>
        [DataMember]
        public string VitalCategory { get; set; }

        /// <summary>
        /// Gets or sets the Result Value (as opposed to the Result Date)
        /// </summary>
        [DataMember]
        public string ResultValue { get; set; }

        /// <summary>
        /// Gets or sets the Display Text
        /// </summary>
        [DataMember]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the Display Field Unit
        /// </summary>
        [DataMember]
        public string DisplayFieldUnit { get; set; }

        /// <summary>
        /// Gets or sets the Display Sequence
        /// </summary>
        [DataMember]
        public int DisplaySequence { get; set; }

        /// <summary>
        /// Gets or sets the ObservationDate for non weight vitals
        /// </summary>
        [DataMember]
        public DateTime ObservationDate { get; set; }

        /// <summary>
        /// Gets or sets the observations.
        /// </summary>
        [DataMember]
        public List<VitalObservation> Observations { get; set; }
    }
}
