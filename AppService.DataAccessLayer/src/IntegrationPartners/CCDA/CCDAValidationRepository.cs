/*
 * Validates a stored attachment by sending its raw content and file name to an external CCDA
 * validation endpoint, then returns that endpoint's response. Validate opens an object context and
 * sets up the CCDA repository with a certificate utility. It then loads the attachment, a fixed
 * integration partner and a fixed transmission configuration by unique id. The partner's TestMode
 * flag picks the test or live sync URL. An empty id, an inactive partner or an error response
 * raises an exception instead of returning a result.
 */
using System;
using emr = cyviRix.Prm.BusinessObject;
using AppService.Core.Repositories.IntegrationPartner;
using AppService.Core.Services.Users;
using AppService.Core.Services.Auditing;
using FrameworkInterfaces = cyviRix.Framework.Interfaces;
using AppService.Core.Models.CCDS.Validation;
using cyviRix.FrameworkBO.WebServices.RestClients.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Util;

namespace AppService.DataAccessLayer.IntegrationPartners.CCDA
{
    public class CCDAValidationRepository : ICCDAValidationRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private ICurrentUserContext _currentUserContext;
        private readonly IWebApiAuditService _auditService;
        private ICCDARepository _ccdaRepository;
        /// <summary>
        /// Fixed ids of the partner and transmission-configuration rows that hold the validation
        /// endpoint settings.
        /// </summary>
        private readonly Guid _ccdaValidationPartnerUid = new Guid("40F1F9DE-EEDA-49F8-9CF2-41AD4343344D");
        private readonly Guid _ccdaValudateTransConfigUid = new Guid("CAB37B19-F033-47C2-8975-A693423B6241");

        public CCDAValidationRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext,
            IWebApiAuditService auditService,
            ICCDARepository ccdaRepository)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _auditService = auditService;
            _ccdaRepository = ccdaRepository;
        }
        #region ICCDAValidationRepository implementation
        public CCDAValidationResponse Validate(Guid attachmentUid)
        {
            // The empty Guid is rejected before any database work starts.
            if (attachmentUid == Guid.Empty)
            {
                throw new Exception("Must pass a valid Attachment Uid");
            }
            using (var ctx = _dbContextProvider.GetDefaultObjectContext("CCDAValidationRepository"))
            {
                // Setup runs on every Validate call, before the repository's own Validate below.
                _ccdaRepository.Setup(new CorepointCertificateUtil(_dbContextProvider.DBContext));

                emr::AttachmentFactory attFact = new emr::AttachmentFactory(ctx);
                emr::Attachment attachment = attFact.FindUnique("AttachmentUid={0}", attachmentUid);

                emr::ListIntegrationPartnerFactory fact = new emr::ListIntegrationPartnerFactory(ctx);
                emr::ListIntegrationPartner partner = fact.FindUnique("IntegrationPartnerUid={0}", _ccdaValidationPartnerUid);

                // An inactive partner stops validation before the transmission configuration is
                // loaded.
                if (partner.Inactive)
                {
                    throw new Exception("CCDA Validation integration partner is not active");
                }

                emr::TransmissionConfigurationFactory transFact = new emr::TransmissionConfigurationFactory(ctx);
                emr::TransmissionConfiguration transmissionConfiguration =
                    transFact.FindUnique("TransmissionConfigurationUid={0}", _ccdaValudateTransConfigUid);

                // TestMode selects TestDralanoVaultSyncURL. Otherwise the live DralanoVaultSyncURL
                // is used.
                string resource = partner.TestMode ? transmissionConfiguration.TestDralanoVaultSyncURL : transmissionConfiguration.DralanoVaultSyncURL;

                var response = _ccdaRepository.Validate(
                    resource,
                    attachment.RawAttachment.AttachmentContent,
                    attachment.FileName);

                // A reported error is rethrown with its ErrorText, so callers receive a response
                // only on success.
                if (response.Error)
                {
                    throw new Exception(response.ErrorText);
                }

                return response.Response;
            }
        }

        #endregion
    }
}
