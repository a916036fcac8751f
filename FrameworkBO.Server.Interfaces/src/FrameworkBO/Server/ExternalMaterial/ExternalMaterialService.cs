using System;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.ExternalMaterial;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.ExternalMaterial;
using Neo.Core;

namespace FrameworkBO.Server.ExternalMaterial
{
    /// <summary>
    /// The external material sources (ExternalMaterialSource) and who has viewed them (RelExternalMaterialSourceUserPRM,
    /// one row for each source a user has viewed).
    /// </summary>
    public class ExternalMaterialService : IExternalMaterialService
    {
        /// <summary>
        /// The active sources of the searched version (all versions when none is given), up to its build number when
        /// one is given, each marked viewed when the user has viewed it.
        /// </summary>
        public Task<ExternalMaterialSettingsDto> GetExternalMaterialSettingsAsync(ObjectContext objectContext, ExternalMaterialServiceArguments.GetSettingArgs args)
        {
            var settings = new ExternalMaterialSettingsDto();
            foreach (ExternalMaterialSource source in new ExternalMaterialSourceFactory(objectContext).FindAllObjects())
            {
                if (source.Inactive
                    || (!string.IsNullOrEmpty(args?.SearchVersion) && source.Version != args.SearchVersion)
                    || (args != null && args.SearchBuildNumber > 0 && source.BuildNumberNull > args.SearchBuildNumber))
                    continue;
                settings.Materials.Add(new ExternalMaterialDto
                {
                    Id = source.ExternalMaterialSourceUid,
                    Category = source.ExternalMaterialSourceCategory?.CategoryName,
                    Name = source.Name,
                    Url = source.URL,
                    PublishedDate = source.PublishedDate.AsNullable(),
                    IsViewed = args != null && IsViewed(objectContext, source.ExternalMaterialSourceUid, args.UserId)
                });
            }
            return Task.FromResult(settings);
        }

        /// <summary>Records that the user has viewed the source (once); an unknown source is a failure.</summary>
        public Task<CommandResult<bool>> SetExternalMaterialIsViewedAsync(ObjectContext objectContext, Guid externalMaterialSourceUid, Guid userId)
        {
            if (new ExternalMaterialSourceFactory(objectContext).FindObject(externalMaterialSourceUid) == null)
                return Task.FromResult(CommandResult.Failure<bool>("No external material source has the id " + externalMaterialSourceUid + ".", 404));
            if (!IsViewed(objectContext, externalMaterialSourceUid, userId))
            {
                var viewed = new RelExternalMaterialSourceUserPRMFactory(objectContext).CreateObject();
                viewed.ExternalMaterialSourceUid = externalMaterialSourceUid;
                viewed.UserPRMUid = userId;
                objectContext.SaveChanges();
            }
            return Task.FromResult(CommandResult.Success(true));
        }

        private static bool IsViewed(ObjectContext objectContext, Guid externalMaterialSourceUid, Guid userId)
        {
            return new RelExternalMaterialSourceUserPRMFactory(objectContext)
                .Find("ExternalMaterialSourceUid = {0} and UserPRMUid = {1}", externalMaterialSourceUid, userId).Count > 0;
        }
    }
}
