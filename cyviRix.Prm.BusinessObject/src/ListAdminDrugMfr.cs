/*
 * Entity object for a ListAdminDrugMfr row, with all members inherited from ListAdminDrugMfrBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAdminDrugMfr : ListAdminDrugMfrBase
	{
        #region constructors

        protected internal ListAdminDrugMfr(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
