/*
 * The constructor only forwards the data row and object context to the base.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindFacilityPerson: ViewFindFacilityPersonBase
	{
		protected internal ViewFindFacilityPerson(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}
	}
}
