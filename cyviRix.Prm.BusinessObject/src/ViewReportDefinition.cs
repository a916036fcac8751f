/*
 * Wraps a view row, passing the DataRow and ObjectContext to the base constructor.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewReportDefinition : ViewReportDefinitionBase
	{
		protected internal ViewReportDefinition( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
