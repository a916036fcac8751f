/*
 * Wraps one diagnosis view row by passing its DataRow and context to the generated base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMasterDiagnosis : ViewMasterDiagnosisBase
	{
		protected internal ViewMasterDiagnosis(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
