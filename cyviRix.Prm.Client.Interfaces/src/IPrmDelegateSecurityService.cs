/*
 * Adds checks on top of the delegate security service. Each returns a bool for whether an action
 * may be done as a given EMR provider. The note-completion and order-sending checks each accept
 * either a Provider or its Guid.
 */
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using System;
using AppService.Core.Services.Users;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrmDelegateSecurityService : IDelegateSecurityService
    {
        bool CanCreatePrescriptionAsEmrProvider(Guid providerUid);

        bool CanCompleteNoteAsEmrProvider(Provider provider);

        bool CanCompleteNoteAsEmrProvider(Guid providerUid);

        bool CanCreateOrderAsEmrProvider(Guid providerUid);

        bool CanSendOrderAsEmrProvider(Provider provider);

        bool CanSendOrderAsEmrProvider(Guid providerUid);

        bool CanAddendCompletedNoteAsEmrProvider(Guid providerUid);

    }
}
