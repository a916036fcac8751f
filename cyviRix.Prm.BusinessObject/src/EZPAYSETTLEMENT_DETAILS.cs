/*
 * Settlement detail entity whose only code is a constructor passing the row and context to its
 * base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class EZPAYSETTLEMENT_DETAILS : EZPAYSETTLEMENT_DETAILSBase
    {
        protected internal EZPAYSETTLEMENT_DETAILS(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
