/*
 * Reads patient-marketing batch data for display. Each public method opens its own ObjectContext,
 * labelled for its caller, inside a using block, loads the batch view or detail row and maps the
 * entities into DTOs. GetDetails and GetDetailsRefresh combine the batch name, a completion flag
 * derived from item counts and a staging flag from the run mode. GetSendSummary has the injected
 * detail repository parse a detail's XML, then turns its external send history into entries
 * ordered newest first. GetFormattingTemplates lists active Patient templates and keeps only those
 * that are text compatible.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using static cyviRix.Prm.BusinessObject.ViewBatchProcessBase;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Repositories.Interfaces;

namespace AppService.DataAccessLayer.BatchProcess.PatientMarketing
{
    public class PatientMarketingBatchProcessRepository : IPatientMarketingBatchProcessRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IBatchProcessDetailPatientMarketingRepository batchProcessDetailPatientMarketingRepository;

        public PatientMarketingBatchProcessRepository(IAppServerDbContext dbContextProvider,
            IBatchProcessDetailPatientMarketingRepository batchProcessDetailPatientMarketingRepository)
        {
            _dbContextProvider = dbContextProvider;
           this.batchProcessDetailPatientMarketingRepository = batchProcessDetailPatientMarketingRepository;
        }

        public ViewBatchProcessPatientMarketingDto GetDetails(Guid batchProcessUid)
        {
            using (ObjectContext objectContext =
                _dbContextProvider.GetDefaultObjectContext($"{nameof(PatientMarketingBatchProcessRepository)}.{nameof(GetDetails)}"))
            {
                // This lookup may find no batch. The null-conditional reads below and
                // IsGenerationComplete handle that case, so an unknown batch yields a null name,
                // not complete and not staging instead of an exception.
                ViewBatchProcess viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);

                bool generationComplete = IsGenerationComplete(viewBatchProcess);
                // The send button is shown exactly when generation is complete.
                bool showButtonSendDocument = generationComplete;
                // With a null batch view the left side is null, which does not equal Staging, so
                // staging is false.
                bool staging = viewBatchProcess?.RunMode == RunModes.Staging;

                List<ViewBatchProcessDetailPatientMarketingDto> pDetails =
                    GetPatientMarketingDetails(objectContext, batchProcessUid);

                ViewBatchProcessPatientMarketingDto result = new ViewBatchProcessPatientMarketingDto
                {
                    GenerationComplete = generationComplete,
                    ShowButtonSendDocument = showButtonSendDocument,
                    BatchProcessName = viewBatchProcess?.Name,
                    Staging = staging,
                    Details = pDetails
                };

                return result;
            }
        }

        /// <summary>
        /// This Service function will refresh the list of Patients and status responsible for patient marketing.
        /// </summary>
        /// <param name="batchProcessUid"></param>
        /// <returns></returns>
        public ViewBatchProcessPatientMarketingRefreshDto GetDetailsRefresh(Guid batchProcessUid)
        {
            // Builds the header the same way as GetDetails, but fills Details from the refresh
            // helper and its refresh DTO type.
            using (ObjectContext objectContext =
                _dbContextProvider.GetDefaultObjectContext($"{nameof(PatientMarketingBatchProcessRepository)}.{nameof(GetDetailsRefresh)}"))
            {
                ViewBatchProcess viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);

                bool generationComplete = IsGenerationComplete(viewBatchProcess);
                bool showButtonSendDocument = generationComplete;
                bool staging = viewBatchProcess?.RunMode == RunModes.Staging;

                List <ViewBatchProcessDetailPatientMarketingRefreshDto > pDetails =
                    GetPatientMarketingDetailsRefresh(objectContext, batchProcessUid);

                ViewBatchProcessPatientMarketingRefreshDto result = new ViewBatchProcessPatientMarketingRefreshDto
                {
                    GenerationComplete = generationComplete,
                    ShowButtonSendDocument = showButtonSendDocument,
                    BatchProcessName = viewBatchProcess?.Name,
                    Staging = staging,
                    Details = pDetails
                };

                return result;
            }
        }


        public ViewBatchProcessPatientMarketingFormattingTemplateDto GetFormattingTemplates()
        {
            // The context is labelled with a fixed method name here rather than with nameof.
            using (ObjectContext objectContext =
                _dbContextProvider.GetDefaultObjectContext($"{nameof(PatientMarketingBatchProcessRepository)}.GetformattingModels"))
            {
                IEntityObjectList<ListFormattingTemplate> formattingTemplates =
                    GetPatientFormatModels(objectContext);
                ViewBatchProcessPatientMarketingFormattingTemplateDto ftendto = new ViewBatchProcessPatientMarketingFormattingTemplateDto
                {
                    FormattingTemplates = CreatePatientMarketingFormattingTemplateDto(formattingTemplates)
                };
                return ftendto;
            }
        }

        public BatchProcessPatientMarketingSendSummaryDto GetSendSummary(Guid batchProcessDetailUid)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext($"BatchProcessPatientMarketingRepository.{nameof(GetSendSummary)}"))
            {
                BatchProcessPatientMarketingSendSummaryDto summaryDto = new BatchProcessPatientMarketingSendSummaryDto();
                BatchProcessDetail batchProcessDetail = FindBatchProcessDetail(objectContext, batchProcessDetailUid);
                // An empty Guid or an unknown detail returns an empty DTO whose Summary is left
                // unset, not a null result.
                if (batchProcessDetail == null)
                {
                    return summaryDto;
                } 

                // The detail's stored XML is parsed by the injected detail repository into the
                // document that holds the patient identity and the send status list.
                PatientMarketingBatchDetailXml detailDocument = batchProcessDetailPatientMarketingRepository.ConvertXmlToDetailXml(batchProcessDetail.DetailXml);
                summaryDto.Summary = GetSendSummaryDetails(detailDocument);

                return summaryDto;
            }
        }


        private PatientMarketingSendSummaryDetailsDto GetSendSummaryDetails(PatientMarketingBatchDetailXml detailDocument)
        {
            // Patient name and Uid are copied once from the document. Every history entry below
            // shares them.
            PatientMarketingSendSummaryDetailsDto sendSummary = new PatientMarketingSendSummaryDetailsDto()
            {
                PatientName = detailDocument.PatientName,
                PersonUid = detailDocument.PatientUid
            };
            List<SendHistoryDto> sendSummaryList = new List<SendHistoryDto>();

            // Statuses flagged as internal are skipped, so only outward send attempts appear in
            // the history.
            foreach (var history in detailDocument.SendStatus.Where(i => !i.IsInternalStatus))
            {
                SendHistoryDto summary = new SendHistoryDto()
                {
                    SendTime = history.Result.SendTime,
                    SentAsEmail = string.IsNullOrEmpty(history.SendType) ? false : history.SendType.Equals("email") ? true : false,
                    SentAsText = string.IsNullOrEmpty(history.SendType) ? false : history.SendType.Equals("sms") ? true : false,
                    SentAsPortalMessage = false,
                    EmailAddress = string.Join(", ", history.ToEmailAddresses.Select(p => p.Email.ToString())),
                    PhoneNumber = string.Join(", ", history.PhoneNumbers),
                    Status = history.Status,
                    Summary = history.Result.ResultDetails.Summary,
                    Details = history.Result.ResultDetails.Details,
                    HasError = !history.IsSuccess
                };
                sendSummaryList.Add(summary);
            }

            // Orders the entries newest first by send time.
            sendSummary.SendHistory = sendSummaryList.OrderByDescending(i => i.SendTime).ToList();

            return sendSummary;
        }

        private List<ViewBatchProcessDetailPatientMarketingDto> GetPatientMarketingDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // An empty Guid short-circuits to an empty list, so the stored procedure is not
            // called.
            if (batchProcessUid == Guid.Empty)
            {
                return new List<ViewBatchProcessDetailPatientMarketingDto>();
            }

            // Entities are cast to the marketing view type and mapped one by one to DTOs, keeping
            // the last name and first name order set by the fetch.
            return FetchPatientMarketingDetails(objectContext, batchProcessUid)
                .Cast<ViewBatchProcessDetailPatientMarketing>()
                .Select(e => e.Map<ViewBatchProcessDetailPatientMarketingDto>())
                .ToList();
        }

        private PatientMarketingFormattingTemplateDto CreatePatientMarketingFormattingTemplateDto(IEntityObjectList<ListFormattingTemplate> lftl)
        {
            PatientMarketingFormattingTemplateDto pmftdto = new PatientMarketingFormattingTemplateDto();
            // Templates that are not text compatible are dropped. Compatible ones are added to the
            // Text list in the name order supplied by GetPatientFormatModels.
            foreach (ListFormattingTemplate lft in lftl)
            {
                if (lft.IsTextCompatible)
                {
                    FormattingTemplateIdDto ftidto = new FormattingTemplateIdDto
                    {
                        Uid = lft.FormattingTemplateUid,
                        Name = lft.Name
                    };
                    pmftdto.Text.Add(ftidto);
                }
            }
            return pmftdto;
        }

        private List<ViewBatchProcessDetailPatientMarketingRefreshDto> GetPatientMarketingDetailsRefresh(ObjectContext objectContext, Guid batchProcessUid)
        {
            List< ViewBatchProcessDetailPatientMarketingRefreshDto > viewBatchProcessDetailPatientMarketingRefreshDtos =
                new List<ViewBatchProcessDetailPatientMarketingRefreshDto>();
            return viewBatchProcessDetailPatientMarketingRefreshDtos;
        }

        /// <summary>
        /// A missing batch, a null total or a zero total counts as not complete, so an empty batch
        /// never shows the send button. Otherwise generated plus errored items must reach the
        /// total. For example, total 10 with 7 generated and 3 errored gives 10 &gt;= 10, which is
        /// true. With 7 generated and a null error count it gives 7 &lt; 10, which is false.
        /// </summary>
        private static bool IsGenerationComplete(ViewBatchProcess viewBatchProcess)
        {
            if (viewBatchProcess == null || viewBatchProcess.TotalDetailItemsNull == null || viewBatchProcess.TotalDetailItems == 0)
            {
                return false;
            }

            // Each *Null property is checked first, and a missing count is treated as 0 before the
            // addition.
            int generatedItems = viewBatchProcess.TotalGeneratedItemsNull != null ? viewBatchProcess.TotalGeneratedItems : 0;
            int erroredItems = viewBatchProcess.TotalErrorItemsNull != null ? viewBatchProcess.TotalErrorItems : 0;
            int done = erroredItems + generatedItems;
            int total = viewBatchProcess.TotalDetailItems;

            return done >= total;
        }

        /// <summary>
        /// The Uid is passed as a parameter of the filter string. Callers treat a null result as a
        /// missing batch.
        /// </summary>
        private static ViewBatchProcess FindViewBatchProcess(ObjectContext objectContext, Guid batchProcessUid)
        {
            ViewBatchProcessFactory factory = new ViewBatchProcessFactory(objectContext);
            ViewBatchProcess viewBatchProcess =
                factory.FindFirst("BatchProcessUid = {0}", batchProcessUid);

            return viewBatchProcess;
        }


        private BatchProcessDetail FindBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid)
        {
            // An empty Guid returns null without querying, which GetSendSummary turns into an
            // empty summary.
            if (batchProcessDetailUid == Guid.Empty)
            {
                return null;
            }

            BatchProcessDetailFactory factory = new BatchProcessDetailFactory(objectContext);

            return factory.FindObject(batchProcessDetailUid);
        }

        private IEntityObjectList<ViewBatchProcessDetailPatientMarketing> FetchPatientMarketingDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // The parameter name and its value are passed as consecutive array elements.
            object[] parameters = { "@batchProcessUid", batchProcessUid };

            IEntityObjectList<ViewBatchProcessDetailPatientMarketing> details =
                objectContext.FetchEntityListWithTimeout("LoadBatchProcessDetailPatientMarketing", 5 * 60 * 1000,
                    parameters) as IEntityObjectList<ViewBatchProcessDetailPatientMarketing>;

            // Sorts by last name, then first name, ascending. The null-conditional skips the sort
            // if the result is not the expected list type.
            details?.Sort(new[] { "LastName", "FirstName" }, SortDirection.Ascending);

            return details;
        }

        private IEntityObjectList<ListFormattingTemplate> GetPatientFormatModels(ObjectContext objectContext)
        {
            ListFormattingTemplateFactory factory = new ListFormattingTemplateFactory(objectContext);
            // Selects templates whose root object type is Patient and whose Inactive flag is
            // false.
            IEntityObjectList<ListFormattingTemplate> lftl =
                factory.Find("RootObjectType = {0} and Inactive = {1}",
                    "Patient", false);
            // Sorting by name here fixes the order of the Text list built from these templates.
            lftl?.Sort(new[] { "Name" }, SortDirection.Ascending);
            return lftl;
        }
    }
}
