/*
 * Serves provider lookups: it finds one provider by email or person id, lists all providers or
 * only active ones linked to a user, and reads permanent signatures, supervisor links and names.
 * It also resolves an auto-linked supervisor. Every method opens its own object context in a using
 * block and returns mapped DTOs or plain values built before the context closes. Calls that depend
 * on the signed-in user pass that user's id, and two of them hand the open context to the provider
 * service.
 */
using AppService.Core.Models.Common;
using AppService.Core.Models.Providers;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Providers
{
    public class ProviderRepository : IProviderRepository
    {
        /// <summary>
        /// Converts Provider business objects into ProviderDto for Get, GetAll and GetInternal.
        /// </summary>
        private readonly IAutoTypeMapper<Provider, ProviderDto> _providerMapper;
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Supplies the signed-in user's id for the signing-signature, licensing and auto-link
        /// calls.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        private readonly IProviderService _providerService;

        public ProviderRepository(IAppServerDbContext dbContextProvider,
                                  IAutoTypeMapper<Provider, ProviderDto> providerMapper,
                                  ICurrentUserContext currentUserContext,
                                  IProviderService providerService)
        {
            _dbContextProvider = dbContextProvider;
            _providerMapper = providerMapper;
            _currentUserContext = currentUserContext;
            _providerService = providerService;
        }

        /// <summary>
        /// The email is tried first against both Email1 and Email2. PersonUid is used only when
        /// that finds nothing or no email is given. If neither finds a provider, null is handed to
        /// the mapper. searchDto itself must not be null, since its Email is read at once.
        /// </summary>
        public ProviderDto Get(ProviderSearchDto searchDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository"))
            {
                Provider providerData = null;
                if (!string.IsNullOrWhiteSpace(searchDto.Email))
                {
                    providerData = new ProviderFactory(context).FindFirst("Person.Email1 = {0} or Person.Email2 = {0}", searchDto.Email);
                }
                if (providerData == null)
                {
                    if (searchDto.PersonUid != null)
                    {
                        providerData = new ProviderFactory(context).FindFirst("PersonUid = {0}", searchDto.PersonUid);
                    }
                }
                return _providerMapper.Map(providerData);
            }
        }

        public List<ProviderDto> GetAll()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository"))
            {
                var providers = new ProviderFactory(context).FindAllObjects();

                if (providers == null || providers.Count == 0)
                {
                    return new List<ProviderDto>();
                }

                return providers.Select(p => _providerMapper.Map(p))
                    .ToList();
            }
        }

        /// <summary>
        /// Keeps only providers that are not inactive and whose person has a UserPRMPerson link,
        /// then sorts the mapped DTOs by FullName.
        /// </summary>
        public List<ProviderDto> GetInternal()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository"))
            {
                var providers = new ProviderFactory(context).FindAllObjects();

                if (providers == null || providers.Count == 0)
                {
                    return new List<ProviderDto>();
                }

                return providers.Where(p => !p.Inactive && p.Person.UserPRMPerson != null).Select(p => _providerMapper.Map(p)).OrderBy(p => p.FullName)
                    .ToList();
            }
        }


        /// <summary>
        /// Matches ProviderUid against searchDto.PersonUid and keeps only rows marked as permanent
        /// signatures; the list is built before the context is disposed.
        /// </summary>
        public IEnumerable<ProviderSignatureDto> GetSignature(ProviderSearchDto searchDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository"))
            {
                return new ProviderSignatureFactory(context).Find(
                        "ProviderUid = {0} and IsPermanentSignature = 1", searchDto.PersonUid)
                    .Select(x => x.Map<ProviderSignatureDto>())
                    .ToList();
            }
        }

        /// <summary>
        /// The service gets the open context and the current user's id. It must finish with the
        /// context before this method returns, because the using block then disposes it.
        /// </summary>
        public CommandResult<ProviderSignatureDto> GetCurrentProviderSigningSignature()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository.GetCurrentProviderSigningSignature"))
            {
                return _providerService.GetCurrentProviderSigningSignature(context, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Delegates in the same way as the signing-signature call, passing the open context and
        /// the current user's id.
        /// </summary>
        public CommandResult<bool> GetProviderCCMCPOLicensing()
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository.GetProviderCCMCPOLicensing"))
            {
                return _providerService.GetProviderCCMCPOLicensing(context, _currentUserContext.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Reads the Person row keyed by providerUid itself, so the id passed must also be that
        /// person's key.
        /// </summary>
        public string GetProviderName(Guid providerUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository"))
            {
                // LoadRules.Preferred is passed to the lookup; a provider with no matching person
                // yields an empty name rather than null.
                var person = context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Person>(providerUid, ObjectContext.LoadRules.Preferred);

                if (person == null) { return string.Empty; }
                return person.FullName;
            }
        }


        /// <summary>
        /// The empty list set here is replaced by the query result. Links are ordered by supervisor
        /// name, and the DTO becomes a CommandResult through an implicit conversion.
        /// </summary>
        public CommandResult<ProviderSupervisorsDto> GetProviderSupervisorList(Guid providerId)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository"))
            {
                var retVal = new ProviderSupervisorsDto()
                {
                    Supervisors = new List<RelProviderSupervisorDto>()
                };

                var supervisors = new RelProviderSupervisorFactory(context).Find("ProviderUid = {0}", providerId);
                retVal.Supervisors = supervisors.Select(x => x.Map<RelProviderSupervisorDto>()).OrderBy(x => x.SupervisorName).ToList();
                return retVal;
            }
        }


        public CommandResult<string> GetAutoLinkSupervisor(LinkSupervisorDto linkSupervisorDto)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("ProviderRepository"))
            {
                var supervisorUid = RelProviderSupervisor.GetAutoLinkSupervisor(context, _currentUserContext.CurrentUser.UserId,
                 linkSupervisorDto.PatientId, linkSupervisorDto.NewProviderId, linkSupervisorDto.OldProviderId, linkSupervisorDto.OldSupervisorId);
                // An empty string means no supervisor was returned. Otherwise the Guid is given in
                // its default format, 32 lowercase hex digits with hyphens, and the string is
                // turned into a CommandResult implicitly.
                var patientSupervisorId = "";
                if (supervisorUid.HasValue)
                {
                    patientSupervisorId = supervisorUid.ToString();
                }
                return patientSupervisorId;
            }
        }
    }
}
