/*
 * Entity object for an admin drug site list row, with all members inherited from its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAdminDrugSite : ListAdminDrugSiteBase
	{
        #region constructors

        protected internal ListAdminDrugSite(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
