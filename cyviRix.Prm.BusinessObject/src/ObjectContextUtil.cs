using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>Saving helpers for object contexts used outside a signed-in client session.</summary>
    public static class ObjectContextUtil
    {
        /// <summary>Saves the context's changes; the description is written to the audit, naming who changed them.</summary>
        public static void SaveChangesWithAudit(ObjectContext objectContext, string userName, string auditDescription)
        {
            objectContext.SaveChangesWithAudit(auditDescription, userName);
        }
    }
}
