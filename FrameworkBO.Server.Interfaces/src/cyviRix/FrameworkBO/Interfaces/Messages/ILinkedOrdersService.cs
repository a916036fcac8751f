/*
 * Declares lookups on the linked orders of an attachment group: fetching them by the group's uid,
 * describing them as one string, and joining chosen ids into a string.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces.Messages
{
    public interface ILinkedOrdersService
    {
        string BuildDescription(IList<ViewLinkedIdsByRelAttachmentGroup> linkedOrders);
        IList<ViewLinkedIdsByRelAttachmentGroup> GetLinkedOrders(ObjectContext objectContext, Guid agUid);
        /// <summary>
        /// uid selects which Guid is read from each row; filter is optional and defaults to null.
        /// </summary>
        string GetUids(IList<ViewLinkedIdsByRelAttachmentGroup> linkedOrders, Func<ViewLinkedIdsByRelAttachmentGroup, Guid> uid, Func<ViewLinkedIdsByRelAttachmentGroup, bool> filter = null);
    }
}
