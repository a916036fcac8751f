/*
 * Maps a statements view row to its DTO, returning null for a null row. Numeric flags become
 * booleans, missing credit balances and center names get defaults, and the email send time and
 * status are wrapped in a summary object.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    /// <summary>
    /// Mapper for turning ViewBatchProcessDetailStatements into its corresponding ViewBatchProcessDetailStatementsDto
    /// </summary>
    public class ViewBatchProcessDetailStatementsMapper : ITypeMapper<ViewBatchProcessDetailStatements, ViewBatchProcessDetailStatementsDto>
    {
        /// <summary>
        /// Implemented explicitly, so Map can only be called through the ITypeMapper interface.
        /// </summary>
        ViewBatchProcessDetailStatementsDto ITypeMapper<ViewBatchProcessDetailStatements, ViewBatchProcessDetailStatementsDto>.Map(ViewBatchProcessDetailStatements source)
        {
            if (source == null)
            {
                return null;
            }

            // HasError and Generated are true for any nonzero value. PayerCreditBalance becomes 0
            // and FinancialCenterName becomes "" when null. Balance, LastViewed and
            // LastStatementDate stay null when the source has no value, because "?? null" yields
            // the same value. An EmailSummary object is always created, even when its time and
            // status are empty.
            var result = new ViewBatchProcessDetailStatementsDto()
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError != 0,
                Generated = source.Generated != 0,
                StatementStatus = source.StatementStatus,
                Selected = source.Selected,
                AccountResponsiblePartyUid = source.AccountResponsiblePartyUid,
                AccountResponsiblePartyName = source.AccountResponsiblePartyName,
                PayerCreditBalance = source.PayerCreditBalanceNull ?? 0m,
                FinancialCenterName = source.FinancialCenterName  ?? "",
                Balance = source.BalanceNull ?? null,
                ArpPatientBalance = source.ArpPatientBalance,
                ArpPatientBalanceFinancialCenter = source.ArpPatientBalanceFinancialCenter,
                LastViewed = source.LastViewedNull ?? null,
                LastStatementDate = source.LastStatementDate.HasValue ? (System.DateTime?)source.LastStatementDate : null,
                SendPaperlessStatements = source.SendPaperlessStatements,
                IsSelectable = source.IsSelectable,
                ArpExternalID = source.ArpExternalID,
                EmailSummary = new SentAsSummaryDto
                {
                    SendTime = source.EmailSummarySentTime,
                    Status = source.EmailSummaryStatus
                }
            };

            return result;
        }
    }
}
