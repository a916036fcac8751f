/*
 * Exposes immunization history reads and writes by opening a named, audited object context for
 * each call and passing it, with the caller's arguments, to the immunization history service.
 * Every method disposes its context when it returns, so each service call runs inside a context
 * that lives only for that one request. The update and delete build a CurrentUserDto from the
 * current user's login and id. The update also loads the patient's restricted lists through the
 * chart access utility and passes the copy-restricted visit ids on. CanRemoveImmunization wraps
 * the service's boolean answer and message into a result DTO.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.History;
using AppService.Core.Repositories.FND.History;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using Neo.Core;
using Neo.Extensions;

namespace AppService.DataAccessLayer.FND.History
{
    /// <inheritdoc cref="IFndImmunizationHistoryRepository" />
    public class FndImmunizationHistoryRepository : IFndImmunizationHistoryRepository
    {
        /// <summary>
        /// Supplies the login and user id that update and delete stamp into the CurrentUserDto sent
        /// to the service.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Used only by the update, to load and read the patient's copy-restricted visit ids.
        /// </summary>
        private readonly IChartAccessUtility _chartAccessUtilities;
        private readonly IFndImmunizationHistoryService _fndImmunizationHistoryService;

        /// <summary>
        /// Constructor.
        /// </summary>
        public FndImmunizationHistoryRepository(ICurrentUserContext currentUserContext,
            IAppServerDbContext dbContextProvider, IChartAccessUtility chartAccessUtilities, 
            IFndImmunizationHistoryService fndImmunizationHistoryService)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _chartAccessUtilities = chartAccessUtilities;
            _fndImmunizationHistoryService = fndImmunizationHistoryService;
        }

        /// <inheritdoc />
        public CommandResult<VaccineCardDto> GetImmunizationHistory(Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId)
        {
            // The context is disposed at the end of the method, after the service has produced its
            // result.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndImunizationHistoryRepository.GetImmunizationHistory", null).AuditDescription("Get patient immunization history");
            return _fndImmunizationHistoryService.GetImmunizationHistory(objectContext, patientId, visitId, maxPediatricAge, pediatricVaccAdminId, adultVaccAdminId);                       
        }
        
        /// <inheritdoc />
        public CommandResult<UpdateImmunizationHistoryResponseDto> UpdateImmunizationHistory(Guid patientId, Guid visitId, ImmunizationHistoryDto[] updateDtos, bool isHistorical = false)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndImunizationHistoryRepository.UpdateImmunizationHistory", null).AuditDescription("Update (create/modify) patient immunization history");
            // Captured from the current user at call time: Username becomes Login and UserId
            // becomes UserUid.
            var securityDto = new CurrentUserDto
            {                
                Login = _currentUserContext.CurrentUser.Username,
                UserUid = _currentUserContext.CurrentUser.UserId
            };

            // Loads the restricted lists for this patient first, so the copy-restricted ids read
            // on the next line belong to this patient.
            _chartAccessUtilities.LoadRestrictedUidLists(patientId);
            var copyRestrictedVisitIds = _chartAccessUtilities.GetCopyRestrictedVisitUids;

            // isHistorical defaults to false when the caller omits it, and is forwarded unchanged
            // along with the copy-restricted visit ids.
            return _fndImmunizationHistoryService.UpdateImmunizationHistory(objectContext, patientId, visitId, securityDto,
                updateDtos, copyRestrictedVisitIds, isHistorical);
        }

        /// <inheritdoc />
        public CommandResult<bool> DeleteImmunizationHistory(Guid patientId, Guid visitId, ImmunizationHistoryDeleteDto deleteDto)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndImunizationHistoryRepository.DeleteImmunizationHistory", null).AuditDescription("Delete patient immunization history");
            var securityDto = new CurrentUserDto
            {
                Login = _currentUserContext.CurrentUser.Username,
                UserUid = _currentUserContext.CurrentUser.UserId
            };

            // Unlike the update, no restricted visit ids are loaded or passed here. The service
            // gets only the context, ids, user and delete request.
            return _fndImmunizationHistoryService.DeleteImmunizationHistory(objectContext, patientId, visitId, securityDto, deleteDto);
        }

        /// <inheritdoc />
        public CommandResult<ProcedureTypeofVaccineDto> GetProcedureTypeofVaccines(Guid procedureId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndImunizationHistoryRepository.GetProcedureTypeofVaccines", null).AuditDescription("Get associated typeofvaccines for a procedure");
            return _fndImmunizationHistoryService.GetProcedureTypeofVaccines(objectContext, procedureId);
        }

        /// <inheritdoc />
        public CommandResult<List<Guid>> GetVaccines(Guid typeofVaccineId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndImunizationHistoryRepository.GetProcedureTypeofVaccines", null).AuditDescription("Get associated typeofvaccines for a procedure");
            // Returns the list of Guids the service finds for the given typeofVaccineId.
            return _fndImmunizationHistoryService.GetVaccines(objectContext, typeofVaccineId);

        }

        /// <inheritdoc />
        public CommandResult<VaccineCardDto> GetIncompleteImmunizationHistory(Guid patientId, Guid visitId, int maxPediatricAge, Guid? pediatricVaccAdminId, Guid? adultVaccAdminId)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndImunizationHistoryRepository.GetImmunizationHistory", null).AuditDescription("Get patient incomplete immunization history");
            // Takes the same age threshold and administration ids as GetImmunizationHistory and
            // returns the same card type, built by the service's incomplete-history method.
            return _fndImmunizationHistoryService.GetIncompleteImmunizationHistory(objectContext, patientId, visitId, maxPediatricAge, pediatricVaccAdminId, adultVaccAdminId);
        }

        /// <inheritdoc cref="IFndImmunizationHistoryRepository.CanRemoveImmunization(System.Guid, System.Guid?)"/>
        public HistoryRemovalResultDto CanRemoveImmunization(Guid immunizationHistoryId, Guid? currentVisitId)
        {
            // This context is opened without an audit description, unlike the other methods here.
            using var objectContext = _dbContextProvider.GetDefaultObjectContext("FndImmunizationHistoryRepository", null);
            // The service returns whether removal is allowed and sets message through an out
            // parameter.
            var result = _fndImmunizationHistoryService.CanRemoveImmunization(objectContext, immunizationHistoryId, currentVisitId, out var message);
            
            // IsAllowed carries the service's boolean, and Message is passed through as the
            // service set it.
            return new HistoryRemovalResultDto { IsAllowed = result, Message = message };
        }
    }
}
