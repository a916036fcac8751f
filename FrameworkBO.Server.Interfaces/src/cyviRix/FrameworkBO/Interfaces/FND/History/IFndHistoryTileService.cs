/*
 * The reviewed state of history groups within a visit: set it for one group, read it for one
 * group, or set it for an array of group ids in one call. Each returns a CommandResult of bool.
 */
using System;
using AppService.Frameworks.Validation;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND.History
{
    public interface IFndHistoryTileService
    {
        CommandResult<bool> ChangeHistoryReviewed(ObjectContext ctx, Guid visitId, Guid historyGroupId, bool reviewed);
        CommandResult<bool> GetHistoryReviewedValue(ObjectContext ctx, Guid visitId, Guid historyGroupId);
        CommandResult<bool> HistoryReviewed(ObjectContext ctx, Guid visitId, Guid[] historyGroupIds, bool reviewed);
    }
}
