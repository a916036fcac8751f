/*
 * Row-backed view object whose constructor only hands the row and context to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPersonEmployer : ViewPersonEmployerBase
	{
		protected internal ViewPersonEmployer( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
