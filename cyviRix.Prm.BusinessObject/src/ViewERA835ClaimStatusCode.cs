/*
 * Forwards a DataRow and ObjectContext to ViewERA835ClaimStatusCodeBase; it declares nothing
 * beyond that constructor.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewERA835ClaimStatusCode.
    /// </summary>
    public class ViewERA835ClaimStatusCode : ViewERA835ClaimStatusCodeBase
    {

        protected internal ViewERA835ClaimStatusCode( DataRow aRow, ObjectContext aContext ) :
			base( aRow, aContext ) {}
    }
}
