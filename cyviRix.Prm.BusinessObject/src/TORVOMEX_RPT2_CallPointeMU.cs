using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Business object for an TORVOMEX_RPT2_CallPointeMU row.
	/// </summary>
	public class TORVOMEX_RPT2_CallPointeMU : TORVOMEX_RPT2_CallPointeMUBase
	{
        protected internal TORVOMEX_RPT2_CallPointeMU(DataRow aRow, Neo.Core.ObjectContext aContext)
		: base(aRow, aContext)
        {
		}
    }
}
