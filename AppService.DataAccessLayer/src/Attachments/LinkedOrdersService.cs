using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.FrameworkBO.Interfaces.Messages;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Attachments
{
    /// <summary>
    /// The orders, referrals and provider relationships an attachment group is linked to (one view row per link).
    /// </summary>
    public class LinkedOrdersService : ILinkedOrdersService
    {
        public IList<ViewLinkedIdsByRelAttachmentGroup> GetLinkedOrders(ObjectContext objectContext, Guid agUid)
        {
            return new ViewLinkedIdsByRelAttachmentGroupFactory(objectContext).Find("AttachmentGroupUid = {0}", agUid).ToList();
        }

        /// <summary>The distinct order descriptions of the links, comma separated.</summary>
        public string BuildDescription(IList<ViewLinkedIdsByRelAttachmentGroup> linkedOrders)
        {
            if (linkedOrders == null)
                return string.Empty;

            return string.Join(", ", linkedOrders.Where(o => !o.IsDBNullValue("OrderDescription") && !string.IsNullOrEmpty(o.OrderDescription))
                .Select(o => o.OrderDescription).Distinct());
        }

        /// <summary>The distinct non-empty uids the selector picks from the links that pass the filter, comma separated.</summary>
        public string GetUids(IList<ViewLinkedIdsByRelAttachmentGroup> linkedOrders, Func<ViewLinkedIdsByRelAttachmentGroup, Guid> uid, Func<ViewLinkedIdsByRelAttachmentGroup, bool> filter = null)
        {
            if (linkedOrders == null)
                return string.Empty;

            return string.Join(",", linkedOrders.Where(o => filter == null || filter(o)).Select(uid).Where(g => g != Guid.Empty).Distinct());
        }
    }
}
