/*
 * Serves the patient document batch process screen. It builds full and refresh views of a batch,
 * turns selected detail rows into attachments, and returns one document as Base64 PDF content.
 * Each public method opens its own object context. The view methods read the batch header to
 * derive completion and button flags, then load detail rows through one named fetch whose
 * refreshOnly flag picks the full or refresh shape. CreateAttachments writes and saves in one
 * context, then calls GetDetails, which opens a second context to report the batch state after the
 * save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Services.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using FrameworkBO;
using cyviRix.FrameworkBO;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch;
using Neo.Core;

namespace AppService.DataAccessLayer.BatchProcess
{
    public class BatchProcessPatientDocumentRepository : IBatchProcessPatientDocumentRepository
    {
        private readonly IAppServerDbContext dbContextProvider;
        private readonly ICurrentUserContext currentUserContext;

        /// <summary>
        /// Set to false in the constructor and not reassigned here, so ShowButtonPrint and
        /// ShowButtonExport stay false; unlike the EHI extract view, the send button follows
        /// completion alone.
        /// </summary>
        private bool debugEnabled;

        public BatchProcessPatientDocumentRepository(
            IAppServerDbContext dbContextProvider,
            ICurrentUserContext currentUserContext)
        {
            this.dbContextProvider = dbContextProvider;
            this.currentUserContext = currentUserContext;

            this.debugEnabled = false;
        }


        /// <summary>
        /// If no batch matches, the name is null and GenerationComplete false, yet details are
        /// still fetched for a non-empty uid; ShowVisitDate is true when any row has a visit.
        /// </summary>
        public ViewBatchProcessPatientDocumentDto GetDetails(Guid batchProcessUid)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.GetDetails"))
            {
                var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);
                var generationComplete = IsGenerationComplete(viewBatchProcess);
                var details = GetPatientDocumentDetails(objectContext, batchProcessUid);

                return new ViewBatchProcessPatientDocumentDto
                {
                    GenerationComplete = generationComplete,
                    ShowButtonPrint = generationComplete && this.debugEnabled,
                    ShowButtonExport = generationComplete && this.debugEnabled,
                    ShowButtonSendDocument = generationComplete,
                    BatchProcessName = viewBatchProcess?.Name,
                    ShowVisitDate = IsShowForVisit(details),
                    Details = details
                };
            }
        }

        /// <summary>
        /// Refresh variant: refresh-shaped rows in fetch order, and no ShowVisitDate.
        /// </summary>
        public ViewBatchProcessPatientDocumentRefreshDto GetDetailsRefresh(Guid batchProcessUid)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.GetDetailsRefresh"))
            {
                var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);
                var generationComplete = IsGenerationComplete(viewBatchProcess);
                var details = GetPatientDocumentDetailsRefresh(objectContext, batchProcessUid);

                return new ViewBatchProcessPatientDocumentRefreshDto
                {
                    GenerationComplete = generationComplete,
                    ShowButtonPrint = generationComplete && this.debugEnabled,
                    ShowButtonExport = generationComplete && this.debugEnabled,
                    ShowButtonSendDocument = generationComplete,
                    BatchProcessName = viewBatchProcess?.Name,
                    Details = details
                };
            }
        }

        /// <summary>
        /// Runs the attachment action for the selected detail rows and returns its success flag and
        /// message with a fresh batch view; with no rows it reports failure with the default
        /// message and only GetDetails reads the database.
        /// </summary>
        public CommandResult<ViewBatchProcessPatientDocumentDto> CreateAttachments(BatchProcessCreateAttachmentsRequestDto request)
        {
            //Set default action result (there are no patient documents to process)
            var actionResult = new cyviRix.Framework.Interfaces.ActionResult { IsSuccess = false, ResultMessage = "No Patient Documents to Process" };
            // Reuses the sequence when it is already an IList, otherwise materializes it once so
            // Count and the action see the same items.
            var batchProcessDetailUids = request.BatchProcessDetailUids as IList<Guid> ?? request.BatchProcessDetailUids.ToList();

            //Create attachment service, if there are patient documents to create attachment
            if (batchProcessDetailUids.Count > 0)
            {
                // No context is opened when there is nothing to process.
                using (var objectContext = dbContextProvider.GetDefaultObjectContext("BatchProcessPatientDocumentRepository.CreateAttachments"))
                {
                    //Process to generate
                    actionResult = new PatientDocumentActions().CreateAttachments(objectContext, batchProcessDetailUids);
                    // Saves inside this context before it is disposed and before GetDetails opens
                    // its own context for the status read.
                    objectContext.SaveChanges();
                }
            }

            //Get the task batch information for the current status.
            var viewBatchProcess = GetDetails(request.BatchProcessUid);

            // The message is wrapped as a single ValidationResult whether or not the action
            // succeeded.
            return new CommandResult<ViewBatchProcessPatientDocumentDto>(
                actionResult.IsSuccess,
                new ValidationResults(new[] { new ValidationResult(actionResult.ResultMessage) }),
                viewBatchProcess);
        }

        /// <summary>
        /// Data is the Base64 of the loaded content bytes, or an empty string when the content is
        /// null; Extension is always PDF and PatientHeaderIncluded is copied from the loader
        /// result.
        /// </summary>
        public PatientDocumentContentDto? GetPatientDocumentAsPdf(Guid batchProcessDetailUid)
        {
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("BatchProcessPatientDocumentRepository.GetPatientDocumentAsPdf"))
            {
                // Get Provider Name for Watermark
                var providerName = GetFullName(objectContext, currentUserContext.CurrentUser.UserId);

                // Get Returned Content
                var contentLoader = new PatientDocumentBatchContentLoader();
                // The provider name comes from matching the current user's UserId against a
                // person's PersonUid.
                var content = contentLoader.GetPatientDocumentForViewing(objectContext, batchProcessDetailUid, providerName!);

                // Set into Content
                return new PatientDocumentContentDto
                {
                    Data = content.Content == null ? "" : Convert.ToBase64String(content.Content),
                    FileName = content.FullFileName,
                    Extension = "PDF",
                    PatientHeaderIncluded = content.PatientHeaderIncluded,
                };
            }
        }

        #region Private Methods



        private List<ViewBatchProcessDetailPatientDocumentsDto> GetPatientDocumentDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // An empty uid returns an empty list without querying.
            if (batchProcessUid == Guid.Empty)
                return new List<ViewBatchProcessDetailPatientDocumentsDto>();

            // Cast gives typed rows; they are mapped to DTOs and materialized before the caller
            // disposes the context.
            var list = FetchPatientDocumentDetails(objectContext, batchProcessUid).Cast<ViewBatchProcessDetailPatientDocuments>();
            return list.Select(e => e.Map<ViewBatchProcessDetailPatientDocumentsDto>()).ToList();
        }

        private List<ViewBatchProcessDetailPatientDocumentsRefreshDto> GetPatientDocumentDetailsRefresh(ObjectContext objectContext, Guid batchProcessUid)
        {
            if (batchProcessUid == Guid.Empty)
                return new List<ViewBatchProcessDetailPatientDocumentsRefreshDto>();

            var list = FetchPatientDocumentDetailsRefresh(objectContext, batchProcessUid).Cast<ViewBatchProcessDetailPatientDocumentsRefresh>();
            return list.Select(e => e.Map<ViewBatchProcessDetailPatientDocumentsRefreshDto>()).ToList();
        }

        /// <summary>
        /// Complete when generated plus errored items reach the detail total, with null counts
        /// taken as 0: total 4, generated 2, errors 2 gives true; generated 3, errors null gives 3
        /// &lt; 4, false. A missing batch or a null or zero total is never complete.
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
            // Returns the first batch row for the uid, or null, which callers handle through
            // IsGenerationComplete and ?.Name.
            return factory.FindFirst("BatchProcessUid = {0}", batchProcessUid);
        }

        private static string? GetFullName(ObjectContext objectContext, Guid personUid)
        {
            var factory = new PersonFactory(objectContext);
            // Looks up the person whose PersonUid equals the given id; null when none is found,
            // otherwise that person's FullName.
            var person = factory.FindFirst("PersonUid = {0}", personUid);

            if (person == null)
            {
                return null;
            }

            return person.FullName;
        }

        private bool IsShowForVisit(List<ViewBatchProcessDetailPatientDocumentsDto> details)
        {
            // False for an empty list; one row with a non-empty VisitUid is enough for true.
            return details.Any(d => d.VisitUid != Guid.Empty);
        }
        #endregion

        #region Fetch Methods

        private IEntityObjectList<ViewBatchProcessDetailPatientDocuments> FetchPatientDocumentDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // Full load via refreshOnly 0; the as cast gives null if the result is not the
            // expected list type, and the ?. sort then does nothing.
            var list = objectContext.FetchEntityListWithTimeout(
                "LoadBatchProcessDetailPatientDocuments",
                300000,
                "@batchProcessUid", batchProcessUid,
                "refreshOnly", 0) as IEntityObjectList<ViewBatchProcessDetailPatientDocuments>;

            // Orders rows by last name, then first name, ascending.
            list?.Sort(new[] { "LastName", "FirstName" }, SortDirection.Ascending);

            return list;
        }

        private IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh> FetchPatientDocumentDetailsRefresh(ObjectContext objectContext, Guid batchProcessUid)
        {
            // Refresh load: same named fetch with refreshOnly 1 and no sort, so rows keep fetch
            // order.
            var list = objectContext.FetchEntityListWithTimeout(
                "LoadBatchProcessDetailPatientDocuments",
                300000,
                "@batchProcessUid", batchProcessUid,
                "refreshOnly", 1) as IEntityObjectList<ViewBatchProcessDetailPatientDocumentsRefresh>;

            return list;
        }

        #endregion
    }
}
