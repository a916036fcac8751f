/*
 * Entity class whose only member is a constructor forwarding row and context to the base.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class AR_RelLedgerTag : AR_RelLedgerTagBase
    {
        protected internal AR_RelLedgerTag(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        { }
    }
}
