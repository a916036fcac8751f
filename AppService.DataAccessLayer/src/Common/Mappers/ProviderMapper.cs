/*
 * Converts provider records into the provider DTOs returned by the service: care-team entries,
 * plain id/name pairs, signatures and provider-supervisor links. Each conversion is an explicit
 * interface implementation, so it is reached only through an ITypeMapper reference of the matching
 * source and target types, not by calling Map on a ProviderMapper variable. Every conversion
 * returns null for a null source instead of throwing.
 */
using AppService.Core.Models.Appointments.SubTypes;
using AppService.Core.Models.CCDS;
using AppService.Core.Models.Providers;
using AppService.DomainLayer.Appointments.Common.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class ProviderMapper :
        ITypeMapper<Provider, CareTeamDto>,
        ITypeMapper<ProviderValue, ProviderDto>,
        ITypeMapper<ProviderSignature, ProviderSignatureDto>,
        ITypeMapper<RelProviderSupervisor, RelProviderSupervisorDto>
    {
        CareTeamDto ITypeMapper<Provider, CareTeamDto>.Map(Provider provider)
        {
            // A provider without a Person also maps to null, because most of the DTO's fields come
            // from the Person record.
            if (provider?.Person == null)
            {
                return null;
            }
            // The DTO's Id is the person's uid, not a separate provider id. Description uses the
            // formal full name while FullName keeps the plain one. A missing clinic center or
            // specialty leaves its name null.
            return new CareTeamDto
            {
                Id = provider.PersonUid,
                Description = provider.Person.FullNameFormal,
                ExternalId = provider.ExternalID,
                DefaultServiceSiteId = provider.DefaultServiceSiteUid.AsNullable(),
                FinancialCenterId = provider.FinancialCenterUid.AsNullable(),
                LastName = provider.Person.LastName,
                FirstName = provider.Person.FirstName,
                Prefix = provider.Person.Prefix,
                Suffix = provider.Person.Suffix,
                ClinicCenter = provider.ClinicCenter?.Name,
                FullName = provider.Person.FullName,
                Email1 = provider.Person.Email1,
                Email2 = provider.Person.Email2,
                SpecialityName = provider.Specialty?.Name
            };
        }

        /// <summary>
        /// Copies only the id and name, with no lookup of the person record.
        /// </summary>
        ProviderDto ITypeMapper<ProviderValue, ProviderDto>.Map(ProviderValue source)
        {
            if (source == null)
            {
                return null;
            }
            return new ProviderDto
            {
                Id = source.Id,
                Name = source.Name
            };
        }

        ProviderSignatureDto ITypeMapper<ProviderSignature, ProviderSignatureDto>.Map(ProviderSignature source)
        {
            if (source != null)
            {
                // ProviderName is read from the signature's Provider and that provider's Person,
                // so both must be present whenever the source is not null.
                return new ProviderSignatureDto
                {
                    ProviderSignatureUid = source.ProviderSignatureUid,
                    Signature = source.Signature,
                    IsPermanentSignature = source.IsPermanentSignature,
                    IsImage = source.IsImage,
                    ProviderName = source.Provider.Person.FullNameFormal
                };
            }
            return null;
        }

        RelProviderSupervisorDto ITypeMapper<RelProviderSupervisor, RelProviderSupervisorDto>.Map(
            RelProviderSupervisor source)
        {
            if (source == null)
            {
                return null;
            }
            // SupervisorName comes from the supervisor's Person.FullName, which must therefore be
            // present. This differs from the care-team Description, which uses FullNameFormal.
            return new RelProviderSupervisorDto
            {
                RelProviderSupervisorId = source.RelProviderSupervisorUid,
                ProviderId = source.ProviderUid,
                SupervisorId = source.SupervisorUid,
                SupervisorName = source.Supervisor.Person.FullName
            };
        }
    }
}
