/*
 * Describes a slot tied to a day of the week. It pairs a resource and an appointment type with
 * start and end times held as DateTime and marked TimeOnly. Unlike DateTimeSlot, it has no
 * Validate method, so nothing here checks that the start comes before the end.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
	public class TimeSlot
	{
        [ReadOnly(true)] //when exposed via EDI this is to avoid infinite loops
        public string TimeSlotID { get; set; }

        public string InternalMedicalFacilityID { get; set; }

        [Required]
        public Resource Resource { get; set; }

        [Required]
        public AppointmentType AppointmentType { get; set; }

        [Required, TimeOnly]
        public DateTime StartTime { get; set; }

        [Required, TimeOnly]
        public DateTime EndTime { get; set; }

        /// <summary>
        /// [Required] on a non-nullable enum always passes, because an unset value is still Sunday,
        /// the zero member of System.DayOfWeek.
        /// </summary>
        [Required]
        public System.DayOfWeek DayOfWeek { get; set; }

	}
}
