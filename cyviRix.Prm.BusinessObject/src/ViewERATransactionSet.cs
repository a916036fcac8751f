/*
 * Wraps one row of the ERA transaction set view and adds a Selected flag that lives on the object
 * only, not in its DataRow.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewERATransactionSet : ViewERATransactionSetBase
	{
		/// <summary>
		/// Each new instance starts with false, and nothing here writes the flag into the row.
		/// </summary>
		private bool _selected;

		protected internal ViewERATransactionSet(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public bool Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}
	}
}
