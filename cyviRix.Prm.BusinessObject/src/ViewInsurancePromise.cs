/*
 * Concrete entity for ViewInsurancePromise rows; it passes the row and context straight to
 * ViewInsurancePromiseBase.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using System.Data;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public partial class ViewInsurancePromise : ViewInsurancePromiseBase
	{
		public ViewInsurancePromise( DataRow aRow, ObjectContext aContext ) : 
				base( aRow, aContext )
		{
		}

	}
}
