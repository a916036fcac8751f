using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Business object for an TORVOMEX_RPT2_ActiveReport row.
    /// </summary>
    public class TORVOMEX_RPT2_ActiveReport : TORVOMEX_RPT2_ActiveReportBase
    {
        protected internal TORVOMEX_RPT2_ActiveReport(DataRow aRow, Neo.Core.ObjectContext aContext)
        : base(aRow, aContext)
        {
        }
    }
}
