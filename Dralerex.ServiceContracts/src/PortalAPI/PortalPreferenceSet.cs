/*
 * Portal-facing copy of one portal preference entry that converts to and from the master
 * PortalPreferences model. The copying constructor drops CustomerID. ToMasterPortalPreferenceSet
 * supplies it again from its argument, so the customer on the way back comes from the caller, not
 * from the source entry.
 */
using Dralerex.ServiceContracts.MasterPatientService.Enums;

namespace Dralerex.ServiceContracts.PortalAPI
{
    public class PortalPreferenceSet
    {
        public PortalPreferenceSet()
        {
        }

        /// <summary>
        /// masterPreferenceSet must not be null; it is dereferenced directly.
        /// </summary>
        public PortalPreferenceSet(MasterPatientService.Models.PortalPreferences masterPreferenceSet)
        {
            FacilityId = masterPreferenceSet.FacilityID;
            PortalStatus = masterPreferenceSet.PortalStatus;
            ScheduleMessageType = masterPreferenceSet.ScheduleMessageType;
            IsMessagingEnabled = masterPreferenceSet.IsMessagingEnabled;
            IsNoShow = masterPreferenceSet.IsNoShow;
        }

        public string FacilityId { get; set; }
        public PortalStatus PortalStatus { get; set; }
        public ScheduleMessageType ScheduleMessageType { get; set; }
        public bool IsMessagingEnabled { get; set; }
        public bool IsNoShow { get; set; }

        /// <summary>
        /// Internal, so only code in this assembly can call it. PortalUserCreationRequest passes
        /// its own CustomerId, so entries that came from customers 5 and 7 both come back with that
        /// one value.
        /// </summary>
        internal MasterPatientService.Models.PortalPreferences ToMasterPortalPreferenceSet(int customerId)
        {
            return new MasterPatientService.Models.PortalPreferences
            {
                CustomerID = customerId,
                FacilityID = FacilityId,
                PortalStatus = PortalStatus,
                ScheduleMessageType = ScheduleMessageType,
                IsMessagingEnabled = IsMessagingEnabled,
                IsNoShow = IsNoShow
            };
        }
    }
}
