/*
 * Patient condition list entity; its constructor passes the row and context to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPatientCondition : ListPatientConditionBase
	{
		protected internal ListPatientCondition(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
