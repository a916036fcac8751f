/*
 * Maps a credit card consents view row to its DTO, returning null for a null row. Numeric flags
 * become booleans, and nullable counts and amounts become zero when absent.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    /// <summary>
    /// Mapper for turning ViewBatchProcessDetailCreditCardConsents into its corresponding ViewBatchProcessDetailCreditCardConsentsDto
    /// </summary>
    public class ViewBatchProcessDetailCreditCardConcentsMapper : ITypeMapper<ViewBatchProcessDetailCreditCardConsents, ViewBatchProcessDetailCreditCardConsentsDto>
    {
        /// <summary>
        /// Implemented explicitly, so Map can only be called through the ITypeMapper interface.
        /// </summary>
        ViewBatchProcessDetailCreditCardConsentsDto ITypeMapper<ViewBatchProcessDetailCreditCardConsents, ViewBatchProcessDetailCreditCardConsentsDto>.Map(ViewBatchProcessDetailCreditCardConsents source)
        {
            if (source == null)
            {
                return null;
            }

            // HasError and Generated are true for any nonzero value, so 2 maps to true.
            // SelectedSuperbillCount and PaymentAmount take their type's default, zero, when the
            // nullable source value is empty. All other fields are copied unchanged.
            var result = new ViewBatchProcessDetailCreditCardConsentsDto
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError != 0,
                Generated = source.Generated != 0,
                Status = source.Status,
                Error = source.Error,
                AccountResponsiblePartyUid = source.AccountResponsiblePartyUid,
                AccountResponsiblePartyFullName = source.AccountResponsiblePartyFullName,
                SelectedSuperbillCount = source.SelectedSuperbillCountNull.GetValueOrDefault(),
                PaymentAmount = source.PaymentAmountNull.GetValueOrDefault(),
                DepositReferenceNumber = source.DepositReferenceNumber,
                DepositUid = source.DepositUid
            };

            return result;
        }
    }
}
