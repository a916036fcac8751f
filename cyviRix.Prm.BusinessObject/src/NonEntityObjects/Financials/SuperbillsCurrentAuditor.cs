/*
 * Sets up the shared list auditor with the AuditFinancials_LoadSuperbillList name and a
 * SuperbillAuditor built on the caller's object context.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public class SuperbillsCurrentAuditor : FinancialsListAuditor
    {
        public SuperbillsCurrentAuditor(ObjectContext auditContext) :
            base("AuditFinancials_LoadSuperbillList", new SuperbillAuditor(auditContext))
        {
        }
    }
} 
