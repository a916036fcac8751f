/*
 * Builds the view models for an EHI extract batch process screen, as a full load and as a lighter
 * refresh. Each public call opens one object context. In it, the call reads the batch header row
 * to decide whether generation has finished, then loads detail rows through one named fetch whose
 * refreshOnly flag is 0 or 1, and maps them to DTOs. Button visibility comes from the completion
 * flag, and Print and Send also depend on debugEnabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.BatchProcess
{
    public class BatchProcessEHIExtractRepository : IBatchProcessEHIExtractRepository
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly ICurrentUserContext currentUserContext;

        /// <summary>
        /// Set to false in the constructor and not reassigned in this class, so ShowButtonPrint and
        /// ShowButtonSendDocument stay false while ShowButtonExport follows completion alone.
        /// </summary>
        private bool debugEnabled;

        public BatchProcessEHIExtractRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext)
        {
            this.dbContextProvider = dbContextProvider;
            this.currentUserContext = currentUserContext;

            this.debugEnabled = false;
        }


        /// <summary>
        /// If no batch matches, BatchProcessName is null and GenerationComplete is false, yet
        /// details are still fetched for a non-empty uid; ShowVisitDate is true when any row
        /// carries a visit.
        /// </summary>
        public ViewBatchProcessEHIExtractDto GetDetails(Guid batchProcessUid)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.GetDetails"))
            {
                var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);
                var generationComplete = IsGenerationComplete(viewBatchProcess);
                var details = GetEHIExtractDetails(objectContext, batchProcessUid);

                return new ViewBatchProcessEHIExtractDto
                {
                    GenerationComplete = generationComplete,
                    ShowButtonPrint = generationComplete && this.debugEnabled,
                    ShowButtonExport = generationComplete,
                    ShowButtonSendDocument = generationComplete && this.debugEnabled,
                    BatchProcessName = viewBatchProcess?.Name,
                    ShowVisitDate = IsShowForVisit(details),
                    Details = details
                };
            }
        }


        /// <summary>
        /// Same as GetDetails, but loads the refresh-shaped rows (refreshOnly 1) in fetch order and
        /// sets no ShowVisitDate.
        /// </summary>
        public ViewBatchProcessEHIExtractRefreshDto GetDetailsRefresh(Guid batchProcessUid)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.GetDetailsRefresh"))
            {
                var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);
                var generationComplete = IsGenerationComplete(viewBatchProcess);
                var details = GetEHIExtractDetailsRefresh(objectContext, batchProcessUid);

                return new ViewBatchProcessEHIExtractRefreshDto
                {
                    GenerationComplete = generationComplete,
                    ShowButtonPrint = generationComplete && this.debugEnabled,
                    ShowButtonExport = generationComplete,
                    ShowButtonSendDocument = generationComplete && this.debugEnabled,
                    BatchProcessName = viewBatchProcess?.Name,
                    Details =details
                };
            }
        }

        private List<ViewBatchProcessDetailEHIExtractDto> GetEHIExtractDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // An empty uid skips the fetch entirely and yields an empty list, which also makes
            // ShowVisitDate false.
            if (batchProcessUid == Guid.Empty)
                return new List<ViewBatchProcessDetailEHIExtractDto>();

            // Cast gives typed rows for mapping; ToList materializes the DTOs before the caller's
            // using block disposes the context.
            return FetchEHIExtractDetails(objectContext, batchProcessUid).Cast<ViewBatchProcessDetailEHIExtract>().Select(e => e.Map<ViewBatchProcessDetailEHIExtractDto>()).ToList();
        }

        private List<ViewBatchProcessDetailEHIExtractRefreshDto> GetEHIExtractDetailsRefresh(ObjectContext objectContext, Guid batchProcessUid)
        {
            if (batchProcessUid == Guid.Empty)
                return new List<ViewBatchProcessDetailEHIExtractRefreshDto>();

            return FetchEHIExtractDetailsRefresh(objectContext, batchProcessUid).Cast<ViewBatchProcessDetailEHIExtractRefresh>().Select(e => e.Map<ViewBatchProcessDetailEHIExtractRefreshDto>()).ToList();
        }

        /// <summary>
        /// Complete when generated plus errored items reach the detail total, with missing counts
        /// taken as 0. Example: total 10, generated 7, errors 3 gives 10 &gt;= 10, true; with
        /// errors null it is 7 &lt; 10, false. A null batch, a null total or a total of 0 returns
        /// false.
        /// </summary>
        private static bool IsGenerationComplete(ViewBatchProcess? viewBatchProcess)
        {
            if (viewBatchProcess?.TotalDetailItemsNull == null || viewBatchProcess.TotalDetailItemsNull == 0)
                return false;

            var totalGenerated = viewBatchProcess.TotalGeneratedItemsNull.HasValue ? viewBatchProcess.TotalGeneratedItems : 0;
            var totalError = viewBatchProcess.TotalErrorItemsNull.HasValue ? viewBatchProcess.TotalErrorItems : 0;

            return (totalGenerated + totalError) >= viewBatchProcess.TotalDetailItems;
        }

        private static ViewBatchProcess? FindViewBatchProcess(ObjectContext objectContext, Guid batchProcessUid)
        {
            var factory = new ViewBatchProcessFactory(objectContext);
            // The nullable result is handled by IsGenerationComplete and by the ?.Name reads in
            // the callers.
            return factory.FindFirst("BatchProcessUid = {0}", batchProcessUid);
        }

        private bool IsShowForVisit(List<ViewBatchProcessDetailEHIExtractDto> details)
        {
            // False for an empty list; one row with a non-empty VisitUid is enough for true.
            return details.Any(d => d.VisitUid != Guid.Empty);
        }

        #region Fetch Methods

        private IEntityObjectList<ViewBatchProcessDetailEHIExtract> FetchEHIExtractDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // Full row shape via refreshOnly 0; the as cast leaves list null if the result is not
            // the expected list type.
            var list = objectContext.FetchEntityListWithTimeout(
                "LoadBatchProcessDetailEHIExtract",
                300000,
                "@batchProcessUid", batchProcessUid,
                "refreshOnly", 0) as IEntityObjectList<ViewBatchProcessDetailEHIExtract>;

            // Orders rows by last name, then first name, both ascending; the null-conditional
            // skips sorting when list is null.
            list?.Sort(new[] { "LastName", "FirstName" }, SortDirection.Ascending);

            return list;
        }

        private IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> FetchEHIExtractDetailsRefresh(ObjectContext objectContext, Guid batchProcessUid)
        {
            // Same named fetch with refreshOnly 1 for the refresh row shape; no sort, so rows keep
            // the order the fetch returns.
            var list = objectContext.FetchEntityListWithTimeout(
                "LoadBatchProcessDetailEHIExtract",
                300000,
                "@batchProcessUid", batchProcessUid,
                "refreshOnly", 1) as IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh>;

            return list;
        }

        #endregion
    }
}
