/*
 * Row-backed view object; the protected internal constructor hands the row and context to the
 * base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewProviderDefaultMedicationSIG : ViewProviderDefaultMedicationSIGBase
	{
		protected internal ViewProviderDefaultMedicationSIG( DataRow aRow, ObjectContext aContext ) : base( aRow, aContext )
		{
		}
	}
}
