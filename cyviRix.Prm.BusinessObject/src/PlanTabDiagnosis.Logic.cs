/*
 * Wraps a PlanTabDiagnosis row, with all behavior inherited from PlanTabDiagnosisBase.
 */
using System.Data;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject {
	public class PlanTabDiagnosis : PlanTabDiagnosisBase {
		protected internal PlanTabDiagnosis(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
