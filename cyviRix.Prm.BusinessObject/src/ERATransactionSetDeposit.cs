/*
 * Entity class for an ERA transaction set deposit row; it adds only the row-and-context
 * constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERATransactionSetDeposit : ERATransactionSetDepositBase
    {
        protected internal ERATransactionSetDeposit(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    
    }
}
