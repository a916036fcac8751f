/*
 * Represents formulary alternative NDC rows; adds only a factory-only constructor to its base
 * class.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Summary description for FormularyAlternativesNDC.
	/// </summary>
	public class FormularyAlternativesNDC : FormularyAlternativesNDCBase {
		protected internal FormularyAlternativesNDC(DataRow aRow, ObjectContext aContext) : base(aRow,
			aContext) { }
	}
}
