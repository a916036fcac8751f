/*
 * Error code entity that adds nothing beyond handing its row and context to the base type.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class EZPAYERROR_CODES : EZPAYERROR_CODESBase
    {
        protected internal EZPAYERROR_CODES(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
