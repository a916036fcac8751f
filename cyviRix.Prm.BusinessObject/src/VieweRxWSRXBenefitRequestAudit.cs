/*
 * Inherits all behaviour from VieweRxWSRXBenefitRequestAuditBase; the constructor only passes the
 * row and context along.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class VieweRxWSRXBenefitRequestAudit : VieweRxWSRXBenefitRequestAuditBase
	{
		protected internal VieweRxWSRXBenefitRequestAudit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
	}
}
