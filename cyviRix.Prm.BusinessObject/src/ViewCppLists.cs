/*
 * Wraps a DataRow in an ObjectContext through ViewCppListsBase; the constructor is the only member
 * declared here.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewCppLists.
    /// </summary>
    public class ViewCppLists : ViewCppListsBase
    {
        protected internal ViewCppLists( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}
    }
}
