namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.Text;

    /// <summary>
    /// The temperature vitals.
    /// </summary>
    [DataContract]
    [Serializable]
    public class TemperatureVitals
    {
        /// <summary>
        /// Gets or sets the temperature.
        /// </summary>
        [DataMember]
        public VitalObservation Temperature { get; set; }

        /// <summary>
        /// Gets or sets the site taken.
        /// </summary>
        [DataMember]
        public VitalObservation TempSiteTakenValue { get; set; }

        /// <summary>
        /// Gets the super script.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetSuperScript()
        {
            // Temperature must be non-null or this throws when its comment is read.
            var superScript = this.GetAdditionalInfo();

            if (!string.IsNullOrEmpty(this.Temperature.Comment))
            {
                // A superscript from GetAdditionalInfo is never empty once a site is set, since
                // AppendLine always adds a line break even for a null result.
                if (string.IsNullOrEmpty(superScript))
                    superScript = this.Temperature.Comment;
                else 
                    superScript = $"{superScript} - {this.Temperature.Comment}";
            }

            return superScript;
        }

        /// <summary>
        /// Gets the additional info.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetAdditionalInfo()
        {
            var stringBuilder = new StringBuilder();

            if (this.TempSiteTakenValue != null)
            {
                // AppendLine leaves a trailing line break, so the combined text becomes for
                // example "Oral\r\n - febrile" on Windows, unlike the comma-joined text in the
                // other vitals.
                stringBuilder.AppendLine(this.TempSiteTakenValue.ObservationResult);
            }

            return stringBuilder.ToString();
        }
    }
}
