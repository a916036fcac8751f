using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    /// <summary>
    ///  Calender class holds Date and its availabiltiy.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Calender
    {
        /// <summary>
        /// Gets or sets List of Dates which has availability.
        /// </summary>
        [DataMember]
        public List<int> AvailableDates { get; set; }
        /// <summary>
        /// Gets or sets List of Dates which does not have availability.
        /// </summary>
        [DataMember]
        public List<int> UnAvailableDates { get; set; }
    }
}
