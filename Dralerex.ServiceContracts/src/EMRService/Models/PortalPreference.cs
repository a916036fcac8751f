/*
 * Bundles a portal's preference objects into one data contract: layout, messages, layout image,
 * appointments and facility settings, plus lists of designated staff and message access entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Dralerex.ServiceContracts.EMRService.Models.Preference;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class PortalPreference
    {
        [DataMember]
        public LayoutPreference LayoutPreference { get; set; }

        [DataMember]
        public MessagePreference MessagePreference { get; set; }

        [DataMember]
        public PortalLayoutImage PortalLayoutImage { get; set; }

        [DataMember]
        public AppointmentPreference AppointmentPreference { get; set; }

        /// <summary>
        /// These two members keep lower-case names. A DataMember without a Name serializes under
        /// the member name as written, so renaming either one changes the contract.
        /// </summary>
        [DataMember]
        public IList<DesignatedStaff> designatedStaffs { get; set; }

        [DataMember]
        public IList<MessageAccess> messageAccess { get; set; }

        [DataMember]
        public FacilityPreferences FacilityPreferences { get; set; }
    }
}
