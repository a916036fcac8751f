/*
 * Adds a lookup of an account responsible party, by Uid, to ICreditCardReaderRepository.
 */
using System;
using AppService.Core.Models.CreditCardReader;

namespace AppService.Core.Repositories.CreditCardReader
{
    public partial interface ICreditCardReaderRepository
    {
        CreditCardReaderAccountResponsiblePartyDto GetAccountResponsiblePartyDto(Guid AccountResponsiblePartyUid);
    }
}
