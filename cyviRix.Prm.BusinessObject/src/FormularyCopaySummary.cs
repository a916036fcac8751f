/*
 * Represents formulary copay summary rows; adds only a constructor to its base.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	public class FormularyCopaySummary : FormularyCopaySummaryBase {
		protected internal FormularyCopaySummary(DataRow aRow, ObjectContext aContext) : base(aRow,
			aContext) { }
	}
}
