/*
 * Wraps a visit form-title view row and adds a settable Guid and delegate that are held in memory,
 * not in the row.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFormTitleVisit : ViewFormTitleVisitBase, Interfaces.IViewFormTitle
	{
		protected internal ViewFormTitleVisit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		public System.Guid NewUid { get; set; }
		public System.Delegate Action1Delegate { get; set; }
	}
}
