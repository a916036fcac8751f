/*
 * Adds a Selected flag held only in a field, apart from the row data that comes from
 * ViewARPBalanceWithNameBase.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewARPBalanceWithName : ViewARPBalanceWithNameBase
	{
		private bool _selected;
		protected internal ViewARPBalanceWithName(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		public bool Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}
	}
}
