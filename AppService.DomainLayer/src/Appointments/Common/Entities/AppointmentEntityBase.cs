/*
 * Base appointment entity that re-checks business rules whenever a key property is assigned, plus
 * metadata that declares field validation for any subclass. The Calendar, ScheduleType,
 * StartDateTime and EndDateTime setters store the value and then call evaluation methods that add
 * or clear named rule violations on the DomainEntity base, so the rule state follows the latest
 * assignments. EvaluateTemplateDaySlotsInCalendarBlockedTime is called from outside with candidate
 * template slots and uses the shared Facade to decide whether overlapping slots stop the booking.
 * AppointmentEntityBaseModelMetadata registers required-field rules, some fixed and some read from
 * a required-fields repository.
 */
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Common;
using AppService.DomainLayer.Appointments.Common.Interfaces;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.DomainLayer.Common.Values;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.Frameworks.DomainModels.DomainModels.Rules;
using AppService.Frameworks.Validation.ModelMetadata;
using AppService.Frameworks.Validation.Repositories;
using AppService.Frameworks.Validation.ValidationRules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AppService.DomainLayer.Appointments.Common.Entities
{
	public abstract class AppointmentEntityBase : DomainEntity
	{
		/// <summary>
		/// Set by the constructor and read by EvaluateTemplateDaySlotsInCalendarBlockedTime to ask
		/// whether overbooking is allowed, so it must not be null when that method runs.
		/// </summary>
		protected readonly IAppointmentFacade Facade;

		private AppService.Core.Models.Appointments.ScheduleTypes _scheduleType;
		private DateTime _startDateTime;
		private DateTime _endDateTime;
		private CalendarValue _calendar;

		#region Constructors

		protected AppointmentEntityBase(IAppointmentFacade facade)
		{
			Facade = facade;
		}

		protected AppointmentEntityBase(Guid appointmentId, IAppointmentFacade facade)
			: base(appointmentId)
		{
			Facade = facade;
		}

		#endregion

		#region Properties

		/// <summary>
		/// The rules the entity broke when it was loaded; null until it is checked.
		/// </summary>
		public IEnumerable<IDomainRuleResult> InitialRuleViolations { get; set; }

		/// <summary>
		/// Null when InitialRuleViolations is null, false when it is empty or every result is
		/// valid, and true when any result is invalid.
		/// </summary>
		public bool? HasInitialRuleViolations => InitialRuleViolations?.Any(x => !x.IsValid);

		// General

		public AppointmentStatusValue AppointmentStatus { get; set; }
		public CalendarValue Calendar
		{
			get { return _calendar; }
			set
			{
				_calendar = value;
				// Re-evaluated on every assignment; a null calendar passes the inactive-calendar
				// rule.
				EvaluateCalendarIsActive();
			}
		}
		public PhoneNumberValue PhoneNumber { get; set; }
		public AppService.Core.Models.Appointments.ScheduleTypes ScheduleType
		{
			get { return _scheduleType; }
			set
			{
				_scheduleType = value;
				// Runs the subclass check and then the appointment-type hook, so both see the new
				// value.
				EvaluateScheduleTypeIsCompatible();
				EvaluateAppointmentTypeCompatibleWithScheduleType();
			}
		}
		public virtual DateTime StartDateTime
		{
			get { return _startDateTime; }
			set
			{
				_startDateTime = value;
				// Start and end setters share one check, so assigning StartDateTime first compares
				// it with a still-default EndDateTime and records the violation; assigning a later
				// EndDateTime afterwards clears it.
				EvaluateEndDateGreaterThanStartDate();
			}
		}
		public DateTime EndDateTime
		{
			get { return _endDateTime; }
			set
			{
				_endDateTime = value;
				EvaluateEndDateGreaterThanStartDate();
			}
		}
		public string Reason { get; set; }
		public bool? IsCompleted { get; set; }
		public string Notes { get; set; }

		// Business Properties

		public bool TriggerOverride
		{
			// AppointmentStatus is read only when State is New, so a new entity needs a status set
			// before this is read.
			get { return (State == EntityState.New && !AppointmentStatus.IsCanceledStatus); }
		}
		public bool CallConfirmStatusIsNull
		{
			// True when there is no phone number or the schedule type is blocked time, appointment
			// slot or appointment hold.
			get { return (PhoneNumber == null || ScheduleType == ScheduleTypes.BlockedTime || ScheduleType == ScheduleTypes.AppointmentSlot || ScheduleType == ScheduleTypes.AppointmentHold); }
		}

		public BlockedSlotBehavior HandleBlockedSlot { get; set; }
		/// <summary>
		/// Holds the full list passed to EvaluateTemplateDaySlotsInCalendarBlockedTime, before any
		/// overlap or type filtering.
		/// </summary>
		public IEnumerable<CalendarTemplateDaySlotValue> AllocatedBlockedSlots { get; private set; }

		public FinancialCenterValue FinancialCenter { get; set; }

		#endregion

		#region Domain Behaviors

		/// <summary>
		/// Called from the ScheduleType setter; each subclass records or clears its own violation
		/// here.
		/// </summary>
		protected abstract void EvaluateScheduleTypeIsCompatible();

		private void EvaluateEndDateGreaterThanStartDate()
		{
			// Strictly greater, so equal start and end times count as a violation.
			AddOrRemoveRuleViolation(EndDateTime > StartDateTime, "End Date must be greater than Start Date");
		}

		private void EvaluateCalendarIsActive()
		{
			AddOrRemoveRuleViolation(Calendar == null || !Calendar.Inactive, "This appointment cannot be scheduled on an inactive calendar.");
		}

		/// <summary>
		/// Records or clears the "Template Day Slot In Blocked Time" violation. Overlapping slots
		/// of the appointment's own type are ignored; any remaining overlap raises the violation
		/// when overbooking is disallowed or a slot is blocking, and also when it could be
		/// overridden but HandleBlockedSlot is None.
		/// </summary>
		public void EvaluateTemplateDaySlotsInCalendarBlockedTime(IEnumerable<CalendarTemplateDaySlotValue> slots, AppointmentTypeValue appointmentType)
		{
			// Materialized once so AllocatedBlockedSlots and the filters below don't re-run the
			// caller's sequence.
			slots = slots.ToList();

			AllocatedBlockedSlots = slots;

			var sb = new StringBuilder();
			sb.Append("The time you've chosen for this appointment conflicts with the following allocated/blocked slots.")
				.AppendLine();

			// calc UTC as part of comparison
			var adjStartDate = (Calendar?.AdjustToCalendarTimeZone(StartDateTime) ?? StartDateTime).ToUniversalTime();
			var adjEndDate = (Calendar?.AdjustToCalendarTimeZone(EndDateTime) ?? EndDateTime).ToUniversalTime();
			// Half-open overlap test: an appointment from 9:00 to 9:30 and a slot from 9:30 to
			// 10:00 give 9:00 < 10:00 true but 9:30 < 9:30 false, so intervals that only touch
			// don't conflict. Appointment times are shifted to the calendar's zone first when a
			// calendar is set.
			slots = slots.Where(e => adjStartDate < e.EndDateTime.ToUniversalTime() && e.StartDateTime.ToUniversalTime() < adjEndDate);

			// Slots of the appointment's own type don't conflict. Remaining slots that share a
			// start time are combined into one entry, preferring a blocking slot.
			var combinedBlockedSlots = slots
				.Where(e => appointmentType == null || e.AppointmentTypeId != appointmentType.Id)
				.GroupBy(e => e.StartDateTime)
				.Select(e => e.OrderByDescending(s => s.IsBlocking).First())
				.ToList();

			// Starts from the facade's permission and is switched off by any blocking slot in the
			// loop; two 10:00 slots, one blocking, collapse to one blocking entry and make this
			// false.
			var canOverbookBookedSlots = Facade.IsAllowedOverbook();

			foreach(var b in combinedBlockedSlots)
			{
				// Each entry reads like "(Blocking TypeName 10:00 AM)", with the time formatted by
				// the current culture.
				sb.AppendFormat("({0}{1} {2})", (b.IsBlocking ? "Blocking " : ""), b.AppointmentTypeName, b.StartDateTime.ToShortTimeString());
				sb.AppendLine();

				canOverbookBookedSlots &= !b.IsBlocking;
			}

			// True when any conflicting slot remains, whether blocking or not.
			var hasBlockingBlocks = combinedBlockedSlots.Any();

			// Checked first, so a conflict that can't be overridden is reported whatever
			// HandleBlockedSlot says.
			if (hasBlockingBlocks && !canOverbookBookedSlots)
			{
				sb.AppendLine().AppendLine(@"One of the blocked slots cannot be overridden, so this appointment cannot be booked");
				AddRuleViolation("Template Day Slot In Blocked Time", sb.ToString());
			}
			else if (hasBlockingBlocks && HandleBlockedSlot == BlockedSlotBehavior.None)
			{
				sb.AppendLine().AppendLine(@"The blocked slots can be overridden.");
				AddRuleViolation("Template Day Slot In Blocked Time", sb.ToString());
			}
			else
			{
				// Reached with no conflict, or with overridable conflicts and a HandleBlockedSlot
				// other than None; the message built above is discarded.
				RemoveRuleViolation("Template Day Slot In Blocked Time");
			}
		}

		/// <summary>
		/// Empty hook run after every ScheduleType assignment; subclasses override it to add their
		/// own check.
		/// </summary>
		protected virtual void EvaluateAppointmentTypeCompatibleWithScheduleType()
		{

		}
		#endregion
	}

	/// <summary>
	/// Constant rules are fixed; dynamic ones take their IsRequired flag from the required-fields
	/// repository for the Appointment form.
	/// </summary>
	public abstract class AppointmentEntityBaseModelMetadata<T> : ModelMetadata<T>
		where T : AppointmentEntityBase
	{
		protected AppointmentEntityBaseModelMetadata(IRequiredFieldsRepository requiredFieldsRepository, Lazy<IModelMetadataRepository> modelMetadataRepository)
			: base(requiredFieldsRepository, modelMetadataRepository)
		{

		}

		protected override void LoadConstantFields()
		{
			AddRule(e => e.StartDateTime).Config(new DateTimeFieldRuleSettings() { IsRequired = true });
			AddRule(e => e.EndDateTime).Config(new DateTimeFieldRuleSettings() { IsRequired = true });
			AddEnumRule(e => e.ScheduleType).Config(new EnumFieldRuleSettings() { IsRequired = true });
			AddEnumRule(e => e.HandleBlockedSlot).Config(new EnumFieldRuleSettings() { IsRequired = false });
			AddRule(e => e.FinancialCenter).Config(new ObjectFieldRuleSettings() { IsRequired = true });
			// The second lambda tests that FinancialCenter is present, the condition for this
			// nested Id rule; Calendar, AppointmentStatus and PhoneNumber use the same pairing
			// below.
			AddRule(e => e.FinancialCenter.Id, e => e.FinancialCenter != null).Config(new GuidFieldRuleSettings() { IsRequired = true });
		}

		protected override void LoadDynamicFields(IRequiredFieldsRepository requiredFieldsRepository)
		{
			// Calendar and its Id read the same CalendarUid entry, so both are required or
			// optional together; the third argument is true for calendar and status and false for
			// phone, reason and notes.
			AddRule(e => e.Calendar).Config(new ObjectFieldRuleSettings()
			{
				IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "CalendarUid", true)
			});

			AddRule(e => e.Calendar.Id, e => e.Calendar != null).Config(new GuidFieldRuleSettings()
			{
				IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "CalendarUid", true)
			});

			AddRule(e => e.AppointmentStatus).Config(new ObjectFieldRuleSettings()
			{
				IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "AppointmentStatusUid", true)
			});

			AddRule(e => e.AppointmentStatus.Id, e => e.AppointmentStatus != null).Config(new GuidFieldRuleSettings()
			{
				IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "AppointmentStatusUid", true)
			});

			AddRule(e => e.PhoneNumber).Config(new ObjectFieldRuleSettings()
			{
				IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "Phone", false)
			});

			// The phone object, its type and its number all follow the single Phone entry.
			AddRule(e => e.PhoneNumber.PhoneTypeId, e => e.PhoneNumber != null).Config(new GuidFieldRuleSettings() { IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "Phone", false) });
			AddRule(e => e.PhoneNumber.PhoneNumber, e => e.PhoneNumber != null).Config(new StringFieldRuleSettings()
			{
				IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "Phone", false)
			});

			AddRule(e => e.Reason).Config(new StringFieldRuleSettings()
			{
				IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "Reason", false)
			});

			AddRule(e => e.Notes).Config(new StringFieldRuleSettings()
			{
				IsRequired = requiredFieldsRepository.GetRequiredField(RequiredFieldForm.Appointment, "Notes", false)
			});
		}
	}
}
