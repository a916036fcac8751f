/*
 * Copies a prescription diagnosis command onto a sig diagnosis entity, overwriting its ICD-9 and
 * ICD-10 codes, description and diagnosis id, then stamps audit fields from the injected current
 * user context.
 */
using System;

using AppService.Core.Services.Users;
using AppService.DomainLayer.Medications.Entities;
using AppService.DomainLayer.Medications.Interfaces;

namespace AppService.DomainLayer
{
	public class SigDiagnosisEntityService : ISigDiagnosisEntityService
	{
		#region Variable Declarations

		private ICurrentUserContext _currentUserContext;

		#endregion

		#region Constructors
		public SigDiagnosisEntityService(
			ICurrentUserContext currentUserContext)
		{
			_currentUserContext = currentUserContext;
		}
		#endregion
		#region ISigDiagnosisEntityService Members

		public void ApplyCommand(SigDiagnosisEntity entity, AppService.DomainLayer.Visits.Commands.PrescriptionDiagnosisCommand command)
		{
			entity.Icd9Code = command.Icd9Code;
			entity.Icd10Code = command.Icd10Code;
			entity.Description = command.Description;
			entity.DiagnosisId = command.DiagnosisId;
			// A current user must be set when this is called, and the modification time is taken
			// in UTC at the moment of the call.
			entity.LastModifiedBy = _currentUserContext.CurrentUser.UserId;
			entity.LastModifiedDate = DateTime.UtcNow;
		}

		#endregion
	}
}
