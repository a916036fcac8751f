using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFormTitleVisit : ViewFormTitleVisitBase
	{
		protected internal ViewFormTitleVisit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
