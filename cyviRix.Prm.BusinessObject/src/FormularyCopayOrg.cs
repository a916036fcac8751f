/*
 * Represents formulary copay organization rows; adds only a constructor.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	public class FormularyCopayOrg : FormularyCopayOrgBase {
		protected internal FormularyCopayOrg(DataRow aRow, ObjectContext aContext) : base(aRow,
			aContext) { }
	}
}
