using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindAllergen : ViewFindAllergenBase
	{
		protected internal ViewFindAllergen(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

	}
}
