/*
 * Maps the statements refresh view row to a smaller DTO, returning null for a null row. Only
 * selection, status, balance, paperless and email summary fields are carried over.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Frameworks.Core.Mappers;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.BatchProcess.Mappers
{
    /// <summary>
    /// Mapper for turning ViewBatchProcessDetailStatementsRefresh into its corresponding ViewBatchProcessDetailStatementsRefreshDto
    /// </summary>
    public class ViewBatchProcessDetailStatementsRefreshMapper : ITypeMapper<ViewBatchProcessDetailStatementsRefresh, ViewBatchProcessDetailStatementsRefreshDto>
    {

        /// <summary>
        /// Implemented explicitly, so Map can only be called through the ITypeMapper interface.
        /// </summary>
        ViewBatchProcessDetailStatementsRefreshDto ITypeMapper<ViewBatchProcessDetailStatementsRefresh, ViewBatchProcessDetailStatementsRefreshDto>.Map(ViewBatchProcessDetailStatementsRefresh source)
        {
            if (source == null)
            {
                return null;
            }

            // HasError and Generated are true for any nonzero value, and Balance stays null when
            // the source has none. An EmailSummary object is always created.
            var result = new ViewBatchProcessDetailStatementsRefreshDto()
            {
                BatchProcessDetailUid = source.BatchProcessDetailUid,
                BatchProcessUid = source.BatchProcessUid,
                HasError = source.HasError != 0,
                Generated = source.Generated != 0,
                StatementStatus = source.StatementStatus,
                Selected = source.Selected,
                Balance = source.BalanceNull ?? null,
                SendPaperlessStatements = source.SendPaperlessStatements,
                IsSelectable = source.IsSelectable,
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
