/*
 * Entity object for a bill time rule list row, with all data and behaviour inherited from
 * ListBillTimeRuleBase.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListBillTimeRule : ListBillTimeRuleBase
    {
        #region constructors

        protected internal ListBillTimeRule(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        #endregion constructors
    }
}
