/*
 * Creates an order action of the given time for a visit through the DPN service, passing the
 * current user's id and login and the chart access utility. The object context is saved with an
 * audit string keyed to the visit before the result is returned.
 */
using AppService.Core.Repositories.FND;
using AppService.Core.Services.Users;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;
using System;

namespace AppService.DataAccessLayer.FND
{
    public class FndDpnRepository : IFndDpnRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IFndDpnService _fndDpnService;
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IChartAccessUtility _chartAccessUtilities;
        public FndDpnRepository(IAppServerDbContext dbContextProvider, IFndDpnService fndDpnService, ICurrentUserContext currentUserContext, IChartAccessUtility chartAccessUtilities)
        {
            _dbContextProvider = dbContextProvider;
            _fndDpnService = fndDpnService;
            _currentUserContext = currentUserContext;
            _chartAccessUtilities = chartAccessUtilities;
        }
        public CommandResult<bool> CreateOrderAction(Guid visitId, RelDpnGroupOrderActionBase.OrderActionTimes orderActionTime)
        {
            using var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FndDpnRepository) + "." + nameof(CreateOrderAction));
            var user = new CurrentUserDto
            {
                UserUid = _currentUserContext.CurrentUser.UserId,
                Login = _currentUserContext.CurrentUser.Username
            };
            var result = _fndDpnService.CreateOrderAction(objectContext, visitId, orderActionTime, user, _chartAccessUtilities);
            // Runs after every service call that returns, whatever the result reports, so any
            // changes the service made in the context are persisted; the audit string is keyed to
            // the visit id.
            objectContext.SaveChanges(true, 30, FndAuditHelper.CreateAuditString(objectContext, visitId));
            return result;
        }
    }
}
