/*
 * Patient care management status list entity; its constructor just passes the row and context to
 * the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ListPatientCareManagementStatus : ListPatientCareManagementStatusBase
	{
		protected internal ListPatientCareManagementStatus(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
