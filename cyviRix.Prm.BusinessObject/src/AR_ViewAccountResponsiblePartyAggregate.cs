/*
 * Wraps one row of the account responsible-party aggregate view; the constructor only passes the
 * row and context on to the base.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewAccountResponsiblePartyAggregate : AR_ViewAccountResponsiblePartyAggregateBase
    {
        #region Constructors

        protected internal AR_ViewAccountResponsiblePartyAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
