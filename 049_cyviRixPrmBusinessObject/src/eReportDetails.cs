using System.Data;
using cyviRix.Prm.SYSTEM.Objects;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Detail record of an electronic report.
    /// </summary>
    public class eReportDetails : eReportDetailsBase
    {
        protected internal eReportDetails(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }

}
