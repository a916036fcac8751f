/*
 * Converts accounts in two steps: a business-object Account becomes a PatientAccountValue, and
 * that value becomes an AccountDto. Both maps return null for null input instead of throwing.
 */
using System;

using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;

using cyviRix.Prm.BusinessObject;

namespace AppService.DomainLayer.Patients.Values
{
    public class PatientAccountValueMappers :
        ITypeMapper<Account, PatientAccountValue>,
        ITypeMapper<PatientAccountValue, AccountDto>
    {
        public PatientAccountValue Map(Account source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty eligibility GUID is stored as null, so callers can test HasValue instead of
            // comparing with Guid.Empty.
            return new PatientAccountValue(
                source.AccountUid,
                source.Name,
                source.ExternalID,
                source.PatienteRxEligibilityUid == Guid.Empty ? (Guid?) null : source.PatienteRxEligibilityUid,
                source.IsMain,
                source.Inactive);
        }

        public AccountDto Map(PatientAccountValue source)
        {
            if (source == null)
            {
                return null;
            }

            // RxEligibilityId and Inactive are not carried into the DTO, so a round trip through
            // it loses them.
            return new AccountDto
            {
                Id = source.Id,
                ExternalId = source.ExternalId,
                Name = source.Name,
                IsMain = source.IsMain
            };
        }
    }
}
