/*
 * Forwards a DataRow and ObjectContext to ViewEduFormDetailBase; all its properties come from that
 * base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewEduFormDetail.
    /// </summary>
    public class ViewEduFormDetail : ViewEduFormDetailBase
    {
        protected internal ViewEduFormDetail(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }
    }
}
