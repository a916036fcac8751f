namespace Dralerex.ServiceContracts.EMRService.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    /// <summary>
    /// A mapping of status and result flags to the messages that get displayed on the front end.
    /// </summary>
    [DataContract]
    [Serializable]
    public class HL7StatusAndFlagDescriptions
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HL7StatusAndFlagDescriptions"/> class.
        /// </summary>
        /// <param name="flags"></param>
        /// <param name="orderStatus"></param>
        /// <param name="observationStatus"></param>
        public HL7StatusAndFlagDescriptions(Dictionary<string, string> flags, Dictionary<string, string> orderStatus, Dictionary<string, string> observationStatus)
        {
            // The dictionaries are stored as passed, not copied, so later changes by the caller
            // show through and null arguments leave null properties.
            this.AbnormalFlags = flags;
            this.OrderStatus = orderStatus;
            this.ObservationStatus = observationStatus;
        }

        /// <summary>
        /// Gets or sets the mapping of the abnormal flags in the Vital results from the lab system to human readable messages.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> AbnormalFlags { get; set; }

        /// <summary>
        /// Gets or sets TheOrderStatus of vitals sent from the lab system.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> OrderStatus { get; set; }

        /// <summary>
        /// Gets or sets the ObservationStatus of vitals from the lab system.
        /// </summary>
        [DataMember]
        public Dictionary<string, string> ObservationStatus { get; set; }
    }
}
