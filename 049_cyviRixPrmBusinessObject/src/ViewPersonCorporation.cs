using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPersonCorporation : ViewPersonCorporationBase
	{
		protected internal ViewPersonCorporation(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
