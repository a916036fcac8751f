using System;
using System.Collections.Generic;
using AppService.Core.Models.Versions;

namespace AppService.Core.Services.Versions
{
    public interface IVersionService
    {
        IEnumerable<string> GetApiVersions();
        Version GetMinimumClientVersion();
        Version GetMinimumPrmServerVersion();
        ProductVersionsDto GetProductVersions(Type serviceLayerType);
        ProductVersionsDto GetProductVersions(Type serviceLayerType, string clientId);
        Version GetPrmDllVersion();
        IEnumerable<string> GetFeatures();
    }
}
