/*
 * Flattens an Account's responsible party and its corporation into an AccountResponsiblePartyDto,
 * carrying the party name, corporation name, two contacts and four formatted phone strings.
 */
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.Patients.PatientInformation;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DataAccessLayer.Patients.Mappers
{
    public class AccountResponsiblePartyDtoMapper : ITypeMapper<Account, AccountResponsiblePartyDto>
    {
        /// <summary>
        /// A null account gives null. Every other step uses null-conditional access, so a missing
        /// responsible party, corporation or phone leaves only the affected fields null rather than
        /// throwing.
        /// </summary>
        public AccountResponsiblePartyDto Map(Account source)
        {
            if (source == null)
            {
                return null;
            }

            return new AccountResponsiblePartyDto()
            {
                Name = source.AccountResponsibleParty?.Name,
                CorporationName = source.AccountResponsibleParty?.Corporation?.Name,
                PrimaryContact = source.AccountResponsibleParty?.Corporation?.PrimaryContact,
                SecondaryContact = source.AccountResponsibleParty?.Corporation?.SecondaryContact,
                Phone1 = source.AccountResponsibleParty?.Corporation?.Phone1?.PhoneAndType,
                Phone2 = source.AccountResponsibleParty?.Corporation?.Phone2?.PhoneAndType,
                Phone3 = source.AccountResponsibleParty?.Corporation?.Phone3?.PhoneAndType,
                Phone4 = source.AccountResponsibleParty?.Corporation?.Phone4?.PhoneAndType,
            };
        }
    }
}
