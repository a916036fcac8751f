/*
 * Maps a payment distribution row of a credit card consents batch to its DTO, returning null for a
 * null row. The DTO's PatientFullName is filled from the source property PatientFulName.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;
using System;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    /// <summary>
    /// Mapper for turning ViewBatchProcessDetailCreditCardConsentsPaymentDistributions into its corresponding ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto
    /// </summary>
    public class ViewBatchProcessDetailCreditCardConcentsPaymentDistributionsMapper : ITypeMapper<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions, ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto>
    {
        /// <summary>
        /// Implemented explicitly, so Map can only be called through the ITypeMapper interface.
        /// </summary>
        ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto ITypeMapper<ViewBatchProcessDetailCreditCardConsentsPaymentDistributions, ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto>.Map(ViewBatchProcessDetailCreditCardConsentsPaymentDistributions source)
        {
            if (source == null)
            {
                return null;
            }

            // AmountApplied is read only when AmountAppliedNull has a value and is decimal.Zero
            // otherwise. ServiceDateStart is cast to DateTime, and the remaining fields are copied
            // as they are.
            var result = new ViewBatchProcessDetailCreditCardConsentsPaymentDistributionsDto
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                SuperbillUid = source.SuperbillUid,
                ExternalID = source.ExternalID,
                ServiceDateStart = (DateTime)(source.ServiceDateStart),
                AmountApplied = source.AmountAppliedNull.HasValue ? source.AmountApplied : decimal.Zero,
                PersonUid = source.PersonUid,
                PatientFullName = source.PatientFulName,
                TransactionUid = source.TransactionUid,
                TransactionReferenceNumber = source.TransactionReferenceNumber
            };

            return result;
        }
    }
}
