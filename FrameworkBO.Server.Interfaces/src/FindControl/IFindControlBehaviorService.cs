/*
 * Declares reading and updating a find control's behavior configuration by Guid key. The read
 * reports problems through an out error message, while the update returns a result DTO.
 */
using AppService.Core.Models.FindControl;

using Neo.Core;
using System;

namespace FrameworkBO.Server.Interfaces.FindControl
{
    public interface IFindControlBehaviorService
    {
        FindControlBehaviorConfigDto GetConfiguration(ObjectContext oc, Guid pk, out string errorMessage);

        FindControlBehaviorConfigResultDto UpdateConfiguration(ObjectContext oc, FindControlBehaviorConfigDto findControlBehaviorConfigDto, Guid pk);

    }
}
