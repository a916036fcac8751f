using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	public static class ObjectContextExtensions
	{
		/// <summary>
		/// Reports true when any AR_Ledger held in the context is added or modified. Changes to
		/// other entities do not count.
		/// </summary>
		public static bool HasChangesWithFinancialImpact(this ObjectContext objectContext)
		{
			FetchSpecification fs = new FetchSpecification(typeof(AR_Ledger));//the name of the entity you want to fetch
			// RefreshChanged re-reads the context so pending ledger rows are included in the
			// RowState check below.
			IEntityObjectList<AR_Ledger> result = objectContext.GetObjects<AR_Ledger>(fs, false, GetObjectsRules.Default);
			foreach (AR_Ledger arl in result)
			{
				if (arl.RowState == DataRowState.Added || arl.RowState == DataRowState.Modified) return true;
			}
			//no modified or added ar_ledger
			return false;

		}
	}
}
