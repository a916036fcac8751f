/*
 * Wraps one row of the account aggregate view; the constructor only hands the row and object
 * context to the base.
 */
using Neo.Core;
using cyviRix.Framework;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewAccountAggregate : AR_ViewAccountAggregateBase
    {
        #region Constructors

        protected internal AR_ViewAccountAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
