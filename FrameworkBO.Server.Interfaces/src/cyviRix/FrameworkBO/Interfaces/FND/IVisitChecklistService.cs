/*
 * Reads a visit's checklist data by visit id and writes back an updated VisitChecklistDataDto.
 * Both calls return that DTO type in a CommandResult.
 */
using System;
using AppService.Core.Models.FND.VisitChecklist;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IVisitChecklistService
    {
        CommandResult<VisitChecklistDataDto> GetVisitCheckListData(ObjectContext objectContext, Guid visitId);
        CommandResult<VisitChecklistDataDto> UpdateVisitChecklistData(ObjectContext objectContext, VisitChecklistDataDto updateDto);
    }
}
