/*
 * View object whose constructor forwards the DataRow and ObjectContext to its base class.
 */
using System.Data;


using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewProviderClaimFormatValueType : ViewProviderClaimFormatValueTypeBase
	{
		protected internal ViewProviderClaimFormatValueType( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
