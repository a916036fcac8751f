/*
 * Row object over ViewClaimReportBase that adds a Selected flag. The flag is a plain field that is
 * not backed by the row, and it starts false.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewClaimReport.
    /// </summary>
    public class ViewClaimReport : ViewClaimReportBase
    {
        protected internal ViewClaimReport( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}
        #region Selected
        private bool _selected;
        public bool Selected
        {
            get{ return _selected; }
            set{ _selected = value; }
        }
        #endregion
    }
}
