namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Text;

	/// <summary>
	/// The vitals pulse.
	/// </summary>
	[DataContract]
	[Serializable]
    public class VitalPulse
    {
        /// <summary>
        /// Gets or sets the pulse.
        /// </summary>
        [DataMember]
        public VitalObservation Pulse { get; set; }

        /// <summary>
        /// Gets or sets the regularity.
        /// </summary>
        [DataMember]
        public VitalObservation PulseRegularityValue { get; set; }

        /// <summary>
        /// Gets or sets the site taken.
        /// </summary>
        [DataMember]
        public VitalObservation PulseSiteTakenValue { get; set; }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        [DataMember]
        public VitalObservation PulsePositionValue { get; set; }

        /// <summary>
        /// The get super script.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetSuperScript()
        {
            // Pulse must be set or reading its comment throws; the detail text comes first and the
            // comment is appended after " - ".
            var superScript = this.GetAdditionalInfo();

            if (!string.IsNullOrEmpty(this.Pulse.Comment))
            {
                if (string.IsNullOrEmpty(superScript))
                    superScript = this.Pulse.Comment;
                else
                    superScript = $"{superScript} - {this.Pulse.Comment}";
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
            var stringBuilder = new StringBuilder();

            // The order is site, position and then regularity, which differs from the order the
            // properties are declared in.
            if (this.PulseSiteTakenValue != null)
            {
                // A present observation with a null result still adds a comma, giving for example
                // "Radial,,Regular".
                stringBuilder.Append(this.PulseSiteTakenValue.ObservationResult);
                stringBuilder.Append(",");
            }

            if (this.PulsePositionValue != null)
            {
                stringBuilder.Append(this.PulsePositionValue.ObservationResult);
                stringBuilder.Append(",");
            }

            if (this.PulseRegularityValue != null)
            {
                stringBuilder.Append(this.PulseRegularityValue.ObservationResult);
                stringBuilder.Append(",");
            }

            // The trailing comma from the last appended value is removed; with no details the
            // result is an empty string.
            if (stringBuilder.Length > 0)
                observationString = stringBuilder.Remove(stringBuilder.Length - 1, 1).ToString();

            return observationString;
        }

    }
}
