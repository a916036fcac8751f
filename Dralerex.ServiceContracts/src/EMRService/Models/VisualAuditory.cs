namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// The visual and auditory vitals.
    /// </summary>
	[DataContract]
	[Serializable]
    public class VisualAuditory
    {
        /// <summary>
        /// Gets or sets the observation result date time.
        /// </summary>
        [DataMember]
        public DateTime ObservationResultDateTime { get; set; }

        /// <summary>
        /// Gets or sets the visual correction.
        /// </summary>
        [DataMember]
        public VitalObservation VisualCorrection { get; set; }

        /// <summary>
        /// Gets or sets the glasses.
        /// </summary>
        [DataMember]
        public VitalObservation Glasses { get; set; }

        /// <summary>
        /// Gets or sets the contact lenses.
        /// </summary>
        [DataMember]
        public VitalObservation ContactLenses { get; set; }

        /// <summary>
        /// Gets or sets the visual acuity observation.
        /// </summary>
        [DataMember]
        public List<VisualAcuityObservation> ListOfVisualAcuity { get; set; }

        /// <summary>
        /// Gets or sets the intraocular pressure observation.
        /// </summary>
        [DataMember]
        public List<IntraocularPressureObservation> ListOfIntraocularPressure { get; set; }

        /// <summary>
        /// Gets or sets the decibels.
        /// </summary>
        [DataMember]
        public VitalObservation Decibels { get; set; }

        /// <summary>
        /// Gets or sets the auditory correction.
        /// </summary>
        [DataMember]
        public VitalObservation AuditoryCorrection { get; set; }

        /// <summary>
        /// Gets or sets the left hearing aid.
        /// </summary>
        [DataMember]
        public VitalObservation LeftHearingAid { get; set; }

        /// <summary>
        /// Gets or sets the right hearing aid.
        /// </summary>
        [DataMember]
        public VitalObservation RightHearingAid { get; set; }

        /// <summary>
        /// Gets or sets the left 125 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left125Value { get; set; }

        /// <summary>
        /// Gets or sets the right 125 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right125Value { get; set; }

        /// <summary>
        /// Gets or sets the left 250 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left250Value { get; set; }
        
        /// <summary>
        /// Gets or sets the right 250 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right250Value { get; set; }

        /// <summary>
        /// Gets or sets the left 500 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left500Value { get; set; }

        /// <summary>
        /// Gets or sets the right 500 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right500Value { get; set; }

        /// <summary>
        /// Gets or sets the left 1000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left1000Value { get; set; }

        /// <summary>
        /// Gets or sets the right 1000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right1000Value { get; set; }

        /// <summary>
        /// Gets or sets the left 2000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left2000Value { get; set; }

        /// <summary>
        /// Gets or sets the right 2000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right2000Value { get; set; }

        /// <summary>
        /// Gets or sets the left 3000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left3000Value { get; set; }

        /// <summary>
        /// Gets or sets the right 3000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right3000Value { get; set; }

        /// <summary>
        /// Gets or sets the left 4000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left4000Value { get; set; }

        /// <summary>
        /// Gets or sets the right 4000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right4000Value { get; set; }

        /// <summary>
        /// Gets or sets the left 5000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left5000Value { get; set; }

        /// <summary>
        /// Gets or sets the right 5000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right5000Value { get; set; }

        /// <summary>
        /// Gets or sets the left 6000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left6000Value { get; set; }

        /// <summary>
        /// Gets or sets the right 6000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right6000Value { get; set; }

        /// <summary>
        /// Gets or sets the left 8000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Left8000Value { get; set; }

        /// <summary>
        /// Gets or sets the right 8000 value.
        /// </summary>
        [DataMember]
        public VitalObservation Right8000Value { get; set; }

        /// <summary>
        /// Gets or sets the tympanogram.
        /// </summary>
        [DataMember]
        public VitalObservation Tympanogram { get; set; }

        /// <summary>
        /// Gets or sets the tympanogram left value.
        /// </summary>
        [DataMember]
        public VitalObservation TympanogramLeftValue { get; set; }

        /// <summary>
        /// Gets or sets the tympanogram right value.
        /// </summary>
        [DataMember]
        public VitalObservation TympanogramRightValue { get; set; }
    }
}
