/*
 * Wraps the visit diagnosis service to list a patient's visit diagnoses, reorder them and delete
 * one. Each call opens a named object context and disposes it when the call returns. Only deletion
 * also passes the current user's login and id to the service.
 */
using System.Collections.Generic;
using cyviRix.Framework.Context;
using AppService.Core.Models.FND.FndVisitDiagnosis;
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using System;
using cyviRix.FrameworkBO.Interfaces.FND;

namespace AppService.DataAccessLayer.FND
{
    public class FndVisitDiagnosisRepository : IFndVisitDiagnosisRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IFndVisitDiagnosisService _fndVisitDiagnosisService;

        public FndVisitDiagnosisRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            IFndVisitDiagnosisService fndVisitDiagnosisService
            )
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _fndVisitDiagnosisService = fndVisitDiagnosisService;
        }
        /// <summary>
        /// The service filters by both patient and visit id; this method only forwards them.
        /// </summary>
        public CommandResult<IList<FndVisitDiagnosisDto>> GetVisitDiagnosisList(Guid patientId, Guid visitId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitDiagnosisRepository.GetVisitDiagnosisList"))
            {
                return _fndVisitDiagnosisService.GetVisitDiagnosisList(context, patientId, visitId);
            }
        }

        /// <summary>
        /// The whole list is sent in one call within a single context, so the service handles the
        /// new order as one request.
        /// </summary>
        public CommandResult<IList<FndVisitDiagnosisDto>> UpdateVisitDiagnosisDisplayOrder(IList<FndVisitDiagnosisDto> fndVisitDiagnoses)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitDiagnosisRepository.UpdateVisitDiagnosisDisplayOrder"))
            {
                return _fndVisitDiagnosisService.UpdateVisitDiagnosisDisplayOrder(context, fndVisitDiagnoses);
            }
        }

        public CommandResult<bool> DeleteVisitDiagnosis(Guid visitDiagnosisId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("FndVisitDiagnosisRepository.DeleteVisitDiagnosis"))
            {
                var currentUser = new CurrentUserDto { Login = _currentUserContext.CurrentUser.Username, UserUid = _currentUserContext.CurrentUser.UserId };

                // Reads Result from the service's return value and casts it to
                // CommandResult<bool>. The cast throws InvalidCastException if Result holds any
                // other type.
                return (CommandResult<bool>)_fndVisitDiagnosisService.DeleteVisitDiagnosis(context, currentUser, visitDiagnosisId).Result;
            }
        }  
    }
}
