/*
 * Entity object for an admin drug funding source list row; all of its data comes from the
 * generated base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAdminDrugFundingSource : ListAdminDrugFundingSourceBase
	{
        #region constructors

        protected internal ListAdminDrugFundingSource(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
