/*
 * Passes its row and object context straight to VaccineScheduleItemBase and adds nothing.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class VaccineScheduleItem : VaccineScheduleItemBase
	{
		protected internal VaccineScheduleItem(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
