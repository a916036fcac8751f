using AppService.Core.Models.FND.History;
using AppService.Core.Repositories.FND.History;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using System.Transactions;
using AppService.Frameworks.Core;
using cyviRix.Framework.Interfaces;

namespace AppService.DataAccessLayer.FND.History
{
    /// <summary>
    /// Repository to interface between the UI and Fnd Family History Services
    /// </summary>
    public class FndFamilyHistoryRepository : IFndFamilyHistoryRepository
    {
        readonly IAppServerDbContext _dbContextProvider;
        readonly IFndFamilyHistoryService _fndFamilyHistoryService;
        readonly IChartAccessUtility _chartAccessUtilities;

        public FndFamilyHistoryRepository(IAppServerDbContext dbContextProvider, IFndFamilyHistoryService fndFamilyHistoryService,
            IChartAccessUtility chartAccessUtilities)
        {
            _dbContextProvider = dbContextProvider;
            _fndFamilyHistoryService = fndFamilyHistoryService;
            _chartAccessUtilities = chartAccessUtilities;
        }
        /// <summary>
        /// Get the FAmily History List
        /// </summary>
        /// <param name="patientId">patient id</param>
        /// <param name="visitId">visit id</param>
        /// <param name="diseaseId">Disease id</param>
        /// <param name="patientFamilyHistoryId">Patient Family History id</param>
        /// <param name="hxRelationshipId">Relationship id of matching disease</param>
        /// <returns></returns>
        public CommandResult<IList<PatientFamilyHistoryDto>> GetFamilyHistory(Guid patientId, Guid visitId, Guid? diseaseId = null, Guid? patientFamilyHistoryId = null,
            Guid? hxRelationshipId = null)
        {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndFamilyHistoryRepository.GetFamilyHistory"))
            {
                // The restricted patient is read here but never passed to the service.
                var patient = _chartAccessUtilities.GetRestrictedPatient(patientId);
                // Copy-restricted visit uids are passed on so the service can apply the chart
                // access rules.
                var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;
                // The false argument and the three optional filters are passed as given. Null
                // filters go through unchanged.
                return _fndFamilyHistoryService.GetFamilyHistory(ctx, patientId, visitId, copyRestrictedVisitUids, false,
                    diseaseId, patientFamilyHistoryId, hxRelationshipId);
            }
        }
        /// <summary>
        /// Update the DTO with multiple typs of Hx using the FndFamilyHistoryService
        /// </summary>
        /// <param name="patientId">Patient id</param>
        /// <param name="visitId">Visit id</param>
        /// <param name="updateListDto">List of patient family history records to update</param>
        /// <returns>Success or Fail</returns>
        public CommandResult<bool> UpdateFamilyHistory(Guid patientId, Guid visitId, IList<PatientFamilyHistoryDto> updateListDto)
        {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndFamilyHistoryRepository.UpdateFamilyHistory"))
            {
                // The service gets a context that is disposed as soon as it returns, so the update
                // must finish and save within this call.
                return _fndFamilyHistoryService.UpdateFamilyHistory(ctx, patientId, visitId, updateListDto);
            }
        }


        public CommandResult<bool> UpdateFamilyHistoryByDisease(Guid patientId, Guid visitId, IList<PatientFamilyHistoryDiseaseDto> updateListDto)
       {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndFamilyHistoryRepository.UpdateFamilyHistoryDisease"))
            {
                // Same pattern as UpdateFamilyHistory, applied to disease-level records.
                return _fndFamilyHistoryService.UpdateFamilyHistoryDisease(ctx, patientId, visitId, updateListDto);
            }
        }
        /// <summary>
        /// Delete the DTO using the FndFamilyHistoryService
        /// </summary>
        /// <param name="patientId">Patient id</param>
        /// <param name="visitId">Visit id</param>
        /// <param name="deleteDto">Patient family history record to delete</param>
        /// <returns>Success or Fail</returns>
        public CommandResult<PatientFamilyHistoryDto> DeleteFamilyHistory(Guid patientId, Guid visitId, PatientFamilyHistoryDeleteItemDto deleteDto)
        {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndFamilyHistoryRepository.DeleteFamilyHistory"))
            {
                // Delete goes through the service and returns the affected DTO.
                return _fndFamilyHistoryService.DeleteFamilyHistory(ctx, patientId, visitId, deleteDto);
            }
        }

        public CommandResult<bool> DeleteFamilyHistoryDisease(Guid patientId, Guid visitId, PatientFamilyHistoryDiseaseDto deleteDto)
        {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndFamilyHistoryRepository.DeleteFamilyHistoryDisease"))
            {
                // Disease-level delete returns only success or failure.
                return _fndFamilyHistoryService.DeleteFamilyHistoryDisease(ctx, patientId, visitId, deleteDto);
            }
        }

    }
}
