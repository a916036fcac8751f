/*
 * Command carrying the editable fields of a visit, named to match VisitInfoEntity property for
 * property. A Guid passed to the second constructor becomes the CommandBase transaction id.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.FNC.Values;
using AppService.Frameworks.DomainModels.Commands;

namespace AppService.DomainLayer.FNC.Commands
{
	public class SaveVisitInfoCommand : CommandBase
	{
		public SaveVisitInfoCommand()
		{
		}

		public SaveVisitInfoCommand(Guid transactionId) : base(transactionId)
		{
		}

		public Guid? Id { get; set; }

		public CommonProviderValue BillingProvider { get; set; }

		public CommonProviderValue SupervisingProvider { get; set; }

		public CommonProviderValue RenderingProvider { get; set; }

		public DateTime VisitDate { get; set; }

		public CommonServiceSiteValue ServiceSite { get; set; }

		public CommonFinancialCenterValue FinancialCenter { get; set; }

		public CommonProviderValue ReferredByProvider { get; set; }

		public DateTime? ReferringDate { get; set; }

		public AccountValue Account { get; set; }

		public CommonPatientCaseValue PatientCase { get; set; }

		public VisitTypeValue VisitType { get; set; }

		/// <summary>
		/// This is a plain sequence, but VisitInfoEntity holds conditions in a
		/// DomainEntityCollection, so the values must be wrapped when they are copied across.
		/// </summary>
		public IEnumerable<ConditionValue> PatientConditions { get; set; }

		public string HistorianName { get; set; }

		public HistorianValue Historian { get; set; }

		public string AuthorizationCode { get; set; }

		public string ReasonForVisitType { get; set; }

		/// <summary>
		/// On VisitInfoEntity, Appointment, Patient and ClinicalNoteType accept new values only
		/// while the entity's State is EntityState.Existing.
		/// </summary>
		public AppointmentValue Appointment { get; set; }

		public PatientValue Patient { get; set; }

		public ClinicalNoteTypeValue ClinicalNoteType { get; set; }
	}
}
