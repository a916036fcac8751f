/*
 * Answers whether a service site has a default fax cover sheet. It walks from the site to its
 * cover sheet group and then to the group's item flagged as default, all within one short-lived
 * object context.
 */
using System;
using AppService.Core.Services.Lists;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Lists.Services;

public class ServiceSiteService : IServiceSiteService
{
    readonly IAppServerDbContext _dbContextProvider;
    
    public ServiceSiteService(IAppServerDbContext dbContextProvider)
    {
        _dbContextProvider = dbContextProvider;
    }
    
    public bool GetHasDefaultCoverPage(Guid serviceSiteId)
    {
        // Returns true only when a default sheet entity is found, so a default item with no linked
        // sheet also yields false.
        return GetDefaultCovertSheet(serviceSiteId) != null;
    }

    private ListFaxCoverSheet GetDefaultCovertSheet(Guid serviceSiteId)
    {
        using (var objectContext = _dbContextProvider.GetDefaultObjectContext("VisitRepo", null))
        {
            // An empty site id yields null without any query, though the context has already been
            // opened at this point.
            if (serviceSiteId == Guid.Empty)
            {
                return null;
            }

            ListFaxCoverSheet listFaxCoverSheet = null;

            var coverSheetFactory = new RelServiceSiteFaxCoverSheetGroupFactory(objectContext);
            // Only the first relationship for the site is used; a missing relationship or an empty
            // group id leads to null.
            var coverSheetGroupRelationship =  coverSheetFactory.FindFirst(
                "ServiceSiteUid={0}",
                serviceSiteId);

            var faxCoverSheetItemFactory = new FaxCoverSheetItemFactory(objectContext);
            
            if (coverSheetGroupRelationship != null && coverSheetGroupRelationship.FaxCoverSheetGroupUid != Guid.Empty)
            {
                var coverSheetItem = faxCoverSheetItemFactory.FindFirst("FaxCoverSheetGroupUid={0} and DefaultCoverSheet={1}",
                coverSheetGroupRelationship.FaxCoverSheetGroupUid, true);

                if (coverSheetItem != null)
                {
                    listFaxCoverSheet = coverSheetItem.FaxCoverSheet;
                }
            }

            return listFaxCoverSheet;
        }
    }
}
