using System;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;

namespace AppService.DataAccessLayer.Notes
{
    /// <summary>
    /// Turns the criteria of a saved list filter into a qualifier over the view the filter lists (ViewVisitFilter
    /// for visit filters). The criteria are the filter controls as the client saves them
    /// (&lt;Control Name=".." Value=".."/&gt;): a control named after a column of the view filters on that
    /// column, "MaxRows" limits the rows.
    /// </summary>
    public static class VisitFilterCriteria
    {
        /// <param name="criteria">The filter's saved criteria.</param>
        /// <param name="userId">The user the filter runs for; no column of the view holds a user.</param>
        /// <param name="limit">The filter's row limit, 0 when it sets none.</param>
        public static DynamicQualifier GetDynamicQualiferForVisitFilter(this string criteria, Guid userId, out int limit)
        {
            return ExternalPatientFilter.GetDynamicQualifier<ViewVisitFilter>(criteria, out limit);
        }
    }
}
