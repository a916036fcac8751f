using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindRosSystemSymptom : ViewFindRosSystemSymptomBase
	{
		protected internal ViewFindRosSystemSymptom(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
