using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.FNC.Rx;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces.FND;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FND.DefaultSIGs
{
    /// <summary>
    /// The default SIGs (ProviderDefaultSIG) of the user's knowledge-base configuration (KdbConfigService: the user's
    /// setting, or their own provider's), as the desktop's SIG writer saves them for the current user's configuration.
    /// </summary>
    public class FndDefaultSIGService : IFndDefaultSIGService
    {
        private readonly IKdbConfigService _kdbConfigService;

        public FndDefaultSIGService(IKdbConfigService kdbConfigService)
        {
            _kdbConfigService = kdbConfigService;
        }

        /// <summary>The active default SIGs of the user's configuration (those of none when the user has none), by name.</summary>
        public CommandResult<List<DefaultSigDto>> GetList(ObjectContext objectContext, Guid userId)
        {
            Guid kdbConfigurationUid = KdbConfiguration(objectContext, userId);
            var sigs = new ProviderDefaultSIGFactory(objectContext).Find("KdbConfigurationUid = {0}", kdbConfigurationUid).Cast<ProviderDefaultSIG>()
                .Where(sig => !sig.Inactive).OrderBy(sig => sig.Name).Select(sig => sig.Map<DefaultSigDto>()).ToList();
            return CommandResult.Success(sigs);
        }

        public CommandResult<DefaultSigDto> GetDefaultSIG(ObjectContext objectContext, Guid providerDefaultSIGUid)
        {
            ProviderDefaultSIG sig = new ProviderDefaultSIGFactory(objectContext).FindObject(providerDefaultSIGUid);
            return sig == null
                ? CommandResult.Failure<DefaultSigDto>($"Unable to load default SIG with Id = {providerDefaultSIGUid}")
                : CommandResult.Success(sig.Map<DefaultSigDto>());
        }

        /// <summary>Saves the default SIG the dto names, or a new one of the user's configuration.</summary>
        public ProviderDefaultSIG SaveDefaultSIG(ObjectContext objectContext, Guid userId, DefaultSigDto defaultSIGDto)
        {
            var factory = new ProviderDefaultSIGFactory(objectContext);
            ProviderDefaultSIG sig = defaultSIGDto.ProviderDefaultSigId == Guid.Empty ? null : factory.FindObject(defaultSIGDto.ProviderDefaultSigId);
            if (sig == null)
            {
                sig = factory.CreateObject(Guid.NewGuid());
                sig.KdbConfigurationUid = KdbConfiguration(objectContext, userId);
            }
            sig.Name = defaultSIGDto.Name;
            sig.Notes = defaultSIGDto.Notes;
            sig.ExternalID = defaultSIGDto.ExternalId;
            if (defaultSIGDto.MedicationSigId.HasValue)
                sig.MedicationSIGUid = defaultSIGDto.MedicationSigId.Value;
            sig.LastModifiedByUid = userId;
            sig.LastModifiedDate = DateTime.Now;
            objectContext.SaveChanges();
            return sig;
        }

        private Guid KdbConfiguration(ObjectContext objectContext, Guid userId)
        {
            return _kdbConfigService.GetKdbConfiguration(objectContext, userId, null, null).KdbConfigurationId ?? Guid.Empty;
        }
    }
}
