/*
 * Contract for syncing the email provider, given address block statuses that override provider
 * blocks.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.Services.Email.Models;

namespace cyviRix.FrameworkBO.Services.Email.Interfaces
{
    public interface IEmailProviderSyncService
    {
        void SyncSendGridProvider(Dictionary<string, EmailBlockStatus> providerBlocksOverride);
    }
}
