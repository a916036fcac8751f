using System;
using System.Collections.Generic;
using AppService.Core.Models.Versions;

namespace FrameworkBO.Server.Interfaces.Versions
{
    /// <summary>
    /// Version and feature information that lets clients and servers check compatibility. The
    /// GetProductVersions overload with clientId narrows the result to one client.
    /// </summary>
    public interface IVersionService
    {
        /// <summary>
        /// Gets a collection of supported API versions.
        /// </summary>
        IEnumerable<string> GetApiVersions();

        /// <summary>Gets a list of supported features from API layer.</summary>
		IEnumerable<string> GetFeatures();

        /// <summary>Gets the minimum client version.</summary>
		Version GetMinimumClientVersion();

        /// <summary>Gets the product version.</summary>
		ProductVersionsDto GetProductVersions(Type serviceLayerType);
        /// <summary>Gets the product version.</summary>
		ProductVersionsDto GetProductVersions(Type serviceLayerType, string clientId);

        /// <summary>
        /// Gets the PRM dll version number. Used by the AA.
        /// </summary>
        Version GetPrmDllVersion();

        /// <summary>
        /// Gets the Minimum Prm Server version, so we can verify compatibility.
        /// </summary>
        Version GetMinimumPrmServerVersion();
    }
}
