/*
 * Forwards a DataRow and ObjectContext to ViewCopayBase and adds no members.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewCopay.
    /// </summary>
    public class ViewCopay : ViewCopayBase
    {
        protected internal ViewCopay(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }

    }
}
