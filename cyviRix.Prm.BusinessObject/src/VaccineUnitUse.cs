/*
 * Binds a row and object context to VaccineUnitUseBase and adds nothing else.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class VaccineUnitUse : VaccineUnitUseBase
	{
		protected internal VaccineUnitUse(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
