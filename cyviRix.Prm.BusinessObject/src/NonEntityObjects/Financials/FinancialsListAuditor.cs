/*
 * Audits a list of items named by a stored procedure. Audit runs the loader in the wrapped
 * auditor's context, reads back the NameValuePair objects held locally, and audits each one,
 * parsing Value as the item Guid and using Name as its label. SuperbillAuditor and DepositAuditor
 * plug the matching FinancialsAudit call into the base auditor, with object type codes S and D.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public abstract class FinancialsListAuditor
    {
        private readonly string _storedProcedureLoaderName;
        private readonly FinancialsAuditor _financialsAuditor;

        protected internal FinancialsListAuditor(string storedProcedureLoaderName, FinancialsAuditor financialsAuditor)
        {
            _storedProcedureLoaderName = storedProcedureLoaderName;
            _financialsAuditor = financialsAuditor;
        }

        public void Audit()
        {
            _financialsAuditor.AuditContext.FetchEntityList(_storedProcedureLoaderName);

            IFetchSpecification fetchSpecification = new FetchSpecification(typeof(NameValuePair));
            // Reads only objects already in the context, so it depends on the fetch above having
            // loaded them.
            IEntityObjectList<NameValuePair> entityObjectList = _financialsAuditor.AuditContext.GetLocalObjects<NameValuePair>(fetchSpecification);

            foreach (var nameValuePair in entityObjectList)
            {
                // A Value that is not a Guid throws FormatException and stops the loop. Items
                // audited before it keep their saved records, since each Audit call saves on its
                // own.
                var uid = new System.Guid(nameValuePair.Value);
                string name = nameValuePair.Name;
                _financialsAuditor.Audit(uid, name);
            }
        }
    }

    internal class SuperbillAuditor : FinancialsAuditor
    {
        public SuperbillAuditor(ObjectContext objectContext)
            : base(objectContext, "Superbill", "S")
        {
        }

        protected internal override void audit(ObjectContext auditContext, System.Guid itemUid, cyviRix.Framework.Reporting.WorkflowLog workflowLog)
        {
            (new FinancialsAudit()).AuditSuperbill(new SuperbillFactory(auditContext).FindObject(itemUid), workflowLog, true);
        }
    }

    internal class DepositAuditor : FinancialsAuditor
    {
        public DepositAuditor(ObjectContext objectContext)
            : base(objectContext, "Deposit", "D")
        {
        }

        protected internal override void audit(ObjectContext auditContext, System.Guid itemUid, cyviRix.Framework.Reporting.WorkflowLog workflowLog)
        {
            (new FinancialsAudit()).AuditDeposit(new DepositFactory(auditContext).FindObject(itemUid), workflowLog, true);
        }
    }
}
