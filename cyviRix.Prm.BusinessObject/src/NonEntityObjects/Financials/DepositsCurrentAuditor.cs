/*
 * Sets up the shared list auditor with the AuditFinancials_LoadDepositList name and a
 * DepositAuditor built on the caller's object context.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class DepositsCurrentAuditor : FinancialsListAuditor
    {
        public DepositsCurrentAuditor(ObjectContext auditContext) :
            base("AuditFinancials_LoadDepositList", new DepositAuditor(auditContext))
        {
        }
    }
}
