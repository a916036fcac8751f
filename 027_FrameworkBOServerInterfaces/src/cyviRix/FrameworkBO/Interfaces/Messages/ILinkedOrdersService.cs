using System;
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces.Messages
{
    public interface ILinkedOrdersService
    {
        string BuildDescription(string linkedOrders);
        IList<ViewLinkedIdsByRelAttachmentGroup> GetLinkedOrders(ObjectContext objectContext, Guid agUid);
    }
}
