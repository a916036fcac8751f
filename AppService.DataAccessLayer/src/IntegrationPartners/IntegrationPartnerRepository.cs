/*
 * Loads integration partner records and maps them to IntegrationPartnerDto, either by login name
 * or by id. Each lookup opens its own context, fetches at most one row without locking, and
 * disposes of the context on return. The login lookup also hands the supplied password and the
 * loaded partner to IIntegrationPartnerService, which decides the AllowAccess flag on the returned
 * DTO.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Repositories;
using AppService.Core.Services.IntegrationPartner;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Newtonsoft.Json;
using Neo.Core;

namespace AppService.DataAccessLayer.IntegrationPartners
{
    public class IntegrationPartnerRepository : IIntegrationPartnerRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IIntegrationPartnerService _partnerService;

        public IntegrationPartnerRepository(IAppServerDbContext dbContextProvider,
            IIntegrationPartnerService partnerService)
        {
            _dbContextProvider = dbContextProvider;
            _partnerService = partnerService;
        }

        /// <summary>
        /// The login is matched against the partner's Name column. A partner that exists but fails
        /// the password check is still returned, with AllowAccess set to false; null means no
        /// partner has that name.
        /// </summary>
        public IntegrationPartnerDto Get(string login, string password)
        {
            using (var objContext = _dbContextProvider.DBContext.GetObjectContext("PatientLoginRepository"))
            {
                var qualifier = Qualifier.Format("Name = {0}", login);
                var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListIntegrationPartner))) { Qualifier = qualifier, NoLock = true, FetchLimit = 1 };
                var partner = objContext.GetObject<ListIntegrationPartner>(fetch);
                if (partner == null)
                {
                    return null;
                }
                var partnerDto = partner.Map<IntegrationPartnerDto>();
                // Any exception from the access check, such as a partner without a stored login
                // hash, propagates to the caller.
                partnerDto.AllowAccess = _partnerService.AllowAccess(password, partner);
                return partnerDto;
            }
        }

        public IntegrationPartnerDto Get(Guid id)
        {
            using (var objContext = _dbContextProvider.GetDefaultObjectContext("PartnerRepository"))
            {
                var qualifier = Qualifier.Format("IntegrationPartnerUid = {0}", id);
                var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListIntegrationPartner))) {Qualifier = qualifier, NoLock = true, FetchLimit = 1};
                var partner = objContext.GetObject<ListIntegrationPartner>(fetch);

                // Null when no partner has this id.
                return partner?.Map<IntegrationPartnerDto>();
            }
        }

        /// <summary>
        /// Returns a new empty list for any partner name; the name is not looked up.
        /// </summary>
        public IEnumerable<string> GetAccessibleRoutes(string partnerName)
        {
            using (var objContext = _dbContextProvider.GetDefaultObjectContext("PartnerRepository"))
            {
                var accessList = new List<string>();

                return accessList;
            }
        }
    }
}
