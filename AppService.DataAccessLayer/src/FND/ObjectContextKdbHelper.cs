using System;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.FND
{
    /// <summary>
    /// Attaches the provider and clinic center whose knowledge-base settings apply to a visit to an object
    /// context, under the extended properties ProviderUid and ClinicCenterUid that the business objects read.
    /// </summary>
    public static class ObjectContextKdbHelper
    {
        /// <summary>
        /// The provider is found as for the visit context: the current user, else the visit's rendering
        /// provider, else the visit's provider.
        /// </summary>
        public static void AddKdbExtendedProperties(this ObjectContext objectContext, ICurrentUserContext currentUserContext, Guid visitId)
        {
            var visit = visitId == Guid.Empty ? null : objectContext.GetObject<Visit>(visitId);
            var providerFactory = new ProviderFactory(objectContext);
            var provider = providerFactory.FindObject(currentUserContext.CurrentUser.UserId);

            if (provider == null && visit != null && visit.RenderingProviderUid != Guid.Empty)
            {
                provider = providerFactory.FindObject(visit.RenderingProviderUid);
            }

            if (provider == null && visit != null)
            {
                provider = providerFactory.FindObject(visit.ProviderUid);
            }

            objectContext.ExtendedProperties["ProviderUid"] = provider?.PersonUid;
            objectContext.ExtendedProperties["ClinicCenterUid"] = provider?.ClinicCenterUid;
        }
    }
}
