/*
 * View object over one DataRow; the protected internal constructor forwards the row and context to
 * the base class.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewRemarkAccountResponsibleParty : ViewRemarkAccountResponsiblePartyBase {
		protected internal ViewRemarkAccountResponsibleParty( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}

	} // class : ViewRemarkAccountResponsibleParty
} // namespace cyviRix.Prm.BusinessObject
