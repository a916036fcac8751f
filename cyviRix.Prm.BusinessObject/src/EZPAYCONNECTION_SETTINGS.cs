/*
 * Connection settings entity whose only code is a constructor passing the row and context to its
 * base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class EZPAYCONNECTION_SETTINGS : EZPAYCONNECTION_SETTINGSBase
    {
        protected internal EZPAYCONNECTION_SETTINGS(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
    }
}
