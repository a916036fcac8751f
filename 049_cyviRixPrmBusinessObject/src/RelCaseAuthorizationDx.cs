using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelCaseAuthorizationDx : RelCaseAuthorizationDxBase
	{
		protected internal RelCaseAuthorizationDx(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>
		/// The authorized diagnosis is this row itself (its codes and description).
		/// </summary>
		public RelCaseAuthorizationDx Diagnosis
		{
			get { return this; }
		}
	}
}
