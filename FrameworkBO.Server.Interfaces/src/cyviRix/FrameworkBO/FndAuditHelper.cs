/*
 * Builds audit descriptions for FND saves. The context overload looks up the visit and hands it to
 * the Visit overload, which falls back to the plain text when there is no visit.
 */
using System;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    /// <summary>Audit descriptions for saves made by the FND (web note) services.</summary>
    public static class FndAuditHelper
    {
        public static string GetAuditStringNoVisit()
        {
            return "FND Update";
        }

        public static string CreateAuditString(this Visit visit)
        {
            if (visit == null)
                return GetAuditStringNoVisit();
            // The date part follows the current culture's short date format.
            return string.Format("FND Update {0} Visit Note ({1})", visit.IsCompleted ? "completed" : "incomplete", visit.VisitDate.ToShortDateString());
        }

        public static string CreateAuditString(this ObjectContext objectContext, Guid? visitId)
        {
            return CreateAuditString(new VisitFactory(objectContext).FindFirst("VisitUid={0}", visitId));
        }
    }
}
