using System.ComponentModel.DataAnnotations;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
	/// <summary>
	/// Represents a search request for the appointment slots collection settings.
	/// </summary>
	public class DateTimeSlotSearchRequest: DateSlotSearchRequest
    {
        /// <summary>
        /// Number of records to return per page
        /// </summary>
        public int? PageSize { get; set; }

        /// <summary>
        /// Starts the scan of records to return at the indicated index.
        /// </summary>
        public int? StartIndex { get; set; }

        /// <summary>
        /// If set to True, search results will be those used by portal only.  This will set the SlotType to Booking
        /// </summary>
        public bool? PortalOnly { get; set; }

        /// <summary>
        /// Nullable so that leaving it unset is distinct from asking for a particular length; a
        /// byte caps any requested duration at 255 minutes.
        /// </summary>
        public byte? SlotDurationInMinutes { get; set; }

        /// <summary>
        /// A null list and an empty list are both possible here.
        /// </summary>
        public System.Collections.Generic.IList<string> AppointmentTypeIDs { get; set; }
	}
}
