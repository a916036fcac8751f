/*
 * Wraps one view row; the protected internal constructor forwards the DataRow and ObjectContext to
 * the base class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewPayableSuperbills: ViewPayableSuperbillsBase {
		protected internal ViewPayableSuperbills( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	} // class : ViewPayableSuperbills
} // namespace cyviRix.Prm.BusinessObject
