/*
 * Stores one preference entry keyed by application name, category and login ID. The values are
 * held as a single string that this type never splits or parses.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class UserPreference
    {
        [DataMember]
        public string PreferenceApplicationName { get; set; }

        [DataMember]
        public string PreferenceCategory { get; set; }

        [DataMember]
        public string LoginID { get; set; }

        [DataMember]
        public string PreferenceStringList { get; set; }
    }
}
