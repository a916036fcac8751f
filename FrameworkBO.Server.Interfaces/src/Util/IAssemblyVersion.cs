/*
 * Declares one call that returns the server version as a DTO.
 */
using AppService.Core.Models.Common;

namespace FrameworkBO.Server.Interfaces.Util
{
    public interface IAssemblyVersion
    {
        AssemblyVersionDto GetServerVersion();
    }
}
