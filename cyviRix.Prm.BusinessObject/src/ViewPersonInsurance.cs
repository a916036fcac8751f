/*
 * View object over a DataRow; the protected internal constructor forwards the row and context to
 * the base.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPersonInsurance : ViewPersonInsuranceBase
	{
		protected internal ViewPersonInsurance( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
