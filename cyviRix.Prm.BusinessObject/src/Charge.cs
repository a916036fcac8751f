/*
 * Wraps a data row and object context as a charge entity.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class Charge : ChargeBase
    {
        protected internal Charge(DataRow aRow, ObjectContext aContext)
          : base(aRow, aContext)
        {

        }
    }
}
