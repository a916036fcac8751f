/*
 * Wraps a view row, forwarding the DataRow and ObjectContext to the base class constructor.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPersonContact : ViewPersonContactBase
	{
		protected internal ViewPersonContact( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
