namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

	/// <summary>
	/// The o 2 sat vitals.
	/// </summary>
	[Serializable]
	[DataContract]
    public class O2SatVitals
    {
        /// <summary>
        /// Gets or sets the oxygen.
        /// </summary>
        [DataMember]
        public VitalObservation Oxygen { get; set; }

        /// <summary>
        /// Gets or sets the FIO 2 value.
        /// </summary>
        [DataMember]
        public VitalObservation FiO2Value { get; set; }

        /// <summary>
        /// The get super script.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetSuperScript()
        {
            var superScript = this.GetAdditionalInfo();

            // Oxygen may be null; FiO2 alone then produces the superscript
            // without a comment.
            if (!string.IsNullOrEmpty(this.Oxygen?.Comment))
            {
                // The FiO2 text comes first and the comment follows after " - ", e.g. "21% - on
                // room air".
                if (!string.IsNullOrEmpty(superScript))
                    superScript = $"{superScript} - {this.Oxygen.Comment}";
                else
                    superScript = this.Oxygen.Comment;
            }

            return superScript;
        }

        /// <summary>
        /// The get additional info.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetAdditionalInfo()
        {
            var observationString = string.Empty;

            // Unlike the other vitals, an empty FiO2 result is skipped, so the result is either
            // the FiO2 value or an empty string.
            if (this.FiO2Value != null && !string.IsNullOrEmpty(this.FiO2Value.ObservationResult))
                observationString = this.FiO2Value.ObservationResult;
            return observationString;
        }
    }
}
