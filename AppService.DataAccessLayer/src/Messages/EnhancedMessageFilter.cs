/*
 * Resolves a stored list filter, looked up by id, into a query qualifier for one user by reusing
 * the base MessageFilter's criteria translation. GetQualifier is a thin wrapper that returns only
 * the Qualifer part of GetDynamicQualifier's result, and a missing filter yields an empty
 * DynamicQualifier.
 */
using System;
using AppService.Core.Security;
using FrameworkBO.Util;
using cyviRix.FrameworkBO.Util;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Messages
{
    public class EnhancedMessageFilter : MessageFilter
    {
        public EnhancedMessageFilter(IDBContext dbContext, Guid userId) : base()
        {
            Init(dbContext, userId);
        }

        public Qualifier GetQualifier(ObjectContext oC, Guid messageFilterId, Guid currentUserId)
        {
            return GetDynamicQualifier(oC, messageFilterId, currentUserId).Qualifer;
        }

        public DynamicQualifier GetDynamicQualifier(ObjectContext oC, Guid messageFilterId, Guid currentUserId)
        {
            var factory = new ListFilterFactory(oC);
            ListFilter messageFilter = (ListFilter)factory.FindObject(messageFilterId);

            if (messageFilter == null)
            {
                return new DynamicQualifier();
            }

            // The user id is written to the inherited field before the base translation runs, and
            // the status and active-patient outputs of that call are discarded.
            currentUserUid = currentUserId;
            int criteriaStatus;
            bool useActivePatientQualifier;

            return base.GetDynamicQualiferForMessageFilter(messageFilter.Criteria, out criteriaStatus,
                out useActivePatientQualifier);
        }
    }
}
