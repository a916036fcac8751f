/*
 * Wraps one DataRow in an ObjectContext, with all behaviour from ViewCCSystemBase; the constructor
 * only forwards both arguments.
 */
using System.Data;
using cyviRix.Framework.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewCCSystem.
    /// </summary>
    public class ViewCCSystem : ViewCCSystemBase
    {
        protected internal ViewCCSystem( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) { }
    }
}
