using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ViewFindDispensable : ViewFindDispensableBase
	{
		protected internal ViewFindDispensable(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// The unit a dose of the dispensable is given in: its dose form; empty without one.
		/// </summary>
		public string TranslateDosageUnit()
		{
			return DoseForm ?? string.Empty;
		}
	}
}
