/*
 * Patient partner transaction entity, creatable only within this assembly or by derived types.
 */
using System.Data;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class PatientPartnerTransaction : PatientPartnerTransactionBase
	{
		protected internal PatientPartnerTransaction(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
