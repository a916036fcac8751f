/*
 * View object whose constructor hands the DataRow and ObjectContext to its base class.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPersonPhone : ViewPersonPhoneBase
	{
		protected internal ViewPersonPhone( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext ) {}
	}
}
