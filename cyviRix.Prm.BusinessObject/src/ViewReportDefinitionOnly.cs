/*
 * View object whose constructor forwards the row and context to the base unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	public class ViewReportDefinitionOnly : ViewReportDefinitionOnlyBase {
		protected internal ViewReportDefinitionOnly( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}

	}
}
