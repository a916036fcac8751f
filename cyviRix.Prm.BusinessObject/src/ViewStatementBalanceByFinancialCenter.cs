/*
 * Balance row per financial center with a Selected flag that is false at creation and held in a
 * field, not in the row.
 */
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewStatementBalanceByFinancialCenter : ViewStatementBalanceByFinancialCenterBase
	{
		private Boolean _selected = false;
		protected internal ViewStatementBalanceByFinancialCenter(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }

		public Boolean Selected
		{
			get { return this._selected; }
			set { this._selected = value; }
		}		
	}
}
