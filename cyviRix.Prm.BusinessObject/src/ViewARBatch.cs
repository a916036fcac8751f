/*
 * Adds an in-memory Selected flag for IViewBatch, kept in a field outside the row; everything else
 * comes from ViewARBatchBase.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewARBatch : ViewARBatchBase, IViewBatch
	{
		private bool _selected;
		protected internal ViewARBatch(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}

		public bool Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}
	}
}
