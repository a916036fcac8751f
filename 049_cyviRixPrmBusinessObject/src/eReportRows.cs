using System.Data;
using cyviRix.Prm.SYSTEM.Objects;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Row record of an electronic report.
    /// </summary>
    public class eReportRows : eReportRowsBase
    {
        protected internal eReportRows(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
