namespace Dralerex.ServiceContracts.EMRService.Models
{
    #region

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Text;

    #endregion

    /// <summary>
    /// The blood pressure.
    /// </summary>
	[DataContract]
	[Serializable]
    public class BloodPressure
    {
        /// <summary>
        /// Gets or sets BP.
        /// </summary>
        [DataMember]
        public VitalObservation BP { get; set; }
                /// <summary>
        /// Gets or sets the systolic.
        /// </summary>
        [DataMember]
        public VitalObservation Systolic { get; set; }
        /// <summary>
        /// Gets or sets the diastolic.
        /// </summary>
        [DataMember]
        public VitalObservation Diastolic { get; set; }
        /// <summary>
        /// Gets or sets the site taken.
        /// </summary>
        [DataMember]
        public VitalObservation BPSiteTakenValue { get; set; }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        [DataMember]
        public VitalObservation BPPositionValue { get; set; }

        /// <summary>
        /// Gets or sets the cuff.
        /// </summary>
		[DataMember]
        public VitalObservation BPCuffSizeValue { get; set; }

        /// <summary>
        /// The get super script.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetSuperScript()
        {
            // The comment is appended after the site, position and cuff text, so the display reads
            // details first and then the note.
            var superScript = this.GetAdditionalInfo();

            // BP must be set before this is called; a null BP throws here even when the other
            // fields are present.
            if (!string.IsNullOrEmpty(this.BP.Comment))
            {
                // The " - " separator is only used when both parts are non-empty, e.g. "Left
                // arm,Sitting - repeat" or just "repeat".
                if (string.IsNullOrEmpty(superScript))
                    superScript = this.BP.Comment;
                else
                    superScript = $"{superScript} - {this.BP.Comment}";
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

            // Only non-null observations contribute; a present observation with a null result
            // still adds a bare comma, e.g. "Left arm,,Large".
            if (this.BPSiteTakenValue != null)
            {
                stringBuilder.Append(this.BPSiteTakenValue.ObservationResult);
                stringBuilder.Append(",");
            }

            if (this.BPPositionValue != null)
            {
                stringBuilder.Append(this.BPPositionValue.ObservationResult);
                stringBuilder.Append(",");
            }

            if (this.BPCuffSizeValue != null)
            {
                stringBuilder.Append(this.BPCuffSizeValue.ObservationResult);
                stringBuilder.Append(",");
            }
            
            // Every appended value is followed by a comma, so the last character is always a
            // trailing comma and is removed; with nothing appended the result is an empty string.
            if (stringBuilder.Length > 0)
                observationString = stringBuilder.Remove(stringBuilder.Length - 1, 1).ToString();

            return observationString;
        }
    }
}
