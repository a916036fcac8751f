/*
 * Settlement history entity whose only code is a constructor passing the row and context to its
 * base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class EZPAYSETTLEMENT_HISTORY : EZPAYSETTLEMENT_HISTORYBase
    {
        protected internal EZPAYSETTLEMENT_HISTORY(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
