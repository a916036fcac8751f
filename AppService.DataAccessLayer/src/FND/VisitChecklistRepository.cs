/*
 * Reads and updates a visit's checklist through the checklist service, saving the object context
 * with an audit string for the visit after each call. An update saves only on success and then
 * rereads the checklist, so the caller gets the data as stored rather than the DTO it sent.
 */
using AppService.WebApi.Core.Interfaces;
using AppService.Core.Models.FND.VisitChecklist;
using AppService.Core.Repositories.FND;
using AppService.Frameworks.Validation;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.FND;
using cyviRix.FrameworkBO.Interfaces.FND;
using System;

namespace AppService.DataAccessLayer.FND
{
    public class VisitChecklistRepository : IVisitChecklistRepository
    {
        private readonly IVisitChecklistService _visitChecklistService;
        private readonly IDBContextProvider _dbContextProvider;

        public VisitChecklistRepository(IVisitChecklistService visitChecklistService, IDBContextProvider dbContextProvider)
        {
            _visitChecklistService = visitChecklistService;
            _dbContextProvider = dbContextProvider;
        }

        public CommandResult<VisitChecklistDataDto> GetVisitChecklistData(Guid visitId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitChecklistRepository"))
            {
                // The context is saved on a plain read too, whatever the service reports, so any
                // changes the service made while building the data are kept under the visit's
                // audit string.
                var result = _visitChecklistService.GetVisitCheckListData(objectContext, visitId);
                objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(objectContext, visitId));

                return result;
            }
        }

        public CommandResult<VisitChecklistDataDto> UpdateVisitChecklistData(VisitChecklistDataDto updateDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitChecklistRepository"))
            {
                var updateResult = _visitChecklistService.UpdateVisitChecklistData(objectContext, updateDto);

                // A failed update returns its validation result with an empty message and leaves
                // the context unsaved.
                if (updateResult.IsFailure)
                {
                    return CommandResult.Failure<VisitChecklistDataDto>(updateResult.ValidationResult, "");
                }
                objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(objectContext, updateDto.VisitId));

                // The reread opens a second context while this one is still open, and it takes the
                // visit id from the service result rather than from the incoming DTO.
                return GetVisitChecklistData(updateResult.Result.VisitId);
            }
        }
    }
}
