/*
 * Wraps one row of a view result as a business object; the constructor passes the row and context
 * to the base class.
 */
using System.Data;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    public class ViewPatientCareManagementReview : ViewPatientCareManagementReviewBase
	{
		protected internal ViewPatientCareManagementReview( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	} // class : ViewPatientCareManagementReview
}
