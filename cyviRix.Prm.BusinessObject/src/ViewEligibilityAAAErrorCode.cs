/*
 * Row object over ViewEligibilityAAAErrorCodeBase with a single constructor that forwards the row
 * and context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewEligibilityAAAErrorCode.
    /// </summary>
    public class ViewEligibilityAAAErrorCode : ViewEligibilityAAAErrorCodeBase
    {
        protected internal ViewEligibilityAAAErrorCode( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) { }
    }
}
