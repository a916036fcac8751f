/*
 * Exposes read-only GET endpoints that pass straight through to the injected credit card reader
 * repository. Every action has the same shape. It calls one repository method and returns 200 OK
 * with the DTO when the result is non-null. Otherwise it returns HTTP 417 Expectation Failed, not
 * 404. Each route disables caching through CacheControl, and the controller keeps no state beyond
 * the repository reference.
 */
using System;
using System.Net;
using System.Web.Http;
using AppService.Core.Repositories.CreditCardReader;
using AppService.WebApi.CustomAttributes;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard;


namespace AppService.WebApi.Controllers.CreditCardReader
{
    public class CreditCardReaderController : PrmControllerBase
    {
        readonly ICreditCardReaderRepository _creditCardReaderRepository;

        public CreditCardReaderController(ICreditCardReaderRepository creditCardReaderRepository)
        {
            _creditCardReaderRepository = creditCardReaderRepository;
        }

        /// <summary>
        /// The :guid constraint stops non-GUID segments from matching this route. The route token
        /// name, spelled acountResponsiblePartyUid, must stay identical to the parameter name for
        /// binding to work.
        /// </summary>
        [Route("api/v1/creditcardreader/account-responsible-party/{acountResponsiblePartyUid:guid}")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult getAccountResponsibleParty(Guid acountResponsiblePartyUid)
        {
            var response = _creditCardReaderRepository.GetAccountResponsiblePartyDto(acountResponsiblePartyUid);
            // The cast is needed because the two branches of the conditional have different
            // concrete result types. Only a null DTO becomes 417.
            return response != null ? (IHttpActionResult)Ok(response) : StatusCode(HttpStatusCode.ExpectationFailed);
        }

        /// <summary>
        /// CreditCardReaderFinancialCenterUid を指定して会計支払いのマスタから対象クレジットカード決済リーダーに紐づく財務センターの情報の取得する
        /// </summary>
        [Route("api/v1/creditcardreader/financial-center/{financialCenterUid:guid}")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult getFinancialCenter(Guid financialCenterUid)
        {
            var response = _creditCardReaderRepository.GetFinancialCenterDto(financialCenterUid);
            return response != null ? (IHttpActionResult)Ok(response) : StatusCode(HttpStatusCode.ExpectationFailed);
        }

        /// <summary>
        /// CreditCardReaderStateを指定して会計支払いのマスタからクレジットカード決済リーダー状態の識別情報を取得する
        /// </summary>
        [Route("api/v1/creditcardreader/list-state")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult getListState()
        {
            // No input is taken. An empty but non-null result still returns 200, and only null
            // becomes 417.
            var response = _creditCardReaderRepository.GetCreditCardReaderListStateDto();
            return response != null ? (IHttpActionResult)Ok(response) : StatusCode(HttpStatusCode.ExpectationFailed);
        }

        [Route("api/v1/creditcardreader/list-payment-type")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult getListPaymentType()
        {
            var response = _creditCardReaderRepository.GetCreditCardReaderListPaymentTypeDto();
            return response != null ? (IHttpActionResult)Ok(response) : StatusCode(HttpStatusCode.ExpectationFailed);
        }

        /// <summary>
        /// CreditCardReaderFinancialCenterを指定して会計支払いのマスタからクレジットカード決済リーダーが紐づいている財務センターの識別情報を取得する
        /// </summary>
        [Route("api/v1/creditcardreader/list-financial-center")]
        [HttpGet]
        [CacheControl(CachingEnabled = false)]
        public IHttpActionResult getListFinancialCenter()
        {
            var response = _creditCardReaderRepository.GetCreditCardReaderListFinancialCenterDto();
            return response != null ? (IHttpActionResult)Ok(response) : StatusCode(HttpStatusCode.ExpectationFailed);
        }
    }
}
