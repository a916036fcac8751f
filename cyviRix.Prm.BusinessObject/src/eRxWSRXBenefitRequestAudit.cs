/*
 * Concrete type over eRxWSRXBenefitRequestAuditBase; its constructor only forwards the row and
 * context.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class eRxWSRXBenefitRequestAudit : eRxWSRXBenefitRequestAuditBase
	{
		protected internal eRxWSRXBenefitRequestAudit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
