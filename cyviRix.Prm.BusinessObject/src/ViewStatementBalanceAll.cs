/*
 * Statement balance row with a Selected flag that is false when created and kept in a field, not
 * in the data row.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewStatementBalanceAll : ViewStatementBalanceAllBase
	{
		private Boolean _selected = false;
		protected internal ViewStatementBalanceAll(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		public Boolean Selected
		{
			get { return this._selected; }
			set { this._selected = value; }
		}		
	}
}
