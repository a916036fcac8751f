using System;
using FrameworkBO.Server.Interfaces.FindControl;
using Neo.Core;

namespace AppService.DataAccessLayer.FindControl
{
    public class AllFindControlService : IAllFindControlService
    {
        /// <summary>The key of the active find control behaviour of the Id; Guid.Empty when there is none.</summary>
        public Guid GetPkFromId(ObjectContext oc, string id)
        {
            return FindControlServiceFactory.FindBehavior(oc, id)?.FindControlBehaviorUid ?? Guid.Empty;
        }
    }
}
