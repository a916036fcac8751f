/*
 * Wraps a view row; the protected internal constructor passes the DataRow and ObjectContext
 * straight to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewPatientEligibilityDates: ViewPatientEligibilityDatesBase
	{
		protected internal ViewPatientEligibilityDates( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPatientEligibilityDates
} // namespace cyviRix.Prm.BusinessObject.
