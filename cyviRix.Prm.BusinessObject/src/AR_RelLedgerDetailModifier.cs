/*
 * Adds only a constructor to its base, which receives the data row and context unchanged.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_RelLedgerDetailModifier : AR_RelLedgerDetailModifierBase
    {
        protected internal AR_RelLedgerDetailModifier(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
