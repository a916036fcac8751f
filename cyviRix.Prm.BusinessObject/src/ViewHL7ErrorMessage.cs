/*
 * Adds nothing to its base; the row and context pass straight through to it.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewHL7ErrorMessage : ViewHL7ErrorMessageBase
	{
		protected internal ViewHL7ErrorMessage(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
