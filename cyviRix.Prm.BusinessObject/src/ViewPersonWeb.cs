/*
 * Row-backed view object; the constructor forwards the row and context to the base unchanged.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPersonWeb : ViewPersonWebBase
	{
		protected internal ViewPersonWeb( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
