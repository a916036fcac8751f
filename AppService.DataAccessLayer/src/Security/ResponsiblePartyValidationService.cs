/*
 * Decides whether the signed-in user may act for a given patient. The request is allowed when the
 * patient is the user themselves or appears among the responsible parties the login repository
 * returns for that user.
 */
using AppService.Core.Repositories;
using AppService.Core.Services.Security;
using System;
using System.Linq;

namespace AppService.DataAccessLayer.Security
{
	public class ResponsiblePartyValidationService : IResponsiblePartyValidationService
	{
		private readonly IPatientLoginRepository _patientLoginRepository;
		private readonly Core.Services.Users.ICurrentUserContext _currentUser;

		public ResponsiblePartyValidationService(IPatientLoginRepository patientLoginRepository, Core.Services.Users.ICurrentUserContext currentUser)
		{
			_patientLoginRepository = patientLoginRepository;
			_currentUser = currentUser;
		}
		public bool ValidateCurrentUserRequest(Guid patientId)
		{
			bool isPatientOfCurrentUserAccount = false;

			// Rejects an empty patient id and a missing or empty current user before any lookup,
			// so those cases return false without querying.
			if (patientId == Guid.Empty || _currentUser.CurrentUser == null || _currentUser.CurrentUser.UserId == Guid.Empty)
			{
				return false;
			}

			if (patientId == _currentUser.CurrentUser.UserId)
			{
				isPatientOfCurrentUserAccount = true;
			}
			else
			{
				// Reached only when the ids differ. One match by Id is enough to allow the
				// request.
				var responsibleParties = _patientLoginRepository.GetResponsibleParties(_currentUser.CurrentUser.UserId, true);
				if (responsibleParties.Where(x => x.Id == patientId).Count() != 0)
				{
					isPatientOfCurrentUserAccount = true;
				}
			}

			return isPatientOfCurrentUserAccount;
		}
	}
}
