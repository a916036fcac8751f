/*
 * Represents formulary coverage NDC rows; adds only a factory-only constructor to its base class.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Summary description for FormularyCoverageNDC.
	/// </summary>
	public class FormularyCoverageNDC : FormularyCoverageNDCBase {
		protected internal FormularyCoverageNDC(DataRow aRow, ObjectContext aContext) : base(aRow,
			aContext) { }
	}
}
