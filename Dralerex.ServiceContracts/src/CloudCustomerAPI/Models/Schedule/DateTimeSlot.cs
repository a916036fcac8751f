/*
 * Describes one concrete schedule slot: a resource, an appointment type, and start and end times
 * as DateTimeOffset. It checks itself through IValidatableObject. Validate is an iterator, so each
 * rule runs only as the caller enumerates, and it yields one ValidationResult per rule that fails.
 * The slot's facility ID is not checked here; Appointment.Validate checks
 * Slot.InternalMedicalFacilityID for appointments that are not time blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{   
    /// <summary>
    /// Represents a Schedule.TimeSlot object with properties date as DateTimeOffset
    /// </summary>
    public class DateTimeSlot: IValidatableObject
    {
        #region Validation
        /// <summary>
        /// AppointmentType and Resource are dereferenced without a null check. When either is null,
        /// enumeration throws NullReferenceException instead of yielding a result, unless a caller
        /// has already stopped on their [Required] attribute errors.
        /// </summary>
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
			if(string.IsNullOrEmpty(this.AppointmentType.AppointmentTypeID))
				yield return new ValidationResult("AppointmentTypeID is required.", new [] { "AppointmentTypeID" });

			// Start and end are non-nullable, so an unset time equals default(DateTimeOffset), and
			// that value counts as missing.
			if(StartTime == default(DateTimeOffset))
				yield return new ValidationResult("Start is required.", new [] { "StartTime" });

			if(EndTime == default(DateTimeOffset))
				yield return new ValidationResult("End is required.", new [] { "EndTime" });

			// Equal start and end times pass. Only a start later than the end fails: for example,
			// 10:00 to 09:30 yields an error keyed to EndTime.
			if(StartTime > EndTime)
				yield return new ValidationResult("End must be greater than Start.", new [] { "EndTime" });

			if(Resource.ResourceID == null)
				yield return new ValidationResult("ResourceID is required", new [] { "ResourceID" });

        }
        #endregion

        #region Properties

        [ReadOnly(true)] //when exposed via EDI this is to avoid infinite loops
        public string TimeSlotID { get; set; }

        public string InternalMedicalFacilityID { get; set; }

        [Required]     //required
        public Resource Resource { get; set; }

        [Required]     //required
        public AppointmentType AppointmentType { get; set; }

        [Required]
        public DateTimeOffset StartTime { get; set; }

        [Required]
        public DateTimeOffset EndTime { get; set; }
        #endregion

    }
}
