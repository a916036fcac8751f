/*
 * Wraps a data row and its object context as a credit group entity.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class CreditGroup : CreditGroupBase
    {
        public CreditGroup(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {

        }
    }
}
