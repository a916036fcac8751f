/*
 * Contract that adds the per-user ePA send check to the base ePA service operations.
 */
using AppService.Core.Models.Security;
using cyviRix.FrameworkBO.Interfaces.Util;
using System;

namespace AppService.WebApi.Core.Interfaces
{
    public interface IEpaCommonService : IEpaCommonServiceBase
    {
        ComplexPermissionResultDto IsSendEpaAllowed(Guid userId);
    }
}
