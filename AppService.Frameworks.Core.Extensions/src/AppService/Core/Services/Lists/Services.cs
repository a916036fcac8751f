/*
 * Declares a pharmacy list query with an optional text query, an opt-in for mail orders and a
 * nullable fetchLimit, plus a cover page check for a service site.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Common;

namespace AppService.Core.Services.Lists
{
    public interface IListService
    {
        IEnumerable<PharmacyDto> GetPharmacyList(string query = null, bool includeMailOrders = false, int? fetchLimit = null);
    }

    public interface IServiceSiteService
    {
        bool GetHasDefaultCoverPage(Guid serviceSiteId);
    }
}
