/*
 * Serves the batch statement screens. It reads a batch's statement rows along with the flags that
 * decide which buttons and options the screen shows, and it records which details the user has
 * selected. It also starts attachment creation, submits statements to the electronic payer with
 * audit entries, groups unviewed portal statements by batch, and returns a statement PDF. Each
 * public method opens its own object context from dbContextProvider and disposes it before
 * returning. Selection changes go through statementBatchActions and are then committed with
 * SaveChanges(true). SubmitStatements ends by calling the public GetStatementDetails, so a
 * successful submit returns the refreshed batch view.
 */
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using AppService.Core.ErrorLogging;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories.BatchProcess;
using AppService.Core.Services.Users;
using AppService.DataAccessLayer.Attachments;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.Attachment;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.BatchProcessLogging;
using cyviRix.FrameworkBO.Services.Notifications.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.StatementBatch;

namespace AppService.DataAccessLayer.BatchProcess.Statement
{
    /// <summary>
    /// Most domain work is delegated: selection, attachment creation and submission go to
    /// statementBatchActions, row fetching goes to BatchProcessRepository, and audit writes go to
    /// auditService.
    /// </summary>
    public class BatchProcessStatementRepository : IBatchProcessStatementRepository
    {
        /// <summary>
        /// Supplies both the per-call object contexts and the DBContext that the logger setup and
        /// error reports are given.
        /// </summary>
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IStatementBatchActions statementBatchActions;
        private readonly IErrorLoggingService errorLoggingService;
        private readonly ICurrentUserContext currentUserContext;
        /// <summary>
        /// Used only to decide whether the submit button is offered.
        /// </summary>
        private readonly IElectronicStatementRepository electronicStatementRepository;
        private readonly IAttachmentService attachmentService;
        /// <summary>
        /// Passed through to the BatchProcessRepository fetches that build the detail rows.
        /// </summary>
        private readonly IEmailDependencyStatusLookupService emailDependencyStatusLookupService;
        private readonly IAuditService auditService;

        /// <summary>
        /// Stores the injected dependencies. Each call creates its own context, so the instance
        /// holds no per-request state.
        /// </summary>
        public BatchProcessStatementRepository(IAppServerDbContext dbContextProvider,
            IStatementBatchActions statementBatchActions,
            IErrorLoggingService errorLoggingService,
            ICurrentUserContext currentUserContext,
            IElectronicStatementRepository electronicStatementRepository,
            IAttachmentService attachmentService,
            IEmailDependencyStatusLookupService emailDependencyStatusLookupService,
            IAuditService auditService
            )
        {
            this.dbContextProvider = dbContextProvider;
            this.statementBatchActions = statementBatchActions;
            this.electronicStatementRepository = electronicStatementRepository;
            this.errorLoggingService = errorLoggingService;
            this.currentUserContext = currentUserContext;
            this.attachmentService = attachmentService;
            this.emailDependencyStatusLookupService = emailDependencyStatusLookupService;
            this.auditService = auditService;
        }

        /// <summary>
        /// Does the same as GetStatementDetails but maps the lighter Refresh view rows. A failure
        /// inside the try is logged and returned as a failed CommandResult instead of being
        /// rethrown. The batch lookup runs before the try, so an exception there is not caught
        /// here.
        /// </summary>
        public CommandResult<ViewBatchProcessStatementsRefreshDto> GetStatementDetailsRefresh(Guid batchProcessUid)
        {
            // Runs before any write to BatchProcessLogger.Current in this call.
            Log4NetBatchProcessLogger.CreateWithLoggingLevel(this.dbContextProvider.DBContext, "BatchProcessLogging");
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.GetStatementDetailsRefresh", null))
            {
                var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);

                // An unknown batch uid is not an error: it yields a DTO with an empty Details list
                // and all flags at their defaults.
                if (viewBatchProcess == null)
                {
                    return new ViewBatchProcessStatementsRefreshDto
                    {
                        Details = new List<ViewBatchProcessDetailStatementsRefreshDto>() as IEnumerable<ViewBatchProcessDetailStatementsRefreshDto>
                    };
                }

                // Computed from the view row before the detail fetch, so it reflects the counts at
                // the moment of that lookup.
                var generationComplete = IsGenerationComplete(viewBatchProcess);
                var isFinalize = viewBatchProcess.RunMode == ViewBatchProcess.RunModes.Finalize;

                try
                {
                    // Times only the detail fetch and DTO assembly, not the batch lookup above.
                    var sw = new Stopwatch();
                    sw.Start();

                    // The out flags are filled by the private overload, which reads settings and
                    // the detail rows within the same context.
                    var rt = this.GetStatementDetailsRefresh(objectContext, batchProcessUid, out var enableSubmit, out var enablePrint, out var enableAcceptBatch, out var statementsByFinancialCenter);

                    var batchProcessStatementsDto = new ViewBatchProcessStatementsRefreshDto
                    {
                        ShowFinancialCenterSelectable = statementsByFinancialCenter,
                        ShowButtonSubmit = enableSubmit,
                        ShowButtonPrint = enablePrint,
                        ShowAcceptBatch = enableAcceptBatch,
                        GenerationComplete = generationComplete,
                        Staging = isFinalize,
                        StatementBatchCompleted = viewBatchProcess.Status == ViewBatchProcess.Statuss.Completed,
                        BatchProcessName = viewBatchProcess.Name,
                        Details = rt
                    };

                    sw.Stop();
                    var elapsed = sw.Elapsed;
                    // The row count and elapsed time are logged together so that slow refreshes
                    // can be tied to batch size.
                    BatchProcessLogger.Current.Info(
                        "GetStatementDetailsRefresh BatchProcessUid {0} - DONE Row Count {1} Elapsed {2}", batchProcessUid, batchProcessStatementsDto.Details.Count(), elapsed);

                    return batchProcessStatementsDto;

                }
                catch (Exception ex)
                {
                    // The current user's name is attached to the error report, so a current user
                    // must exist even on this failure path.
                    this.errorLoggingService.WriteErrorReport(this.dbContextProvider.DBContext, ex, "Batch Process Statement Get Details Refresh", this.currentUserContext.CurrentUser.Username);
                    BatchProcessLogger.Current.Error($"Unable to refresh statement details batchProcessUid: {batchProcessUid} Exception", ex);

                    return CommandResult.Failure<ViewBatchProcessStatementsRefreshDto>(ex.Message);
                }
            }
        }

        /// <summary>
        /// Builds the full statement view for a batch, with button flags and generation state.
        /// Unlike the refresh variant, the lookup is inside the try, and any exception is reported,
        /// logged and rethrown to the caller, including when SubmitStatements calls this.
        /// </summary>
        public CommandResult<ViewBatchProcessStatementsDto> GetStatementDetails(Guid batchProcessUid)
        {
            Log4NetBatchProcessLogger.CreateWithLoggingLevel(this.dbContextProvider.DBContext, "BatchProcessLogging");
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.GetStatementDetails", null))
            {
                try
                {
                    var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);

                    if (viewBatchProcess == null)
                    {
                        // With no view row for the uid, an empty detail list is returned and the
                        // flag helpers are never consulted.
                        return new ViewBatchProcessStatementsDto
                        {
                            Details = new List<ViewBatchProcessDetailStatementsDto>() as IEnumerable<ViewBatchProcessDetailStatementsDto>
                        };
                    }

                    var generationComplete = IsGenerationComplete(viewBatchProcess);
                    var isFinalize = viewBatchProcess.RunMode == ViewBatchProcess.RunModes.Finalize;
                    var sw = new Stopwatch();
                    sw.Start();

                    var rt = this.GetStatementDetails(objectContext, batchProcessUid, out var enableSubmit, out var enablePrint, out var enableAcceptBatch, out var statementsByFinancialCenter);

                    var batchProcessStatementsDto = new ViewBatchProcessStatementsDto
                    {
                        ShowFinancialCenterSelectable = statementsByFinancialCenter,
                        ShowButtonSubmit = enableSubmit,
                        ShowButtonPrint = enablePrint,
                        ShowAcceptBatch = enableAcceptBatch,
                        GenerationComplete = generationComplete,
                        Staging = isFinalize,
                        StatementBatchCompleted = viewBatchProcess.Status == ViewBatchProcess.Statuss.Completed,
                        BatchProcessName = viewBatchProcess.Name,
                        Details = rt
                    };

                    sw.Stop();
                    var elapsed = sw.Elapsed;
                    BatchProcessLogger.Current.Info(
                        "GetStatementDetails BatchProcessUid {0} - DONE Row Count {1} Elapsed {2}", batchProcessUid, batchProcessStatementsDto.Details.Count(), elapsed);
                    return batchProcessStatementsDto;
                }
                catch (Exception ex)
                {
                    this.errorLoggingService.WriteErrorReport(this.dbContextProvider.DBContext, ex, "Batch Process Statement Get Details", this.currentUserContext.CurrentUser.Username);

                    BatchProcessLogger.Current.Error($"Unable to get statement details batchProcessUid: {batchProcessUid} Exception", ex);

                    // The original exception propagates after logging; the using block still
                    // disposes the context.
                    throw;
                }
            }
        }

        /// <summary>
        /// Pairs a batch process uid with its detail entity list.
        /// </summary>
        private class BatchProcessReturn
        {
            internal Guid BatchProcessUid { get; set; }
            internal IEntityObjectList<BatchProcessDetail> Details { get; set; }
        }

        /// <summary>
        /// Records the user's selection of batch details and commits it in one save. An invalid DTO
        /// is rejected before any context is opened or anything is logged.
        /// </summary>
        public CommandResult SetSelected(SelectedBatchDetailsDto selectedBatchDetails)
        {
            Log4NetBatchProcessLogger.CreateWithLoggingLevel(this.dbContextProvider.DBContext, "BatchProcessLogging");

            if (!selectedBatchDetails.IsValid)
            {
                return CommandResult.Failure("");
            }
            BatchProcessLogger.Current.Info("BatchProcessStatementRepository: SetSelected BatchProcessUid {0}", selectedBatchDetails.BatchProcessUid);
            // Created without a using block; the finally below disposes it on every path,
            // including after a failed save.
            var objectContext = this.dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.SetSelected", null);
            try
            {
                this.SetSelectedBatchProcessDetail(objectContext, selectedBatchDetails);
                // Saving happens only after the selection call returns, so an exception from the
                // actions leaves nothing committed through this context.
                objectContext.SaveChanges(true);

                return CommandResult.Success();
            }
            catch (Exception ex)
            {
                this.errorLoggingService.WriteErrorReport(this.dbContextProvider.DBContext, ex, "Batch Process Statement Set Selected", this.currentUserContext.CurrentUser.Username);
                BatchProcessLogger.Current.Error("Unable Set Selected Statements Exception", ex);

                // Errors are turned into a failed result carrying the exception message instead of
                // propagating.
                return CommandResult.Failure(ex.Message);
            }
            finally
            {
                objectContext?.Dispose();
            }
        }

        /// <summary>
        /// Starts attachment generation for the given details, either waiting for it or not. An
        /// empty uid list skips all work and still returns success with the request echoed back. A
        /// non-List enumerable is materialised once, so it is not enumerated again during the
        /// selection and creation calls.
        /// </summary>
        public CommandResult<BatchProcessCreateAttachmentsRequestDto> CreateAttachments(BatchProcessCreateAttachmentsRequestDto request)
        {
            var processDetailUids = request.BatchProcessDetailUids as List<Guid> ?? request.BatchProcessDetailUids.ToList();
            if (processDetailUids.Count > 0)
            {
                Log4NetBatchProcessLogger.CreateWithLoggingLevel(this.dbContextProvider.DBContext, "BatchProcessLogging");
                using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.CreateAttachments", null))
                {
                    // The uid sequence is materialised again here only to count it for the log
                    // line.
                    BatchProcessLogger.Current.Info("BatchProcessStatementRepository: CreateAttachments BEGIN BatchProcessUid {0} WaitForCreation {1} BatchProcessDetailUids Count {2}", request.BatchProcessUid, request.WaitForCreation, request.BatchProcessDetailUids.ToList().Count());

                    // backup in case caller never called SetSelected, this approach is to be robust against exceptions on users side
                    this.SetSelectedWithSave(objectContext, request.BatchProcessUid, processDetailUids);

                    // WaitForCreation picks the synchronous action; otherwise the call returns
                    // once creation has been started.
                    if (request.WaitForCreation)
                    {
                        this.statementBatchActions.CreateAttachmentsSync(request.BatchProcessUid, processDetailUids);
                        BatchProcessLogger.Current.Info("BatchProcessStatementRepository: CreateAttachments DONE synchronously BatchProcessUid {0}", request.BatchProcessUid);
                    }
                    else
                    {
                        this.statementBatchActions.CreateAttachments(request.BatchProcessUid, processDetailUids);
                        BatchProcessLogger.Current.Info("BatchProcessStatementRepository: CreateAttachments DONE asynchronously BatchProcessUid {0}", request.BatchProcessUid);
                    }
                }
            }

            return CommandResult.Success(request);
        }

        /// <summary>
        /// The instance entry point forwards to the static overload with this repository's context
        /// provider.
        /// </summary>
        public CommandResult<BatchProcessGetUnviewedPortalStatementsResponseDto> GetPortalStatmentsUnviewed(BatchProcessGetUnviewedPortalStatementsRequestDto request)
        {
            return GetPortalStatmentsUnviewed(this.dbContextProvider, request);
        }

        /// <summary>
        /// The lookup of GetPortalStatmentsUnviewed on the provider's database; the app server's statement jobs make it
        /// through BatchProcessStatementServerRepository.
        /// </summary>
        internal static CommandResult<BatchProcessGetUnviewedPortalStatementsResponseDto> GetPortalStatmentsUnviewed(IAppServerDbContext dbContextProvider, BatchProcessGetUnviewedPortalStatementsRequestDto request)
        {
            // Maps each batch process uid to the statement detail uids found for it, so the
            // results can be grouped into one submit DTO per batch.
            var batchProcessesDetailUids = new Dictionary<Guid, List<Guid>>();
            using (var objectContext = dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.GetPortalStatmentsUnviewed", null))
            {
                BatchProcessDetailFactory batchProcessDetailFactory = new BatchProcessDetailFactory(objectContext);
                // Selects completed statements never viewed whose statement date lies strictly
                // inside a window. For example, with DaysToLookBack 30 and
                // DaysSinceStatementXmlGenerated 2, a statement dated 10 days ago matches. One
                // dated 1 day ago or 31 days ago does not. If the second value is not smaller than
                // the first, the window is empty.
                foreach (StatementBatchDetail statementBatchDetail in
                    new StatementBatchDetailFactory(objectContext).Find("CompletionStatus = {0} AND FirstViewed = {1} AND StatementDate > {2} AND StatementDate < {3}",
                        StatementBatchDetail.CompletionStatuss.Completed,
                        null,  // FirstViewed = null
                        DateTime.Now.AddDays(0 - request.DaysToLookBack),  // StatementDate > DateTime.Now - DaysToLookBack
                        DateTime.Now.AddDays(0 - request.DaysSinceStatementXmlGenerated)))  // StatementDate < DateTime.Now - DaysSinceStatementXmlGenerated
                {
                    // The statement detail uid is also looked up as a BatchProcessDetail uid,
                    // which is how each statement is linked to its batch process.
                    BatchProcessDetail batchProcessDetail = batchProcessDetailFactory.Find("Uid = {0}", statementBatchDetail.StatementBatchDetailUid).FirstOrDefault();
                    // The first detail seen for a batch creates its list. For example, two details
                    // in batch A and one in batch B give A → [d1, d2] and B → [d3].
                    if(!batchProcessesDetailUids.ContainsKey(batchProcessDetail.BatchProcessUid))
                    {
                        batchProcessesDetailUids.Add(batchProcessDetail.BatchProcessUid, new List<Guid>());
                    }
                    batchProcessesDetailUids[batchProcessDetail.BatchProcessUid].Add(statementBatchDetail.StatementBatchDetailUid);
                }
            }

            // Built after the context is disposed, since only the collected uids are needed from
            // here on.
            var submitDtos = new List<BatchProcessStatementSubmitDto>();
            foreach(var kv in batchProcessesDetailUids)
            {
                submitDtos.Add(new BatchProcessStatementSubmitDto()
                {
                    BatchProcessUid = kv.Key,
                    BatchProcessDetailUids = kv.Value
                });
            }

            // When nothing matches, the result is still a success, with an empty SubmitDtos list.
            return CommandResult.Success(new BatchProcessGetUnviewedPortalStatementsResponseDto()
            {
                SubmitDtos = submitDtos
            });
        }

        /// <summary>
        /// Sends the selected details to the electronic payer and, on success, writes audit
        /// entries, re-records the selection and returns the refreshed batch view. An empty uid
        /// list never reaches the submit action and returns the preset failure message below.
        /// </summary>
        public CommandResult<ViewBatchProcessStatementsDto> SubmitStatements(BatchProcessStatementSubmitDto batchProcessStatementSubmitDto)
        {
            // This failing default is what the caller receives when there are no details to
            // submit.
            var result = new ActionResult
            {
                IsSuccess = false,
                ResultMessage = "Invalid Call To SubmitStatements"
            };

            var processDetailUids = batchProcessStatementSubmitDto.BatchProcessDetailUids as IList<Guid> ?? batchProcessStatementSubmitDto.BatchProcessDetailUids.ToList();
            if (processDetailUids.Count > 0)
            {
                using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.SubmitStatements", null))
                {
                    // The submit action is given the uids and flags but not this context, so it
                    // does its own database work.
                    result = this.statementBatchActions.SubmitToElectronicPayer(batchProcessStatementSubmitDto.BatchProcessUid, processDetailUids, Guid.Empty, batchProcessStatementSubmitDto.IncludePortalOnly);

                    if (result.IsSuccess)
                    {
                        // Audit writes happen only after a successful submit. Each audit method
                        // catches and logs its own errors, so an audit failure cannot block the
                        // selection save that follows.
                        if (batchProcessStatementSubmitDto.IncludePortalOnly)
                        {
                            this.AuditIncludePortalOnly(objectContext, batchProcessStatementSubmitDto.BatchProcessUid);
                        }
                        this.AuditSubmissionRequest(objectContext, batchProcessStatementSubmitDto.BatchProcessUid, batchProcessStatementSubmitDto.ResubmissionRequest);
                        // The selection is rebuilt from the detail uids alone. Its batch uid is
                        // then resolved from the first detail's record rather than taken from the
                        // submit DTO.
                        var selectedBatchDetails = this.GetSelectedBatchDetailsDtoFromBatchProcessDetailUids(objectContext, batchProcessStatementSubmitDto.BatchProcessDetailUids.ToList());
                        this.SetSelectedBatchProcessDetail(objectContext, selectedBatchDetails);
                        objectContext.SaveChanges(true);
                    }
                }
            }

            // The refresh opens a new context after this one is disposed, so it sees the saved
            // selection. Because GetStatementDetails rethrows, an error during the refresh
            // propagates out of this method.
            var refreshResult = result.IsSuccess
                ? this.GetStatementDetails(batchProcessStatementSubmitDto.BatchProcessUid)
                : CommandResult.Failure<ViewBatchProcessStatementsDto>(result.ResultMessage);
            return refreshResult;
        }

        /// <summary>
        /// Returns the PDF bytes for one statement detail, or null when the detail does not exist
        /// or its attachment record is missing.
        /// </summary>
        public byte[] GetStatementPdf(Guid batchProcessDetailUid)
        {
            using (var objectContext = this.dbContextProvider.GetDefaultObjectContext("BatchProcessRepository.GetStatementDetails", null))
            {
                var viewBatchProcessDetailStatementsRefreshFactory = new StatementBatchDetailFactory(objectContext);
                var statementBatchDetail = viewBatchProcessDetailStatementsRefreshFactory.FindObject(batchProcessDetailUid);
                if (statementBatchDetail == null)
                {
                    return null;
                }
                
                // attachment not ready, create on-demand
                if (statementBatchDetail.AttachmentUid == Guid.Empty)
                {
                    return new StatementBatchProcessRepository()
                        .GetStatementDocument(objectContext, batchProcessDetailUid);
                }

                var statementBatch = new RawAttachmentFactory(objectContext).FindObject(statementBatchDetail.AttachmentUid);
                return statementBatch?.AttachmentContent;
            }
        }

        /// <summary>
        /// Each call returns a new repository built over the same context provider and attachment
        /// service.
        /// </summary>
        public IAttachmentRepository CreateAttachmentRepository()
        {
            return new AttachmentRepository(this.dbContextProvider, this.attachmentService);
        }

        /// <summary>
        /// Resolves the batch uid by looking up only the first detail uid, so the list is taken to
        /// belong to a single batch process. An empty list leaves BatchProcessUid at its default. A
        /// first uid with no matching row sets it to Guid.Empty.
        /// </summary>
        private SelectedBatchDetailsDto GetSelectedBatchDetailsDtoFromBatchProcessDetailUids(ObjectContext objectContext, List<Guid> batchProcessDetailUids)
        {
            var selectedBatchDetailsDto = new SelectedBatchDetailsDto()
            {
                BatchProcessDetailUids = batchProcessDetailUids
            };

            if (batchProcessDetailUids.Any())
            {
                BatchProcessDetailFactory bpdFactory = new BatchProcessDetailFactory(objectContext);
                Guid id = batchProcessDetailUids.First();
                BatchProcessDetail batchProcessDetail = bpdFactory.FindFirst("BatchProcessDetailUid={0}", id);
                selectedBatchDetailsDto.BatchProcessUid = (batchProcessDetail != null) ? batchProcessDetail.BatchProcessUid : Guid.Empty;
            }

            return selectedBatchDetailsDto;
        }

        /// <summary>
        /// Builds the selection DTO directly from the caller's batch uid and detail uids, then
        /// applies and commits it. An exception from either step propagates to CreateAttachments.
        /// </summary>
        private void SetSelectedWithSave(ObjectContext objectContext, Guid batchProcessUid, List<Guid> processDetailUids)
        {
            var selectedBatchDetails = new SelectedBatchDetailsDto()
            {
                BatchProcessUid = batchProcessUid,
                BatchProcessDetailUids = processDetailUids
            };
            BatchProcessLogger.Current.Info("BatchProcessStatementRepository: SetSelectedWithSave BatchProcessUid {0}", selectedBatchDetails.BatchProcessUid);
            this.SetSelectedBatchProcessDetail(objectContext, selectedBatchDetails);
            objectContext.SaveChanges(true);
        }

        /// <summary>
        /// Wraps the selection action so that failures are logged with this repository's name
        /// before being rethrown to the caller's own handler.
        /// </summary>
        private void SetSelectedBatchProcessDetail(ObjectContext objectContext, SelectedBatchDetailsDto selectedBatchDetails)
        {
            try
            {
                this.statementBatchActions.SetSelectedBatchProcessDetail(objectContext, selectedBatchDetails);
            }
            catch (Exception ex)
            {
                BatchProcessLogger.Current.Error("BatchProcessStatementRepository: SetSelectedBatchProcessDetail", ex);
                throw;
            }
        }

        /// <summary>
        /// Writes an audit entry recording that portal-only statements were included in the
        /// electronic file. A sibling context with its own save is used, so the audit commit is
        /// separate from the caller's pending changes. Any exception is logged and swallowed.
        /// </summary>
        private void AuditIncludePortalOnly(ObjectContext objectContext, Guid batchProcessUid)
        {
            try
            {
                using (ObjectContext mirror = objectContext.CreateSiblingContext())
                {
                    var bpFactory = new BatchProcessFactory(mirror);
                    var batchProcess = bpFactory.FindObject(batchProcessUid);

                    // A missing batch process silently skips the audit.
                    if (batchProcess == null)
                    {
                        return;
                    }

                    this.auditService.WriteAuditWithSave(mirror, null, this.currentUserContext.CurrentUser.UserId, Guid.Empty, "batchprocess",
                        $"{batchProcess.Name} - Send Portal Only Statements in the electronic file", Environment.MachineName);
                }
            }
            catch (Exception ex)
            {
                BatchProcessLogger.Current.Error("BatchProcessStatementRepository: AuditIncludePortalOnly", ex);
            }
        }

        /// <summary>
        /// Audits whether the request was a submission or a resubmission. The entry is written
        /// through a sibling context so that it is saved on its own, and errors are only logged so
        /// they never fail the submit.
        /// </summary>
        private void AuditSubmissionRequest(ObjectContext objectContext, Guid batchProcessUid, bool resubmission)
        {
            try
            {
                using (ObjectContext mirror = objectContext.CreateSiblingContext())
                {
                    var bpFactory = new BatchProcessFactory(mirror);
                    var batchProcess = bpFactory.FindObject(batchProcessUid);

                    if (batchProcess == null)
                    {
                        return;
                    }

                    var resubmissionText = resubmission
                        ? "Resubmission to Electronic Payer"
                        : "Submission to Electronic Payer";
                    this.auditService.WriteAuditWithSave(mirror, null, this.currentUserContext.CurrentUser.UserId, Guid.Empty, "batchprocess",
                        $"{batchProcess.Name} - {resubmissionText}", Environment.MachineName);
                }
            }
            catch (Exception ex)
            {
                BatchProcessLogger.Current.Error("BatchProcessStatementRepository: AuditSubmissionRequest", ex);
            }
        }

        /// <summary>
        /// Computes the screen flags and returns the mapped detail rows. The flags are set before
        /// the empty-uid check, so they are filled even for Guid.Empty, and in that case
        /// enableAcceptBatch stays true.
        /// </summary>
        private IEnumerable<ViewBatchProcessDetailStatementsDto> GetStatementDetails(ObjectContext objectContext, Guid batchProcessUid, out bool enableSubmit, out bool enablePrint, out bool enableAcceptBatch, out bool statementsByFinancialCenter)
        {
            enableAcceptBatch = true;
            enableSubmit = this.getEnableSubmit(objectContext);
            enablePrint = this.getEnablePrint(objectContext);
            statementsByFinancialCenter = this.getStatementsByFinancialCenter(objectContext);

            if (batchProcessUid == Guid.Empty)
            {
                return new List<ViewBatchProcessDetailStatementsDto>();
            }

            // The fetched entity list feeds both the accept-batch decision and the DTO mapping
            // below.
            IEntityObjectList<ViewBatchProcessDetailStatements> batchProcessDetailStatementsList = BatchProcessRepository.FetchStatementDetails(objectContext, batchProcessUid, this.emailDependencyStatusLookupService);

            var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);
            // A completed batch can never be accepted again. Otherwise, acceptance depends on the
            // rows themselves.
            if (viewBatchProcess != null && viewBatchProcess.Status == ViewBatchProcess.Statuss.Completed)
            {
                enableAcceptBatch = false;
            }
            else
            {
                enableAcceptBatch = this.IsAcceptBatchEnabled(batchProcessDetailStatementsList);
            }

            // Materialised with ToList so that the caller's Count() in the log line does not
            // re-run the mapping.
            return batchProcessDetailStatementsList.Cast<ViewBatchProcessDetailStatements>().Select(e => e.Map<ViewBatchProcessDetailStatementsDto>()).ToList();
        }

        /// <summary>
        /// Mirrors the full-detail overload step for step, but fetches and maps the Refresh view
        /// types.
        /// </summary>
        private IEnumerable<ViewBatchProcessDetailStatementsRefreshDto> GetStatementDetailsRefresh(ObjectContext objectContext, Guid batchProcessUid, out bool enableSubmit, out bool enablePrint, out bool enableAcceptBatch, out bool statementsByFinancialCenter)
        {
            enableAcceptBatch = true;
            enableSubmit = this.getEnableSubmit(objectContext);
            enablePrint = this.getEnablePrint(objectContext);
            statementsByFinancialCenter = this.getStatementsByFinancialCenter(objectContext);

            if (batchProcessUid == Guid.Empty)
            {
                return new List<ViewBatchProcessDetailStatementsRefreshDto>();
            }

            IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> batchProcessDetailStatementsList = BatchProcessRepository.FetchRefreshStatementDetails(objectContext, batchProcessUid, this.emailDependencyStatusLookupService);

            var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);
            if (viewBatchProcess != null && viewBatchProcess.Status == ViewBatchProcess.Statuss.Completed)
            {
                enableAcceptBatch = false;
            }
            else
            {
                enableAcceptBatch = this.IsAcceptBatchEnabled(batchProcessDetailStatementsList);
            }

            return batchProcessDetailStatementsList.Cast<ViewBatchProcessDetailStatementsRefresh>().Select(e => e.Map<ViewBatchProcessDetailStatementsRefreshDto>()).ToList();
        }

        /// <summary>
        /// Returns true only when no row has an attachment yet. For example, rows with empty, empty
        /// and non-empty AttachmentUid give false. An empty list gives true, because All over no
        /// elements is true.
        /// </summary>
        private bool IsAcceptBatchEnabled(IEntityObjectList<ViewBatchProcessDetailStatements> batchProcessDetailStatementsList)
        {
            return batchProcessDetailStatementsList.Cast<ViewBatchProcessDetailStatements>()
                .All(batchProcessDetailStatements => batchProcessDetailStatements.AttachmentUid == Guid.Empty);
        }

        /// <summary>
        /// Applies the same rule as the other overload to the Refresh rows: any stored attachment
        /// disables accepting the batch.
        /// </summary>
        private bool IsAcceptBatchEnabled(IEntityObjectList<ViewBatchProcessDetailStatementsRefresh> batchProcessDetailStatementsRefreshList)
        {
            return batchProcessDetailStatementsRefreshList.Cast<ViewBatchProcessDetailStatementsRefresh>()
                .All(batchProcessDetailStatements => batchProcessDetailStatements.AttachmentUid == Guid.Empty);
        }

        /// <summary>
        /// The flag comes from the practice settings read through this context, and it controls
        /// whether the financial center selector is shown.
        /// </summary>
        private bool getStatementsByFinancialCenter(ObjectContext objectContext)
        {
            PracticeSettings practiceSettings = PracticeSettings.GetPracticeSettings(objectContext, true);
            bool statementsByFinancialCenter = practiceSettings.StatementsByFinancialCenter;
            return statementsByFinancialCenter;
        }

        /// <summary>
        /// Generation counts as complete once generated items plus errored items reach the total.
        /// For example, a total of 10 with 7 generated and 3 errors gives true, and 7 generated
        /// with null errors gives false. A missing or zero total always gives false, so an empty
        /// batch never reads as complete.
        /// </summary>
        private static bool IsGenerationComplete(ViewBatchProcess viewBatchProcess)
        {
            if (viewBatchProcess == null || viewBatchProcess.TotalDetailItemsNull == null || viewBatchProcess.TotalDetailItems == 0)
            {
                return false;
            }

            // A null count is treated as zero so that partially populated rows can still be
            // compared.
            var generatedItems = viewBatchProcess.TotalGeneratedItemsNull == null ? 0 : viewBatchProcess.TotalGeneratedItems;
            var generatedErrors = viewBatchProcess.TotalErrorItemsNull == null ? 0 : viewBatchProcess.TotalErrorItems;
            return generatedItems + generatedErrors >= viewBatchProcess.TotalDetailItems;
        }
        /// <summary>
        /// Returns the first view row for the uid, which the detail methods treat as absent when it
        /// is null.
        /// </summary>
        private static ViewBatchProcess FindViewBatchProcess(ObjectContext objectContext, Guid batchProcessUid)
        {
            var viewBatchProcessFactory = new ViewBatchProcessFactory(objectContext);
            return viewBatchProcessFactory.FindFirst("BatchProcessUid = {0}", batchProcessUid);
        }

        /// <summary>
        /// Always returns true, so the print button is shown regardless of the context.
        /// </summary>
        private bool getEnablePrint(ObjectContext objectContext)
        {
            var retVal = true;
            return retVal;
        }

        /// <summary>
        /// Submit is offered only when electronic statement sending is enabled for this context.
        /// </summary>
        private bool getEnableSubmit(ObjectContext objectContext)
        {
            var result = this.electronicStatementRepository.IsEStatementsSendingEnabled(objectContext);
            return result;
        }
    }
}
