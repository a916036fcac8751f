using System;
using System.Collections.Generic;
using System.Net;
using AppService.Core.Models.Pharmacy;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Utility;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Identity;
using FrameworkBO.Server.Interfaces.Pharmacy;
using FrameworkBO.Server.PlatformRx;
using Neo.Core;

namespace AppService.DataAccessLayer.Pharmacy
{
    /// <summary>
    /// Imports the pharmacies the import's criteria (area codes, zip codes, NCPDP IDs) find in the pharmacy directory
    /// of the clearinghouse (the Surescripts clearinghouse's PlatformRx address), as the directory download job does:
    /// each becomes a pharmacy of the directory and of the practice's pharmacy list. Answers how many were imported.
    /// </summary>
    public class PharmacyImportService : IPharmacyImportService
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IIdentityService _identityService;

        public PharmacyImportService(IAppServerDbContext dbContextProvider, IIdentityService identityService)
        {
            _dbContextProvider = dbContextProvider;
            _identityService = identityService;
        }

        public CommandResult<int> Import(ObjectContext objectContext, Guid id, PharmacyImportDto importDto)
        {
            if (id != SystemGuid.PharmacyClearinghouseSureScriptsUid || string.IsNullOrEmpty(PlatformRxUtil.PlatformRxUrl(objectContext, false)))
                return CommandResult.Failure<int>("The pharmacy clearinghouse has no pharmacy directory address.");

            var accessToken = string.Empty;
            if (PlatformRxUtil.VALIDATE_IDENTITY)
            {
                var accessTokenResult = _identityService.GetDralanoIdentityAccessToken(objectContext).Result;
                if (!accessTokenResult.IsSuccess)
                    return CommandResult.Failure<int>(accessTokenResult.GetErrorDescription());
                accessToken = accessTokenResult.Result;
            }

            try
            {
                var imported = new PlatformRxDownloadPharmacyDirectoryJob(_dbContextProvider, _identityService).DownloadSurescriptsPharmacies(objectContext,
                    accessToken, null, new List<string>(), new PrmSurescriptsPharmaciesSearchRequest
                    {
                        AreaCodes = importDto?.AreaCodes,
                        Zip = importDto?.Zip,
                        Ncpdpids = importDto?.Ncpdpids
                    });
                return imported.Count;
            }
            catch (WebException e)
            {
                return CommandResult.Failure<int>("The pharmacy directory is not reachable: " + e.Message);
            }
        }
    }
}
