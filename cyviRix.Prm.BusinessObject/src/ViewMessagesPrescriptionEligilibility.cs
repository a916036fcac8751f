/*
 * Concrete entity for these view rows; it forwards the row and context unchanged to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewMessagesPrescriptionEligilibility : ViewMessagesPrescriptionEligilibilityBase
	{
		protected internal ViewMessagesPrescriptionEligilibility(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
