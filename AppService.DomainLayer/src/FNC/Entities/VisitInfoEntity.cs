/*
 * Domain entity describing a visit's providers, site, account, case, type, conditions and access
 * list. Most properties can be set freely. Appointment, Patient and ClinicalNoteType can be
 * changed only while the entity's State is Existing, and PatientCase can be set only once. The
 * three-value constructor writes those backing fields directly, which is how
 * VisitInfoEntityFactory fills them whatever the State.
 */
using System;
using AppService.Core.Models.Lists;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.FNC.Entities
{
	public class VisitInfoEntity : DomainEntity
	{
		private PatientValue _patient;
		private AppointmentValue _appointment;
		private ClinicalNoteTypeValue _clinicalNoteType;
		private CommonPatientCaseValue _patientCase;

		public VisitInfoEntity() { }

		public VisitInfoEntity(Guid visitId) : base(visitId) { }

		public VisitInfoEntity(Guid visitId, ClinicalNoteTypeValue clinicalNoteType, AppointmentValue appointment, PatientValue patient) : base(visitId)
		{
			_clinicalNoteType = clinicalNoteType;
			_appointment = appointment;
			_patient = patient;
		}

		public CommonProviderValue BillingProvider { get; set; }

		public CommonProviderValue SupervisingProvider { get; set; }

		public CommonProviderValue RenderingProvider { get; set; }

		public DateTime VisitDate { get; set; }

		public ClinicalNoteTypeValue ClinicalNoteType
		{
			get => _clinicalNoteType;
			set
			{
				// In any other State the assignment is silently dropped and the earlier value
				// stays; the caller gets no error.
				if (State != EntityState.Existing) return;

				_clinicalNoteType = value;
			}
		}

		public CommonServiceSiteValue ServiceSite { get; set; }

		public CommonFinancialCenterValue FinancialCenter { get; set; }

		public CommonProviderValue ReferredByProvider { get; set; }

		public DateTime? ReferringDate { get; set; }

		public bool? SavedByBillingProvider { get; set; }

		public bool? SavedByRenderingProvider { get; set; }

		public AppointmentValue Appointment
		{
			get => _appointment;
			set
			{
				if (State != EntityState.Existing) return;

				_appointment = value;
			}
		}

		public AccountValue Account { get; set; }

		public PatientValue Patient
		{
			get => _patient;
			set
			{
				if (State != EntityState.Existing) return;

				_patient = value;
			}
		}

		public CommonPatientCaseValue PatientCase
		{
			get => _patientCase;
			set
			{
				// Write-once: the first non-null value sticks, and any later assignment, including
				// null, is ignored. Assigning null while the field is still empty leaves it open.
				if (_patientCase == null)
					_patientCase = value;
			}
		}

		public VisitTypeValue VisitType { get; set; }

		public DomainEntityCollection<ConditionValue> PatientConditions { get; set; }

		public string HistorianName { get; set; }

		public HistorianValue Historian { get; set; }

		public string AuthorizationCode { get; set; }

		public string ReasonForVisitType { get; set; }

		public DateTime? DefaultStartTime { get; set; }
		public DateTime? DefaultEndTime { get; set; }

		/// <summary>
		/// Holds UserGroupUserDto entries that VisitInfoEntityFactory builds from the visit's
		/// VisitAccess records.
		/// </summary>
		public DomainEntityCollection<UserGroupUserDto> VisitNoteAccess { get; set; }

	}
}
