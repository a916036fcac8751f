/*
 * Creates PDPMP reports and reads PDPMP partner configuration by delegating to IPDPMPService and
 * mapping what it returns into DTOs. Both public methods take the same steps in the same order:
 * initialize the user settings repository for the current user, open a default object context,
 * hand that context and the settings repository to the service, then map the result. The object
 * context is disposed when the method returns.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.PDPMP;
using AppService.Core.Repositories.PDPMP;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Mappers;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.UserSettings;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Extensions;

namespace AppService.DataAccessLayer.PDPMP
{
	public class PDPMPRepository : IPDPMPRepository
	{
		private readonly ICurrentUserContext _currentUserContext;
		private readonly IAppServerDbContext _dbContextProvider;
		private readonly IAutoTypeMapper<List<PDPMPPartner>, PDPMPPartnerDto[]> _pdpmpPartnerMapper;
		private readonly IAutoTypeMapper<PDPMPReport, PDPMPReportDto> _pdpmpReportMapper;
		private readonly IPDPMPService _pdpmpService;
		private readonly IPrmCurrentUserSettingsRepository _userSettingsRepository;

		public PDPMPRepository(ICurrentUserContext currentUserContext, IAppServerDbContext dbContextProvider, IAutoTypeMapper<List<PDPMPPartner>, PDPMPPartnerDto[]> pdpmpPartnerMapper, IAutoTypeMapper<PDPMPReport, PDPMPReportDto> pdpmpReportMapper, IPDPMPService pdpmpService, IPrmCurrentUserSettingsRepository userSettingsRepository)
		{
			_currentUserContext = currentUserContext;
			_dbContextProvider = dbContextProvider;
			_pdpmpPartnerMapper = pdpmpPartnerMapper;
			_pdpmpReportMapper = pdpmpReportMapper;
			_pdpmpService = pdpmpService;
			_userSettingsRepository = userSettingsRepository;
		}

		public async Task<PDPMPReportDto> CreateReport(Guid serviceSiteUid, Guid patientUid, Guid providerUid, Guid visitUid, Guid messageUid)
		{
			// Runs first because this same settings repository instance is passed to the service
			// below, so it has to be initialized for the current user before the service uses it.
			_userSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

			using var objectContext = _dbContextProvider.GetDefaultObjectContext("PDPMPRepository.GetConfiguration");

			// The using declaration keeps the context open until the method returns, so it is
			// still alive across the await and during the mapping that follows.
			var report = await _pdpmpService.CreateReport(objectContext, _userSettingsRepository, serviceSiteUid, patientUid, providerUid, visitUid, messageUid);

			return _pdpmpReportMapper.Map(report);
		}

		public PDPMPConfigurationDto GetConfiguration()
		{
			_userSettingsRepository.InitIfNeeded(_currentUserContext.CurrentUser.UserId);

			using var objectContext = _dbContextProvider.GetDefaultObjectContext("PDPMPRepository.GetConfiguration");

			// The partner list is fetched and mapped while the context is still open, since the
			// using declaration disposes it only at the end of the method.
			var partners = _pdpmpService.GetPartners(objectContext, _userSettingsRepository);

			return new PDPMPConfigurationDto
			{
				Partners = _pdpmpPartnerMapper.Map(partners)
			};
		}
	}
}
