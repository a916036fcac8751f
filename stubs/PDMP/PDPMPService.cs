// Stand-in for the outside prescription drug monitoring program (PDMP) service, which can't be reached here.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.PDPMP;
using AppService.Core.Services.Users;
using FrameworkBO.Server.Interfaces.UserSettings;
using Neo.Core;

namespace AppService.DataAccessLayer.PDPMP
{
	public class PDPMPService : IPDPMPService
	{
		public Task<PDPMPReport> CreateReport(ObjectContext objectContext, IPrmCurrentUserSettingsRepository userSettings, Guid serviceSiteUid, Guid patientUid, Guid providerUid, Guid visitUid, Guid messageUid)
		{
			throw new NotSupportedException("The prescription drug monitoring program service is not available in this installation.");
		}

		public List<PDPMPPartner> GetPartners(ObjectContext objectContext, IPrmCurrentUserSettingsRepository userSettings)
		{
			throw new NotSupportedException("The prescription drug monitoring program service is not available in this installation.");
		}
	}
}
