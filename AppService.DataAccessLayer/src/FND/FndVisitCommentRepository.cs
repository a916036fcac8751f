/*
 * Reads and updates the comment content of one visit tile. GetContent looks up the visit, returns
 * a failure if it does not exist, collects the current user's login and id, and loads the chart
 * restrictions for the visit's patient. It then passes the copy-restricted visit ids to the
 * comment service. UpdateContent hands its arguments straight to the service inside a new context,
 * with no visit lookup of its own.
 */
using System;
using AppService.Core.Services.FND;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Framework.Context;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces.FND;
using AppService.Frameworks.Validation;
using AppService.Core.Models.FND.VisitComment;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;
using Neo.Extensions;

namespace AppService.DataAccessLayer.FND
{
	public class FndVisitCommentRepository : IFndVisitCommentRepository
	{
		private readonly ICurrentUserContext _currentUserContext;
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IFndVisitCommentService _fndVisitCommentService;
        private readonly IChartAccessUtility _chartAccessUtilities;

		public FndVisitCommentRepository(
			ICurrentUserContext currentUserContext,
			IAppServerDbContext dbContextProvider,
			IFndVisitCommentService fndVisitCommentService,
            IChartAccessUtility chartAccessUtilities)
		{
			_currentUserContext = currentUserContext;
			_dbContextProvider = dbContextProvider;
			_fndVisitCommentService = fndVisitCommentService;
            _chartAccessUtilities = chartAccessUtilities;
		}

		/// <summary>
		/// Returns a failure result instead of throwing when visitId matches no visit.
		/// </summary>
		public CommandResult<FndVisitCommentDto> GetContent(Guid visitId, Guid tileId)
		{
			using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitCommentRepository.GetContent"))
			{
				var visit = objectContext.GetObject<Visit>(visitId);

				if (visit == null) return CommandResult.Failure<FndVisitCommentDto>("visitId is invalid");

				// Only the username and user id of the current user are passed on to the service.
				var currentUser = new CurrentUserDto
				{
					Login = _currentUserContext.CurrentUser.Username,
					UserUid = _currentUserContext.CurrentUser.UserId,
				};

				// Must run before GetCopyRestrictedVisitUids is read so that the list reflects
				// this visit's patient.
				_chartAccessUtilities.GetRestrictedPatient(visit.PatientUid);
				var copyRestrictedVisitUids = _chartAccessUtilities.GetCopyRestrictedVisitUids;

				return _fndVisitCommentService.GetContent(objectContext, visit, copyRestrictedVisitUids, currentUser, tileId);
			}
		}

        /// <summary>
        /// Validation is left to the service; this repository does not check visitId here.
        /// </summary>
        public CommandResult<FndVisitCommentDto> UpdateContent(Guid visitId, Guid tileId, FndVisitCommentDto visitCommentDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("FndVisitCommentRepository.GetContent"))
            {
                return _fndVisitCommentService.UpdateContent(objectContext, visitId, tileId, visitCommentDto);
            }
        }
	}
}
