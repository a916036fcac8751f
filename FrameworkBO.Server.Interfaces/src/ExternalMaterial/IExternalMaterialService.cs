/*
 * Reads external material settings for a version, build and user, and marks one external material
 * source as viewed by a user. Both calls run asynchronously in a given ObjectContext.
 */
namespace FrameworkBO.Server.Interfaces.ExternalMaterial
{
    using System;
    using System.Threading.Tasks;
    using static ExternalMaterialServiceArguments;
    using AppService.Core.Models.ExternalMaterial;
    using AppService.Frameworks.Validation;
    using Neo.Core;

    public interface IExternalMaterialService
    {
        Task<ExternalMaterialSettingsDto> GetExternalMaterialSettingsAsync(
            ObjectContext objectContext,
            GetSettingArgs args);

        Task<CommandResult<bool>> SetExternalMaterialIsViewedAsync(
            ObjectContext objectContext,
            Guid externalMaterialSourceUid,
            Guid userId);
    }
}
