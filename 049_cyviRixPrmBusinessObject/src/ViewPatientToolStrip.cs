using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatientToolStrip : ViewPatientToolStripBase
	{
		protected internal ViewPatientToolStrip(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
