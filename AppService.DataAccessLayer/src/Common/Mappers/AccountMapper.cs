/*
 * Converts an Account business object into an AccountDto for the service layer, copying its
 * identifier, name, external id and main-account flag. A null source yields null.
 */
using AppService.Core.Models.Common;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Common.Mappers
{
    public class AccountMapper : ITypeMapper<Account, AccountDto>
    {
        public AccountDto Map(Account source)
        {
            if (source == null)
                return null;

            return new AccountDto()
            {
                Id = source.AccountUid,
                Name = source.Name,
                ExternalId = source.ExternalID,
                IsMain = source.IsMain
            };
        }
    }
}
