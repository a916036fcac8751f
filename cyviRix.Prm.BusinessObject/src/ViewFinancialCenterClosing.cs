/*
 * Wraps one row of the financial center closing view and adds an in-memory Selected flag that is
 * kept outside the DataRow.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFinancialCenterClosing : ViewFinancialCenterClosingBase
	{
		/// <summary>
		/// Each new instance starts with false, and no code here stores the flag in the row.
		/// </summary>
		private bool _selected;

		protected internal ViewFinancialCenterClosing(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public bool Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}
	}
}
