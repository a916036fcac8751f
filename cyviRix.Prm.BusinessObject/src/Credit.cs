/*
 * Wraps a data row and object context as a credit entity.
 */
using Neo.Core;
using System.Data;


namespace cyviRix.Prm.BusinessObject
{
    public class Credit : CreditBase
    {
        public Credit(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
