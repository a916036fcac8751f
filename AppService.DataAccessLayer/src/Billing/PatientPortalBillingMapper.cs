/*
 * Converts billing responses and views from the cyviRix.Prm.BusinessObject layer into the
 * application's billing DTOs, one mapping per implemented ITypeMapper interface. Each mapping
 * returns null when its source is null and otherwise builds a new DTO from the source's fields,
 * without keeping state between calls. Two mappings chain: the one-time payment widget result
 * becomes an ApplyPaymentToDralanoDto, which can then be mapped to a PaymentResponseDto. Likewise,
 * the ConsentAnnualDto produced from a consent lookup can be passed with a ViewResponsibleParty to
 * build a BillingAccountDto.
 */
using System;
using System.Linq;
using AppService.Core.Models.Billing;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Billing
{
    /// <summary>
    /// Every Map method is an explicit interface implementation, so callers must reach it through a
    /// reference typed as the matching ITypeMapper interface, which also picks the overload by
    /// source and target types.
    /// </summary>
    public class PatientPortalBillingMapper : 
        ITypeMapper<PendingPaymentResponseType, PaymentHistoryDto>,
        ITypeMapper<IsConsentAnnualOnFileResponseType, ConsentAnnualDto>,
        ITypeMapper<ViewResponsibleParty, ConsentAnnualDto, BillingAccountDto>,
        ITypeMapper<ViewResponsibleParty, AccountBalanceDto>,
        ITypeMapper<GetTransactionReceiptResponseType, ReceiptDto>,
        ITypeMapper<ConsentAnnualProcessPaymentResponseType, PaymentResponseDto>,
        ITypeMapper<ApplyPaymentToDralanoDto, PaymentResponseDto>,
        ITypeMapper<OneTimePaymentWidgetReturnValueResponseType, ApplyPaymentToDralanoDto>
    {
        #region "Methods"

        /// <summary>
        ///     Map PendingPaymentResponseType to PaymentHistoryDto
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        PaymentHistoryDto ITypeMapper<PendingPaymentResponseType, PaymentHistoryDto>.Map(PendingPaymentResponseType response)
        {
            if (response == null) return null;
            var result = new PaymentHistoryDto();
            // A partial approval uses the authorized amount only when it is positive; for example,
            // Amount 100 with a partial approval of 60 gives 60, while a partial approval
            // reporting 0 falls back to 100.
            if (response.IsPartialApproval && response.ResponseAuthorizedAmount > 0)
                result.Amount = response.ResponseAuthorizedAmount;
            else
                result.Amount = response.Amount;

            // Convert.ToDateTime throws if TxDate cannot be converted, so a bad date fails the
            // whole mapping instead of yielding null.
            result.Date = Convert.ToDateTime(response.TxDate);
            result.FirstName = response.FirstName;
            result.LastName = response.LastName;
            // The numeric source code is compared with the enum values cast to int; any code other
            // than the two known ones is labelled "Unknown" rather than rejected.
            if (response.SourceOfPayment ==
                Convert.ToInt32(CreditCardTransactionHistoryBase.SourceOfPayments.PatientPortal))
                result.SourceOfPayment = "Patient Portal";
            else if (response.SourceOfPayment ==
                     Convert.ToInt32(CreditCardTransactionHistoryBase.SourceOfPayments.PRM))
                result.SourceOfPayment = "Office";
            else
                result.SourceOfPayment = "Unknown";
            // The Guid constructor throws on a malformed identifier, so each of these three Uid
            // fields must hold a valid Guid value for the mapping to succeed.
            result.AccountResponsiblePartyId = new Guid(response.AccountResponsiblePartyUid);
            result.PersonUid = new Guid(response.PersonUid);
            result.ResponsiblePartyId = new Guid(response.ResponsiblePartyUid);
            result.TxId = response.TxID;
            
            return result;
        }

        /// <summary>
        ///     Map IsConsentAnnualOnFileResponseType to ConsentAnnualDto
        /// </summary>
        /// <param name="response"></param>
        /// <returns></returns>
        ConsentAnnualDto ITypeMapper<IsConsentAnnualOnFileResponseType, ConsentAnnualDto>.Map(IsConsentAnnualOnFileResponseType response)
        {
            // A missing expiry date or one shorter than four characters makes the whole consent
            // null, which callers then see as no consent on file.
            if (response == null || string.IsNullOrEmpty(response.ExpDate) || response.ExpDate.Length < 4) return null;
            
            // The expiry is rebuilt from its first four characters only; for example "0427"
            // becomes "04/27", and a longer value such as "042027" becomes "04/20".
            var result = new ConsentAnnualDto
            {
                Mask = response.AcctMask,
                CardType = response.CardNameDralano,
                RemainingInConsent = response.RemainingInConsent,
                PerChargeLimit = response.PerChargeLimit,
                ConsentId = response.ConsentId,
                ExpDate = response.ExpDate.Substring(0, 2) + "/" + response.ExpDate.Substring(2, 2)
            };

            return result;
        }

        /// <summary>
        /// Get the Map from BusinessObjectViewResponsibleParty to Domain Model BillingAccountDto.
        /// </summary>
        /// <param name="view">BusinessObject.ViewResponsibleParty</param>
        /// <param name="consentAnnualDto">Consent Annual Data</param>
        /// <returns></returns>
        BillingAccountDto ITypeMapper<ViewResponsibleParty, ConsentAnnualDto, BillingAccountDto>.Map(ViewResponsibleParty view, ConsentAnnualDto consentAnnualDto)
        {
            // The consent argument may be null, such as when the consent mapping rejected a short
            // expiry, and is stored as given.
            if (view == null) return null;

            // Date records the local time of mapping, not any time taken from the view.
            return new BillingAccountDto()
            {
                PatientId = view.PersonUid,
                AccountResponsiblePartyId = view.AccountResponsiblePartyUid,
                PersonBalanceAll = view.PersonBalanceAll,
                ConsentAnnual = consentAnnualDto,
                Date = DateTime.Now
            };
        }

        /// <summary>
        /// Get the Map from ViewResponsibleParty PRM View to Domain Model AccountBalanceDto.
        /// </summary>
        /// <param name="view">BusinessObject.ViewResponsibleParty</param>
        /// <returns></returns>
        AccountBalanceDto ITypeMapper<ViewResponsibleParty, AccountBalanceDto>.Map(ViewResponsibleParty view)
        {
            if (view == null) return null;

            // Only the overall balance is taken from the view; the financial-center flags are
            // fixed to false and no per-center balances are supplied.
            var accountBalanceDto = new AccountBalanceDto
            {
                PersonBalanceAll = view.PersonBalanceAll,
                Date = DateTime.Now,
                MerchantIdByFinancialCenterEnabled = false,
                DepositByFinancialCenterEnabled = false,
                FinancialCenterBalances = null
            };

            return accountBalanceDto;
        }

        /// <summary>
        /// Maps the GetTransactionReceiptResponseType to ReceiptDto.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        ReceiptDto ITypeMapper<GetTransactionReceiptResponseType, ReceiptDto>.Map(GetTransactionReceiptResponseType response)
        {
            if (response == null) return null;

            var receiptDto = new ReceiptDto
            {
                ReceiptHtml = response.ReceiptHtml
            };
            return receiptDto;
        }

        /// <summary>
        /// Maps the ConsentAnnualProcessPaymentResponseType to PaymentResponseDto.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        PaymentResponseDto ITypeMapper<ConsentAnnualProcessPaymentResponseType, PaymentResponseDto>.Map(ConsentAnnualProcessPaymentResponseType response)
        {
            if (response == null) return null;

            // The processed amount is used as the approved amount whether or not the approval was
            // partial.
            var payment = new PaymentResponseDto
            {
                IsPartialApproval = response.IsPartialApproval,
                ApprovedAmount = response.ProcessedPaymentAmount,
                TxId = response.TransactionID
            };
            return payment;
        }
        /// <summary>
        /// Maps the ApplyPaymentToDralanoDto to PaymentResponseDto.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        PaymentResponseDto ITypeMapper<ApplyPaymentToDralanoDto, PaymentResponseDto>.Map(ApplyPaymentToDralanoDto response)
        {
            if (response == null) return null;

            // Unlike the payment history mapping, the partial amount is used whenever IsPartial is
            // set, even if it is zero; for example IsPartial with PartialAuthAmount 40 and Amount
            // 100 gives 40.
            var payment = new PaymentResponseDto
            {
                IsCanceled = response.IsCanceled,
                IsPartialApproval = response.IsPartial,
                ApprovedAmount = response.IsPartial ? response.PartialAuthAmount : response.Amount,
                TxId = response.TxId
            };
            return payment;
        }

        /// <summary>
        /// Produces the intermediate DTO that the ApplyPaymentToDralanoDto mapping above turns into
        /// a PaymentResponseDto, carrying the cancel flag, partial flag and both amounts it needs.
        /// </summary>
        ApplyPaymentToDralanoDto ITypeMapper<OneTimePaymentWidgetReturnValueResponseType, ApplyPaymentToDralanoDto>.Map(OneTimePaymentWidgetReturnValueResponseType response)
        {
            if (response == null) return null;

            // The account responsible party Uid becomes Refid and the service description becomes
            // Notes; both Guid conversions throw on invalid input, so a bad identifier fails the
            // mapping.
            var aprimadto = new ApplyPaymentToDralanoDto
            {
                IsCanceled = response.IsCancel,
                TxId = response.TransactionID,
                CardType = response.CardTypeNameDralano,
                Amount = response.Amount,
                FirstName = response.FirstName,
                LastName = response.LastName,
                Refid = new Guid(response.AccountResponsiblePartyUid),
                PaymentTypeUid = new Guid(response.PaymentTypeUid),
                Notes = response.ServiceDescription,
                IsPartial = response.IsPartial,
                PartialAuthAmount = response.PartialAuthAmount,
                CardNo = response.CreditCardNumberLastDigits
            };

            return aprimadto;
        }
        #endregion
    }
}
