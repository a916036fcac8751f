/*
 * Adds nothing to its base class; the constructor just passes the data row and context upward.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class AccessionTracking : AccessionTrackingBase
	{
		#region  Constructors

		protected internal AccessionTracking(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
		#endregion
		#region  Public Functions
		#endregion
	}
}
