/*
 * Builds an InitializeDefaultSigDto from sigwriter results; the provider default Sig Uid is
 * optional.
 */
using System;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Models.Medication;

namespace AppService.Core.Repositories.FNC
{
    public interface IRxService
    {
        InitializeDefaultSigDto InitializeDefaultSig(SigwriterResultsDto dto, Guid? providerDefaultSigUid = null);
    }
}
