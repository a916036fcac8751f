/*
 * Temporarily replaces the "DefaultAuditDescription" entry in an ObjectContext's extended
 * properties and puts the earlier value back on Dispose, so it is meant for a using block. Nested
 * scopes restore correctly only when they are disposed in reverse order.
 */
#region Using Directives

using System;
using Neo.Core;

#endregion

namespace cyviRix.Prm.BusinessObject
{

    public class DefaultAuditDescription: IDisposable
    {
        public DefaultAuditDescription(ObjectContext objectContext, string defaultAuditDescription)
        {
            // With a null context nothing is stored, so Dispose later does nothing.
            if (objectContext == null) return;
            this.objectContext = objectContext;
            this.previousDefaultAuditDescription = this.objectContext.ExtendedProperties["DefaultAuditDescription"];
            this.objectContext.ExtendedProperties["DefaultAuditDescription"] = defaultAuditDescription;
        }

        public void Dispose()
        {
            // The context is cleared after restoring, so a second Dispose call is a no-op.
            if (this.objectContext != null)
            {
                this.objectContext.ExtendedProperties["DefaultAuditDescription"] = this.previousDefaultAuditDescription;
                this.previousDefaultAuditDescription = null;
                this.objectContext = null;
            }
        }
        ObjectContext objectContext;
        object previousDefaultAuditDescription = null;

    }
}
