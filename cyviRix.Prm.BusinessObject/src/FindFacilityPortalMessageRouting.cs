/*
 * Declares a single constructor and nothing else; that constructor forwards a DataRow and an
 * ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class FindFacilityPortalMessageRouting : FindFacilityPortalMessageRoutingBase
    {
        protected internal FindFacilityPortalMessageRouting(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    }
}
