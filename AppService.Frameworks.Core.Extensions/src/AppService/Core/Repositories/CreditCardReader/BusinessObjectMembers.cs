/*
 * Adds three list lookups to ICreditCardReaderRepository, for financial centers, payment types and
 * states, plus one financial center fetched by Uid. Every DTO type here is nested inside
 * CreditCardParameterRepository. The account responsible party lookup on the same interface is
 * declared alongside the other credit card reader models.
 */
namespace AppService.Core.Repositories.CreditCardReader
{
    public partial interface ICreditCardReaderRepository
    {
        global::System.Collections.Generic.IEnumerable<global::cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard.CreditCardParameterRepository.CreditCardReaderListFinancialCenterDto> GetCreditCardReaderListFinancialCenterDto();
        global::System.Collections.Generic.IEnumerable<global::cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard.CreditCardParameterRepository.CreditCardReaderListPaymentTypeDto> GetCreditCardReaderListPaymentTypeDto();
        global::System.Collections.Generic.IEnumerable<global::cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard.CreditCardParameterRepository.CreditCardReaderListStateDto> GetCreditCardReaderListStateDto();
        global::cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard.CreditCardParameterRepository.CreditCardReaderFinancialCenterDto GetFinancialCenterDto(global::System.Guid FinancialCenterUid);
    }
}
