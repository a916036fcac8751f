/*
 * Forwards a DataRow and ObjectContext to ViewClearinghouseInactiveBase; the class declares
 * nothing else.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewClearinghouseInactive.
    /// </summary>
    public class ViewClearinghouseInactive : ViewClearinghouseInactiveBase
    {
        protected internal ViewClearinghouseInactive( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) { }
    }
}
