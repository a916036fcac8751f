/*
 * Declares asynchronous retrieval of the site settings.
 */
using FrameworkBO.Server.Interfaces.ExternalMaterial;
using JetBrains.Annotations;
using System.Threading.Tasks;
using AppService.Core.Models.Site;

namespace FrameworkBO.Server.Interfaces.Site
{
    public interface ISiteSettingsService
    {
        /// <summary>
        /// ItemCanBeNull marks that the awaited settings may be null, and args may be omitted,
        /// which leaves it at its default value.
        /// </summary>
        [ItemCanBeNull] 
        Task<SiteSettingsDto> GetSiteSettingsAsync
        (
            ExternalMaterialServiceArguments.GetSettingArgs args = default!
        );
    }
}
