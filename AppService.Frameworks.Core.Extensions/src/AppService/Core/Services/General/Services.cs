/*
 * Declares data sync operations on FENBENIA DTOs. The backfill status update and the entity count
 * return string CommandResults, and the pending message count returns a typed result. calculateDay
 * is a plain helper that needs no context.
 */
namespace AppService.Core.Services.General
{
    public interface IEKOSDataSyncService
    {
        /// <summary>
        /// Turns an int TimeFrame and a TimeFrameObject string into an int, with no ObjectContext.
        /// </summary>
        int calculateDay(int TimeFrame, string TimeFrameObject);
        global::AppService.Frameworks.Validation.CommandResult<string> UpdateBackfillnStatus(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIADataSyncDto fenbeNiaDataSyncDto);
        global::AppService.Frameworks.Validation.CommandResult<string> EntityCounts(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAEntityCount fenbeNiaEntityCount);
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FENBENIA.FENBENIAPendingMessageCountResult> PendingMessageCounts(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.FENBENIA.FENBENIAPendingMessageCount fenbeNiaPendingMessageCount);
    }
}
