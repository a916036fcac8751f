/*
 * Base for auditors that check one financial item and store the outcome. Audit opens a child
 * workflow log named from the audit type and item name, then runs the subclass's audit in a
 * sibling of the shared audit context. It then adds an AuditFinancials record holding the object
 * type code, the item uid, an error flag read from the log and the log as XML, and saves.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Financials
{
    public abstract class FinancialsAuditor
    {
        private readonly ObjectContext _auditContext;
        private readonly string _auditType;
        private readonly string _objectType;

        internal ObjectContext AuditContext
        {
            get
            {
                return _auditContext;
            }
        }

        protected internal abstract void audit(ObjectContext auditContext, System.Guid itemUid, cyviRix.Framework.Reporting.WorkflowLog workflowLog);

        protected internal FinancialsAuditor(ObjectContext auditContext, string auditType, string objectType)
        {
            _auditContext = auditContext;
            _auditType = auditType;
            _objectType = objectType;
        }

        public virtual void Audit(System.Guid itemUid, string itemName)
        {
            cyviRix.Framework.Reporting.WorkflowLog workflowLog = cyviRix.Framework.Reporting.WorkflowLog.Create(string.Format("Audit {0} {1}", _auditType, itemName), cyviRix.Framework.Reporting.WorkflowLogType.ChildLog);
            using (ObjectContext context = _auditContext.CreateSiblingContext())
            {
                FinancialsAudit financialsAudit = new FinancialsAudit();

                audit(context, itemUid, workflowLog);
                // Only an explicit true counts as errors.
                bool hasErrors = (workflowLog.ContainsErrorTag == true);
                AuditFinancials auditFinancials = new AuditFinancialsFactory(context).CreateObject();

                auditFinancials.ObjectType = _objectType;
                auditFinancials.ObjectUid = itemUid;
                auditFinancials.ErrorTag = hasErrors;
                auditFinancials.WorkflowLogXml = workflowLog.ToXML();

                // This save also commits whatever the subclass's audit changed in the same
                // context.
                context.SaveChanges(true);
            }
        }
    }
}
