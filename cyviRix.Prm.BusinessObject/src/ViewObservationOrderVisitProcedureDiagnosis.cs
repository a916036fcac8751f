/*
 * Concrete entity class; the constructor hands its DataRow and ObjectContext unchanged to the
 * generated base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewObservationOrderVisitProcedureDiagnosis : ViewObservationOrderVisitProcedureDiagnosisBase
	{
		protected internal ViewObservationOrderVisitProcedureDiagnosis(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
