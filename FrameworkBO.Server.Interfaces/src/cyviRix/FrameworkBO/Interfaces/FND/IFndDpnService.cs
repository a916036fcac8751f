using System;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Context;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.FND
{
    public interface IFndDpnService
    {
        /// <summary>Records the visit's note order actions that are due at the given time.</summary>
        CommandResult<bool> CreateOrderAction(ObjectContext objectContext, Guid visitId, RelDpnGroupOrderActionBase.OrderActionTimes orderActionTime,
            CurrentUserDto user, IChartAccessUtility chartAccessUtility);
    }
}
