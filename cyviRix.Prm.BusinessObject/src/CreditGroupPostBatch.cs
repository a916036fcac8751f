/*
 * Wraps a data row and its object context as a credit group post batch entity.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class CreditGroupPostBatch : CreditGroupPostBatchBase
    {
        protected internal CreditGroupPostBatch(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
