/*
 * Wraps a view row; the constructor forwards the DataRow and ObjectContext to the base unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewProviderSupervisor : ViewProviderSupervisorBase
	{
		protected internal ViewProviderSupervisor( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
