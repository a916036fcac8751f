/*
 * Row-backed view class whose constructor passes the row and context to the base.
 */
using System.Data;

using Neo.Core;


namespace cyviRix.Prm.BusinessObject {
	public class ViewProviderHMRules : ViewProviderHMRulesBase {

		protected internal ViewProviderHMRules( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {
		}
	}
}
