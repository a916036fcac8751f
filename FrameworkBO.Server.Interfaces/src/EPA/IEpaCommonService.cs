/*
 * Adds two permission checks to the common service. One takes a user id and returns a
 * ComplexPermissionResultDto, and the other takes no arguments and returns a CommandResult.
 */
using System;
using AppService.Core.Models.Security;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.Util;

namespace FrameworkBO.Server.Interfaces.EPA
{
    using System;
    using AppService.Core.Models.Security;
    using AppService.Frameworks.Validation;
    using cyviRix.FrameworkBO.Interfaces.Util;
    using Neo.Core;

    public interface IEpaCommonService : IEpaCommonServiceBase
    {
        ComplexPermissionResultDto IsSendEpaAllowed(Guid userId);

        CommandResult IsUserAllowedToShowEPAAccelerator();
    }
}
