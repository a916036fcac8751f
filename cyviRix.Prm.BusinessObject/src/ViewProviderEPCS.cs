/*
 * View object over one DataRow; the constructor forwards the row and context to its base.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject
{
	public class ViewProviderEPCS : ViewProviderEPCSBase
	{
		protected internal ViewProviderEPCS( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
