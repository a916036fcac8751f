/*
 * Wraps one row of the patient aggregate view; the constructor only hands the row and context to
 * the base.
 */
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_ViewPatientAggregate : AR_ViewPatientAggregateBase
    {
        #region Constructors

        protected internal AR_ViewPatientAggregate(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) { }

        #endregion
    }
}
