/*
 * The constructor only forwards the data row and object context to the base.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindInitialPEForPatientCase: ViewFindInitialPEForPatientCaseBase
	{
		protected internal ViewFindInitialPEForPatientCase(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}
	}
}
