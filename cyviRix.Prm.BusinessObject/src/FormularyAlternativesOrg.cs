/*
 * Represents formulary alternative organization rows; adds only a factory-only constructor to its
 * base class.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Summary description for FormularyAlternativesOrg.
	/// </summary>
	public class FormularyAlternativesOrg : FormularyAlternativesOrgBase {
		protected internal FormularyAlternativesOrg(DataRow aRow, ObjectContext aContext) : base(aRow,
			aContext) { }
	}
}
