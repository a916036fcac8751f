/*
 * Wraps a PQRIDenominator row, with all behavior inherited from PQRIDenominatorBase.
 */
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	public class PQRIDenominator : PQRIDenominatorBase {
		protected internal PQRIDenominator(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		}
	}
}
