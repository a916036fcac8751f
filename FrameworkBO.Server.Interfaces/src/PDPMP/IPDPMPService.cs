using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.PDPMP;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;

namespace AppService.Core.Services.Users
{
    /// <summary>
    /// Prescription drug monitoring program reports; takes the user settings, which live above AppService.Core.
    /// </summary>
    public interface IPDPMPService
    {
        Task<PDPMPReport> CreateReport(ObjectContext objectContext, IPrmCurrentUserSettingsRepository userSettings, Guid serviceSiteUid, Guid patientUid, Guid providerUid, Guid visitUid, Guid messageUid);
        List<PDPMPPartner> GetPartners(ObjectContext objectContext, IPrmCurrentUserSettingsRepository userSettings);
    }
}
