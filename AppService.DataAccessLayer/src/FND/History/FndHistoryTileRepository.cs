using AppService.Core.Repositories.FND.History;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND.History;
using Neo.Core;
using System;

namespace AppService.DataAccessLayer.FND.History
{
    /// <summary>
    /// Repository to interface between the UI and Fnd History Tile Services
    /// </summary>
    public class FndHistoryTileRepository : IFndHistoryTileRepository
    {
        readonly IAppServerDbContext _dbContextProvider;
        readonly IFndHistoryTileService _fndHistoryTileService;

        public FndHistoryTileRepository(IAppServerDbContext dbContextProvider, IFndHistoryTileService fndHistoryTileService)
        {
            _dbContextProvider = dbContextProvider;
            _fndHistoryTileService = fndHistoryTileService;
        }
        /// <summary>
        /// Change a specific History Tile to reviewed or unreviewed
        /// </summary>
        /// <param name="visitId">visit id</param>
        /// <param name="historyGroupId">history group id</param>
        /// <param name="reviewed">whether the flag on the tile for reviewed needs to be set to true or false</param>
        /// <returns>success or failure</returns>
        public CommandResult<bool> ChangeHistoryReviewed(Guid visitId, Guid historyGroupId, bool reviewed)
        {
            // Each call gets its own context, which lasts only for the service call.
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndHistoryTileRepository.ChangeHistoryReviewed"))
            {
                return _fndHistoryTileService.ChangeHistoryReviewed(ctx, visitId, historyGroupId, reviewed);
            }
        }

        /// <summary>
        /// Change multiple History Tiles to reviewed or unreviewed
        /// </summary>
        /// <param name="visitId">visit id</param>
        /// <param name="historyGroupIds">list of history group ids to change</param>
        /// <param name="reviewed">whether to set bool to reviewed or not sviewed</param>
        /// <returns>success or failure</returns>
        public CommandResult<bool> HistoryReviewed(Guid visitId, Guid[] historyGroupIds, bool reviewed)
        {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndHistoryTileRepository.HistoryReviewed"))
            {
                // Sets the review flag on many tiles at once. Empty-array and partial-failure
                // handling are up to the service.
                return _fndHistoryTileService.HistoryReviewed(ctx, visitId, historyGroupIds, reviewed);
            }
        }

        /// <summary>
        /// Reads the current review flag for one tile. Its context name matches
        /// ChangeHistoryReviewed's.
        /// </summary>
        public CommandResult<bool> GetHistoryReviewedValue(Guid visitId, Guid historyGroupId)
        {
            using (ObjectContext ctx = this._dbContextProvider.GetDefaultObjectContext("FndHistoryTileRepository.ChangeHistoryReviewed"))
            {
                return _fndHistoryTileService.GetHistoryReviewedValue(ctx, visitId, historyGroupId);
            }
        }
    }
}
