/*
 * Everything comes from the base; the constructor only hands over the DataRow and ObjectContext.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewInsurancePayerContact : ViewInsurancePayerContactBase
	{
		protected internal ViewInsurancePayerContact(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
