using System;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.History
{
    /// <summary>
    /// Whether the visit reviewed a history group: the group's checked state on the visit's complexity
    /// (VisitComplexity, one column per class of history group, custom groups in its XML), which also sets the
    /// visit's medical, family and social history reviewed flags, as the desktop's history tab does.
    /// </summary>
    public class FndHistoryTileService : IFndHistoryTileService
    {
        public CommandResult<bool> ChangeHistoryReviewed(ObjectContext ctx, Guid visitId, Guid historyGroupId, bool reviewed)
        {
            return HistoryReviewed(ctx, visitId, new[] { historyGroupId }, reviewed);
        }

        public CommandResult<bool> HistoryReviewed(ObjectContext ctx, Guid visitId, Guid[] historyGroupIds, bool reviewed)
        {
            Visit visit = new VisitFactory(ctx).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<bool>("The visit does not exist.");
            foreach (Guid historyGroupId in historyGroupIds ?? new Guid[0])
            {
                ListHistoryGroup group = new ListHistoryGroupFactory(ctx).FindObject(historyGroupId);
                if (group == null)
                    return CommandResult.Failure<bool>($"The history group {historyGroupId} does not exist.");
                VisitComplexity.ComplexityChanged(visit, group, reviewed);
            }
            ctx.SaveChanges();
            return CommandResult.Success(reviewed);
        }

        public CommandResult<bool> GetHistoryReviewedValue(ObjectContext ctx, Guid visitId, Guid historyGroupId)
        {
            Visit visit = new VisitFactory(ctx).FindObject(visitId);
            if (visit == null)
                return CommandResult.Failure<bool>("The visit does not exist.");
            ListHistoryGroup group = new ListHistoryGroupFactory(ctx).FindObject(historyGroupId);
            if (group == null)
                return CommandResult.Failure<bool>("The history group does not exist.");
            return CommandResult.Success(VisitComplexity.GetComplexityChecked(group, visit.VisitComplexityVisit));
        }
    }
}
