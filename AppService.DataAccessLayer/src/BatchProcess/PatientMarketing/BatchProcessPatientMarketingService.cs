/*
 * Turns patient marketing batch reads into CommandResult values, forwards message sends to a
 * command controller and asks a document service for PDF previews. Each read method calls one
 * repository method and returns its dto as Success, or a Failure naming the dto type when it is
 * null. SendMessage checks that patients were selected, then builds a command dto and passes it to
 * the controller together with the DBContext from the injected provider. GetDocumentAsPdf chooses
 * the document service method by DocumentType and always returns Success; the real outcome is the
 * inner IsSuccess flag. The injected dependencies are set once in the constructor and only read
 * afterwards.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories;
using AppService.Core.Services.BatchProcess;
using AppService.Frameworks.Validation;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.ServerLogging.BatchProcessLogging;
using cyviRix.FrameworkBO.Services.Notifications.Interfaces;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.FrameworkBO.Util.Patient.Models.Interfaces;
using System;
using System.Linq;

namespace AppService.DataAccessLayer.BatchProcess.PatientMarketing
{
    /// <summary>
    /// Wraps the repository results in CommandResult. A null result becomes a Failure with a fixed
    /// message.
    /// </summary>
    public class BatchProcessPatientMarketingService : IBatchProcessPatientMarketingService
    {
        private readonly IPatientMarketingBatchProcessRepository patientMarketingBatchProcessRepository;
        /// <summary>
        /// SendMessage reads DBContext from this provider twice: once to set up the batch logger
        /// and once for the controller call.
        /// </summary>
        private readonly IAppServerDbContext dbContextProvider;
        private readonly IPatientMarketingCommandController patientMarketingCommandController;
        private readonly IPatientMarketingDocumentService patientMarketingDocumentService;

        /// <summary>
        /// Dependencies are stored without null checks. A missing one shows up only as a
        /// NullReferenceException when the method that uses it runs.
        /// </summary>
        public BatchProcessPatientMarketingService(IAppServerDbContext dbContextProvider, IPatientMarketingBatchProcessRepository patientMarketingBatchProcessRepository, IPatientMarketingCommandController patientMarketingCommandController,
            IPatientMarketingDocumentService patientMarketingDocumentService)
        {
            this.dbContextProvider = dbContextProvider;
            this.patientMarketingBatchProcessRepository = patientMarketingBatchProcessRepository;
            this.patientMarketingCommandController = patientMarketingCommandController;
            this.patientMarketingDocumentService = patientMarketingDocumentService;
        }

        /// <summary>
        /// The repository in this document builds a new dto even for an unknown uid, with a null
        /// name and false flags. An unknown batch therefore arrives here as Success, not Failure.
        /// </summary>
        public CommandResult<ViewBatchProcessPatientMarketingDto> GetDetails(Guid batchProcessUid)
        {
            ViewBatchProcessPatientMarketingDto viewBatchProcessPatientMarketingDto = this.patientMarketingBatchProcessRepository.GetDetails(batchProcessUid);
            if (viewBatchProcessPatientMarketingDto == null)
            {
                return CommandResult.Failure<ViewBatchProcessPatientMarketingDto>("Unable to get ViewBatchProcessPatientMarketingDto");
            }
            return CommandResult.Success(viewBatchProcessPatientMarketingDto);
        }

        /// <summary>
        ///  This Service function will refresh the list of Patients and status responsible for patient marketing.
        /// </summary>
        /// <param name="batchProcessUid"></param>
        /// <returns></returns>
        public CommandResult<ViewBatchProcessPatientMarketingRefreshDto> GetDetailsRefresh(Guid batchProcessUid)
        {
            // Follows the same null-to-Failure pattern as GetDetails, with the refresh dto type.
            ViewBatchProcessPatientMarketingRefreshDto viewBatchProcessPatientMarketingRefreshDto = this.patientMarketingBatchProcessRepository.GetDetailsRefresh(batchProcessUid);
            if (viewBatchProcessPatientMarketingRefreshDto == null)
            {
                return CommandResult.Failure<ViewBatchProcessPatientMarketingRefreshDto>("Unable to get ViewBatchProcessPatientMarketingRefreshDto");
            }
            return CommandResult.Success(viewBatchProcessPatientMarketingRefreshDto);
        }


        /// <summary>
        /// Takes no batch uid. The repository lists active templates whose root object type is
        /// Patient and keeps only the text-compatible ones.
        /// </summary>
        public CommandResult<ViewBatchProcessPatientMarketingFormattingTemplateDto> GetFormattingTemplates()
        {
            ViewBatchProcessPatientMarketingFormattingTemplateDto viewBatchProcessPatientMarketingRefreshDto = this.patientMarketingBatchProcessRepository.GetFormattingTemplates();
            if (viewBatchProcessPatientMarketingRefreshDto == null)
            {
                return CommandResult.Failure<ViewBatchProcessPatientMarketingFormattingTemplateDto>("Unable to get ViewBatchProcessPatientMarketingFormattingTemplateDto");
            }
            return CommandResult.Success(viewBatchProcessPatientMarketingRefreshDto);
        }

        /// <summary>
        /// The uid names a single batch detail row, not the batch. The repository returns an empty
        /// summary for an unknown or empty uid, so that case also comes back as Success.
        /// </summary>
        public CommandResult<BatchProcessPatientMarketingSendSummaryDto> GetSendSummary(Guid batchProcessDetailUid)
        {
            BatchProcessPatientMarketingSendSummaryDto batchProcessSendSummaryDto = this.patientMarketingBatchProcessRepository.GetSendSummary(batchProcessDetailUid);
            if (batchProcessSendSummaryDto == null)
            {
                return CommandResult.Failure<BatchProcessPatientMarketingSendSummaryDto>("Unable to get BatchProcessPatientMarketingSendSummaryDto");
            }

            return CommandResult.Success(batchProcessSendSummaryDto);
        }

        /// <summary>
        /// The dto must not be null, because its patient list is read before any check. The same
        /// dto instance is returned on success, unchanged.
        /// </summary>
        public CommandResult<PatientMarketingSendMessageDto> SendMessage(Guid batchProcessUid, PatientMarketingSendMessageDto patientMarketingSendMessageDto)
        {
            // The batch process logger is set up before any logging, so BatchProcessLogger.Current
            // below has a target.
            Log4NetBatchProcessLogger.CreateWithLoggingLevel(dbContextProvider.DBContext, "BatchProcessLogging");
            // Set on both branches below, so the single return always has a value.
            CommandResult<PatientMarketingSendMessageDto> response;

            // This preset failure result is used only when no patients are selected.
            ActionResult actionResult = new ActionResult()
            {
                IsSuccess = false,
                ResultMessage = "No Patients Selected."
            };

            // A null or empty patient list is logged as an error and returned as a Failure. No
            // send is attempted.
            if (patientMarketingSendMessageDto.SendMessagePatients != null &&
                patientMarketingSendMessageDto.SendMessagePatients.Any())
            {
                // There is no try/catch, so an exception from the controller propagates out of
                // SendMessage instead of becoming a Failure.
                this.SendMessageToSelectedPatients(batchProcessUid, patientMarketingSendMessageDto);
                // Success means the command was handed off; any per-patient send outcome is not
                // reflected here.
                response = CommandResult.Success(patientMarketingSendMessageDto);
            }
            else
            {
                // Goes through the batch logger created at the top of this method.
                BatchProcessLogger.Current.Error("Patient Marketing SendMessage Failure {0}", actionResult.ResultMessage);
                response = CommandResult.Failure<PatientMarketingSendMessageDto>(actionResult.ResultMessage);
            }
            return response;
        }

        /// <summary>
        /// A null request or a null DocumentType throws a NullReferenceException before any
        /// document is built.
        /// </summary>
        public CommandResult<PatientMarketingDoumentResponseDto> GetDocumentAsPdf(PatientMarketingDoumentRequestDto request)
        {
            NotificationDocumentContent notificationDocumentContent;

            // DocumentType is matched case-sensitively against "rtf" and "text".
            if (request.DocumentType.Equals("rtf"))
            {
                // The rtf and text paths pass the same two uids, the batch and the detail row, and
                // differ only in which service method renders the PDF.
                notificationDocumentContent = this.patientMarketingDocumentService.GetRtfDocumentAsPdfForViewing(request.BatchProcessUid, request.BatchProcessDetailUid);
            }
            else if (request.DocumentType.Equals("text"))
            {
                notificationDocumentContent =
                    
                     this.patientMarketingDocumentService.GetTextDocumentAsPdfForViewing(request.BatchProcessUid, request.BatchProcessDetailUid);
            }
            else
            {
                // An unsupported type is not returned as a Failure. It comes back as a Success
                // wrapping IsSuccess false and a summary that names the type.
                notificationDocumentContent = new NotificationDocumentContent()
                {
                    IsSuccess = false,
                    Summary = $"Unable to generate document, requested type {request.DocumentType} is not supported.",
                };
            }

            // The outer result is always Success, so callers must check the inner IsSuccess to
            // know whether a PDF was produced.
            return  CommandResult.Success(new PatientMarketingDoumentResponseDto()
                {
                     IsSuccess=notificationDocumentContent.IsSuccess, Summary=notificationDocumentContent.Summary, Details=notificationDocumentContent.Details,ContentAsPdf=notificationDocumentContent.ContentAsByteArray  });
        }

        /// <summary>
        /// Relies on SendMessage having already checked that SendMessagePatients is non-null and
        /// non-empty.
        /// </summary>
        private void SendMessageToSelectedPatients(Guid batchProcessUid, PatientMarketingSendMessageDto patientMarketingSendMessageDto)
        {
            // ToList gives the command its own list, so later changes to the caller's collection
            // do not alter the set of patients sent.
            ISendMessagesToSelectedPatientsCommandDto dto = new SendMessagesToSelectedPatientsCommandDto
            {
                BatchProcessUid = batchProcessUid,
                SendMessagePatients = patientMarketingSendMessageDto.SendMessagePatients.ToList()
            };
            // Passes the batch uid and the patient list together in the command dto; this service
            // does not inspect what the controller returns.
            this.patientMarketingCommandController.SendMessageToSelectedPatients(dbContextProvider.DBContext, dto);
        }
    }
}
