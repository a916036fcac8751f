namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

	/// <summary>
	/// A collection of vital results from the lab system or direct entry.
	/// </summary>
	[DataContract]
	[Serializable]
    public class VitalResults
    {
        /// <summary>
        /// Gets or sets TheListOfVitalSets.
        /// </summary>
        [DataMember]
        public List<VitalSet> VitalSets { get; set; }

        /// <summary>
        /// Gets or sets The user's temperature preference.
        /// </summary>
        [DataMember]
        public string TemperaturePreference { get; set; }

        /// <summary>
        /// Gets or sets TheUser's Weight preference.
        /// </summary>
        [DataMember]
        public string WeightPreference { get; set; }

        /// <summary>
        /// Gets or sets The user's Height/Waist  preference.
        /// </summary>
        [DataMember]
        public string HeightWaistPreference { get; set; }

        /// <summary>
        /// Gets or sets The user's Head/Circumference preference.
        /// </summary>
        [DataMember]
        public string HeadCircumferencePreference { get; set; }
    }
}
