using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
	/// <summary>
	/// Rules beyond the attributes are checked in Validate and apply only to real appointments, not
	/// to blocked-out time.
	/// </summary>
	public class Appointment: IValidatableObject
    {
        #region Validation

		/// <summary>
		/// Time blocks skip both checks, so a block can be saved without a patient or a facility.
		/// </summary>
		public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
			if(!IsTimeBlock)
			{
				// Empty strings fail the same way null does.
				if (string.IsNullOrEmpty(PatientID))
					yield return new ValidationResult("PatientID is required.", new string[] { "PatientID" });

				// Dereferences Slot without a null check, so it expects Slot to be set, as its
				// Required attribute demands.
				if(string.IsNullOrEmpty(Slot.InternalMedicalFacilityID))
					yield return new ValidationResult("InternalMedicalFacilityID is required.", new string[] { "InternalMedicalFacilityID" });
			}
        }

        #endregion

        #region Properties

        /// <summary>
		/// Gets or sets the identifier of the appointment
		/// </summary>
		[ReadOnly(true)] //when exposed via EDI this is to avoid infinite loops
		public string AppointmentID { get; set; }

		/// <summary>
		/// Gets or sets the unique identifier of a customer patient to which the appointment belongs
		/// </summary>
		public string PatientID { get; set; }

		/// <summary>
		/// Identifies the schedule time slot for this appointment
		/// </summary>
        [Required] //required
        public DateTimeSlot Slot { get; set; }

		/// <summary>
		/// Gets or sets the check-in status of the appointment
		/// </summary>
		public AppointmentCheckInStatus? Status { get; set; }

        /// <summary>
        /// Specifies the structured reason(s) a Patient comes in for an Appointment
        /// </summary>
        public VisitReason StructuredVisitReason { get; set; }

		/// <summary>
		/// Gets or sets the Visit Reason
		/// </summary>
		[MaxLength(100)]
        public string FreeTextVisitReason { get; set; }

		/// <summary>
		/// Has no length limit, unlike FreeTextVisitReason and CustomCancelReason.
		/// </summary>
		public string Notes { get; set; }

		/// <summary>
		/// Read-only like AppointmentID; it records the last login that changed the appointment.
		/// </summary>
		[ReadOnly(true)] //when exposed via EDI this is to avoid infinite loops
		public string LastUpdateLoginID { get; set; }

		/// <summary>
		/// Gets or sets the external identifier for the appointment, e.g. a DICOM reference or external schedule reference.
		/// </summary>
		[MaxLength(231)]
		public string ExternalID { get; set; }

		/// <summary>
		/// A plain flag; the class does not link it to the appointment it replaces.
		/// </summary>
		public bool Rescheduled { get; set; }

        public bool IsInWaitList { get; set; }

        /// <summary>
        /// Phone and portal confirmations are tracked apart, and null means not confirmed through
        /// that channel.
        /// </summary>
        public DateTime? PhoneDateConfirmed { get; set; }

        public DateTime? PortalDateConfirmed { get; set; }

        /// <summary>
        /// A non-null value marks the appointment as cancelled; the cancel reason fields describe
        /// why.
        /// </summary>
        public System.DateTimeOffset? DateCancelled { get; set; }

        /// <summary>
        /// Coded reason; CustomCancelReason below carries any free text.
        /// </summary>
        public AppointmentCancelReasonSynonym? CancelReason { get; set; }

        //custom cancel reason
        [MaxLength(300)]
        public string CustomCancelReason { get; set; }

        //"Block out time" on the appointment.
        public bool IsTimeBlock { get; set; }

		#region Manatee Only Properties
		/// <summary>
		/// Grouped under its own region apart from the general appointment properties.
		/// </summary>
		public string ClaimCaseID { get; set; }
        #endregion
        #endregion

    }
}
