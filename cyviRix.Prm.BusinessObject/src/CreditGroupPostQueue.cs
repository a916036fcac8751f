/*
 * Wraps a data row and its object context as a credit group post queue entity.
 */
using Neo.Core;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    public class CreditGroupPostQueue : CreditGroupPostQueueBase
    {
        protected internal CreditGroupPostQueue(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
