using System.Data;
using Neo.Core;
using Neo.Schema;
using cyviRix.Prm.Common;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Database;
using cyviRix.Framework;
using cyviRix.Framework.BusinessRule;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Bill time rule row. All behaviour comes from the base class.
    /// </summary>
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
