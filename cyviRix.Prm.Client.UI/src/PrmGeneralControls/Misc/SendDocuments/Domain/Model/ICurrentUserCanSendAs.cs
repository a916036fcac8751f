/*
 * Contract for the current user's direct messaging: whether sending is available, which sender
 * addresses the user may send as, and the from address for a provider.
 */
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Model
{
    public interface ICurrentUserCanSendAs
    {
        bool IsDirectMessageSendingAvalilable(ObjectContext objectContext);

        IList<ViewSenderDirectAddress> CanSendAs(ObjectContext objectContext);

        ViewSenderDirectAddress FromAddressForCurrentUser(ObjectContext objectContext, System.Guid sendingProviderUid);
    }
}
