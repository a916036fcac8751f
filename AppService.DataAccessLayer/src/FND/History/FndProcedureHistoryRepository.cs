/*
 * Exposes a patient's procedure history for listing, detail, update and delete by forwarding to
 * IFndProcedureHistoryService. Every method follows the same sequence: it opens a named object
 * context, calls GetRestrictedPatient for the patient, reads GetCopyRestrictedVisitUids from the
 * chart access utility, then passes those visit uids to the service along with the ids. The
 * property is read only after GetRestrictedPatient has run for the same patient, and each method
 * keeps that order. The context is disposed once the service result is returned.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.FND.History;
using AppService.Core.Repositories.FND.History;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.History
{
    public class FndProcedureHistoryRepository : IFndProcedureHistoryRepository
    {
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IFndProcedureHistoryService _fndProcedureHistoryService;
        /// <summary>
        /// Shared by all four methods: GetRestrictedPatient is called on it and
        /// GetCopyRestrictedVisitUids is then read from this same instance.
        /// </summary>
        private readonly IChartAccessUtility _chartAccessUtilities;

        public FndProcedureHistoryRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IFndProcedureHistoryService fndProcedureHistoryService, IChartAccessUtility chartAccessUtilities)
        {
            _currentUserContext = currentUserContext;
            _dbContextProvider = dbContextProvider;
            _fndProcedureHistoryService = fndProcedureHistoryService;
            _chartAccessUtilities = chartAccessUtilities;
        }

        /// <summary>
        /// Lists history entries for the given patient, visit and history group.
        /// </summary>
        public CommandResult<IList<PatientProcedureHistoryDto>> GetContain(Guid patientId, Guid visitId, Guid historyGroupId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndProcedureHistoryRepository.GetContain"))
            {
                //Kiểm tra bệnh nhân có bị giới hạn không
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                // GetRestrictedPatient's return value, if any, is discarded; what reaches the
                // service is this property, read after that call.
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _fndProcedureHistoryService.GetContain(objectContext, patientId, visitId, copyRestrictedVisitUids, historyGroupId);
            }
        }

        /// <summary>
        /// Same sequence as GetContain, with groupingId passed alongside the history group id.
        /// </summary>
        public CommandResult<IList<PatientProcedureHistoryDto>> GetProcedureHistoryDetail(Guid patientId, Guid visitId, Guid historyGroupId, Guid groupingId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndProcedureHistoryRepository.GetProcedureHistoryDetail"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _fndProcedureHistoryService.GetProcedureHistoryDetail(objectContext, patientId, visitId, copyRestrictedVisitUids, historyGroupId, groupingId);
            }
        }

        /// <summary>
        /// Passes the whole PatientProcedureHistoryDto together with the restricted visit uids; the
        /// bool result comes straight from the service.
        /// </summary>
        public CommandResult<bool> UpdateProcedureHistory(Guid patientId, Guid visitId, PatientProcedureHistoryDto updateDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndProcedureHistoryRepository.UpdateProcedureHistory"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                return _fndProcedureHistoryService.UpdateProcedureHistory(objectContext, patientId, visitId, copyRestrictedVisitUids, updateDto);
            }
        }

        public CommandResult<bool> DeleteProcedureHistory(Guid patientId, Guid visitId, PatientProcedureHistoryDeleteDto deleteDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndProcedureHistoryRepository.DeleteProcedureHistory"))
            {
                _chartAccessUtilities.GetRestrictedPatient(patientId);
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                // Delete is the only method here that also hands the current user to the service.
                return _fndProcedureHistoryService.DeleteProcedureHistory(objectContext, patientId, visitId, copyRestrictedVisitUids, _currentUserContext.CurrentUser, deleteDto);
            }
        }
    }
}
