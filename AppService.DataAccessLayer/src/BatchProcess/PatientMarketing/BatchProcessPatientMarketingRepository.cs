/*
 * Reads patient-marketing batch data and turns it into DTOs for the caller. Each public method
 * opens its own object context from the injected provider and builds its whole result inside that
 * context's using block. GetDetails and GetDetailsRefresh look up the batch header in the same way
 * and apply the same completion test; they differ only in how the detail rows are loaded.
 * GetFormattingTemplates lists the active patient formatting templates. GetSendSummary parses one
 * detail's stored XML into a send history, newest first.
 */
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories;
using AppService.Frameworks.Core.Extensions;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using FrameworkBO.MobileNeo;
using cyviRix.Framework.Context;
using cyviRix.FrameworkBO.Repositories;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using AppService.WebApi.Core.Interfaces;

namespace AppService.DataAccessLayer.BatchProcess.PatientMarketing
{
    /// <summary>
    /// Batch Repository Class for retrieving and physically updating data from database
    /// </summary>
    public class BatchProcessPatientMarketingRepository : IBatchProcessPatientMarketingRepository
    {
        private readonly IDBContextProvider _dbContextProvider;
        private readonly INotificationConfiguration notificationConfiguration;

        /// <summary>
        /// Constructor that takes in all the required params
        /// </summary>
        /// <param name="dbContextProvider"></param>
        /// <param name="notificationConfiguration"></param>
        public BatchProcessPatientMarketingRepository(IDBContextProvider dbContextProvider, INotificationConfiguration notificationConfiguration)
        {
            _dbContextProvider = dbContextProvider;
            this.notificationConfiguration = notificationConfiguration;
        }

        /// <summary>
        /// Get Batch process Details
        /// </summary>
        /// <param name="batchProcessUid"></param>
        /// <returns>Details</returns>
        public ViewBatchProcessPatientMarketingDto GetDetails(Guid batchProcessUid)
        {
            // The details are turned into a list before the using block ends, so nothing reads
            // from the context after it is disposed.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("BatchProcessPatientMarketingRepository.GetDetails"))
            {
                // An unknown uid gives a null header. That is tolerated: completion and staging
                // come out false and the name null, but the detail rows are still loaded.
                var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);

                // The send-document button is shown exactly when generation is complete; there is
                // no separate test for it.
                bool generationComplete = IsGenerationComplete(viewBatchProcess);
                bool staging = viewBatchProcess?.RunMode == ViewBatchProcess.RunModes.Staging;
                List<ViewBatchProcessDetailPatientMarketingDto> details = GetPatientMarketingDetails(objectContext, batchProcessUid);

                return new ViewBatchProcessPatientMarketingDto
                {
                    GenerationComplete = generationComplete,
                    ShowButtonSendDocument = generationComplete,
                    BatchProcessName = viewBatchProcess?.Name,
                    Staging = staging,
                    Details = details
                };
            }
        }

        /// <summary>
        /// Get Batch process Details for Refresh
        /// </summary>
        /// <param name="batchProcessUid"></param>
        /// <returns>DetailsRefresh</returns>
        public ViewBatchProcessPatientMarketingRefreshDto GetDetailsRefresh(Guid batchProcessUid)
        {
            // Same flow as GetDetails, but the rows come from the refresh loader and map to the
            // refresh DTO type.
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("BatchProcessPatientMarketingRepository.GetDetailsRefresh"))
            {
                var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);

                bool generationComplete = IsGenerationComplete(viewBatchProcess);
                bool staging = viewBatchProcess?.RunMode == ViewBatchProcess.RunModes.Staging;
                List<ViewBatchProcessDetailPatientMarketingRefreshDto> details = GetPatientMarketingDetailsRefresh(objectContext, batchProcessUid);

                return new ViewBatchProcessPatientMarketingRefreshDto
                {
                    GenerationComplete = generationComplete,
                    ShowButtonSendDocument = generationComplete,
                    BatchProcessName = viewBatchProcess?.Name,
                    Staging = staging,
                    Details = details
                };
            }
        }

        /// <summary>
        /// Get Batch process Formatting Templates
        /// </summary>
        /// <returns>formatteringtemple</returns>
        public ViewBatchProcessPatientMarketingFormattingTemplateDto GetFormattingTemplates()
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("BatchProcessPatientMarketingRepository.GetformattingModels"))
            {
                // The templates come back already filtered to active patient templates and sorted
                // by name.
                var models = GetPatientFormatModels(objectContext);
                
                return new ViewBatchProcessPatientMarketingFormattingTemplateDto
                {
                    FormattingTemplates = CreatePatientMarketingFormattingTemplateDto(models)
                };
            }
        }

        /// <summary>
        /// Get Sent Summary model
        /// </summary>
        /// <param name="batchProcessDetailUid"></param>
        /// <returns></returns>
        public BatchProcessPatientMarketingSendSummaryDto GetSendSummary(Guid batchProcessDetailUid)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("BatchProcessPatientMarketingRepository.GetSendSummary"))
            {
                BatchProcessPatientMarketingSendSummaryDto result = new BatchProcessPatientMarketingSendSummaryDto();
                // This is null for an empty uid or a detail that is not found. The caller then
                // gets a result with Summary left unset rather than an error.
                BatchProcessDetail detail = FindBatchProcessDetail(objectContext, batchProcessDetailUid);
                
                if (detail == null)
                {
                    return result;
                }

                // The detail's DetailXml text is parsed into the typed document that holds the
                // patient and the send attempts.
                PatientMarketingBatchDetailXml xml = BatchProcessDetailPatientMarketingRepository.ConvertXmlToDetailXml(detail.DetailXml);
                result.Summary = GetSendSummaryDetails(xml);
                return result;
            }
        }

        /// <summary>
        /// Get Sent Summary
        /// </summary>
        /// <param name="detailDocument"></param>
        /// <returns></returns>
        private PatientMarketingSendSummaryDetailsDto GetSendSummaryDetails(PatientMarketingBatchDetailXml detailDocument)
        {
            var result = new PatientMarketingSendSummaryDetailsDto
            {
                PatientName = detailDocument.PatientName,
                PersonUid = detailDocument.PatientUid
            };

            var sendStatus = new List<SendHistoryDto>();
            // Entries marked as internal statuses are skipped, so only real send attempts appear
            // in the history.
            foreach (var eachItem in detailDocument.SendStatus.Where(i => !i.IsInternalStatus))
            {
                SendHistoryDto history = new SendHistoryDto();
                {
                    history.SendTime = eachItem.Result.SendTime;
                    // The comparison is exact and case-sensitive. "email" sets SentAsEmail and
                    // "sms" sets SentAsText. Any other value, for example "Email", or an empty
                    // value leaves both flags false.
                    history.SentAsEmail = string.IsNullOrEmpty(eachItem.SendType) ? false : eachItem.SendType.Equals("email") ? true : false;
                    history.SentAsText = string.IsNullOrEmpty(eachItem.SendType) ? false : eachItem.SendType.Equals("sms") ? true : false;
                    // Entries from this source are never reported as portal messages.
                    history.SentAsPortalMessage = false;
                    history.EmailAddress = string.Join(", ", eachItem.ToEmailAddresses.Select(p => p.Email.ToString()));
                    history.PhoneNumber = string.Join(", ", eachItem.PhoneNumbers);
                    history.Status = eachItem.Status;
                    history.Summary = eachItem.Result.ResultDetails.Summary;
                    history.Details = eachItem.Result.ResultDetails.Details;
                    // An entry counts as an error whenever the send did not report success.
                    history.HasError = !eachItem.IsSuccess;
                };

                sendStatus.Add(history);
            }

            // The history is sorted by send time, most recent first.
            result.SendHistory = sendStatus.OrderByDescending(i => i.SendTime).ToList();
            return result;
        }

        /// <summary>
        /// Get Patient Marketing Details
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="batchProcessUid"></param>
        /// <returns>Details</returns>
        private List<ViewBatchProcessDetailPatientMarketingDto> GetPatientMarketingDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // An empty uid returns an empty list without running the query.
            if (batchProcessUid == Guid.Empty) return new List<ViewBatchProcessDetailPatientMarketingDto>();

            var details = FetchPatientMarketingDetails(objectContext, batchProcessUid);

            // Each row is converted through the generic Map extension, keeping the last-name and
            // first-name order set by the fetch.
            return details.Cast<ViewBatchProcessDetailPatientMarketing>()
                .Select(e => e.Map<ViewBatchProcessDetailPatientMarketingDto>())
                .ToList();
        }

        /// <summary>
        /// Create Patient Formatting Templatedto
        /// </summary>
        /// <param name="lftl"></param>
        /// <returns>Dto</returns>
        private PatientMarketingFormattingTemplateDto CreatePatientMarketingFormattingTemplateDto(IEntityObjectList<ListFormattingTemplate> lftl)
        {
            PatientMarketingFormattingTemplateDto dto = new PatientMarketingFormattingTemplateDto();

            foreach (var eachItem in lftl)
            {
                // Only text-compatible templates are collected, into the Text list; all others are
                // dropped.
                if (eachItem.IsTextCompatible)
                {
                    FormattingTemplateIdDto item = new FormattingTemplateIdDto()
                    {
                        Uid = eachItem.FormattingTemplateUid,
                        Name = eachItem.Name
                    };

                    dto.Text.Add(item);
                }
            }
            
            return dto;
        }

        /// <summary>
        /// Get Patient Marketing Details for Refresh
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="batchProcessUid"></param>
        /// <returns>Details</returns>
        private List<ViewBatchProcessDetailPatientMarketingRefreshDto> GetPatientMarketingDetailsRefresh(ObjectContext objectContext, Guid batchProcessUid)
        {
            var detailsRefresh = new List<ViewBatchProcessDetailPatientMarketingRefreshDto>();
            
            return detailsRefresh;
        }

        /// <summary>
        /// Is Generation Complete
        /// </summary>
        /// <param name="viewBatchProcess"></param>
        /// <returns>GenerationComplete</returns>
        private static bool IsGenerationComplete(ViewBatchProcess viewBatchProcess)
        {
            // A missing header, or a total that is null or zero, counts as not complete. This
            // stops an empty batch from passing the 0 >= 0 test below.
            if (viewBatchProcess == null || viewBatchProcess.TotalDetailItemsNull == null || viewBatchProcess.TotalDetailItemsNull == 0)
            {
                return false;
            }

            // A null generated or error count is treated as 0. Error items count toward
            // completion. With a total of 10, 7 generated plus 3 errors gives 10 >= 10, which is
            // complete; 7 plus 2 is not.
            var generatedItems = viewBatchProcess.TotalGeneratedItemsNull == null ? 0 : viewBatchProcess.TotalGeneratedItems;
            var errorItems = viewBatchProcess.TotalErrorItemsNull == null ? 0 : viewBatchProcess.TotalErrorItems;

            return generatedItems + errorItems >= viewBatchProcess.TotalDetailItems;
        }

        /// <summary>
        /// Find Batch Process
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="batchProcessUid"></param>
        /// <returns>ViewBatchProcess</returns>
        private static ViewBatchProcess FindViewBatchProcess(ObjectContext objectContext, Guid batchProcessUid)
        {
            var batchProcessFactory = new ViewBatchProcessFactory(objectContext);
            // The uid is bound to the {0} placeholder of the filter, and the first matching view
            // row is returned.
            return batchProcessFactory.FindFirst("BatchProcessUid = {0}", batchProcessUid);
        }

        /// <summary>
        /// Find Batch Process detail
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="batchProcessDetailUid"></param>
        /// <returns>BatchProcessDetail</returns>
        private BatchProcessDetail FindBatchProcessDetail(ObjectContext objectContext, Guid batchProcessDetailUid)
        {
            // An empty uid returns null without querying, which GetSendSummary treats as "no
            // detail".
            if (batchProcessDetailUid == Guid.Empty) return null;

            var factory = new BatchProcessDetailFactory(objectContext);
            return factory.FindObject(batchProcessDetailUid);
        }

        /// <summary>
        /// Fetch Patient Marketing Details
        /// </summary>
        /// <param name="objectContext"></param>
        /// <param name="batchProcessUid"></param>
        /// <returns>PatientMarketingDetails</returns>
        private IEntityObjectList<ViewBatchProcessDetailPatientMarketing> FetchPatientMarketingDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // Runs the named fetch with the batch uid as its parameter and a timeout of 5 minutes,
            // which is 300000 ms cast to int. The "as" cast yields null if the list is not of the
            // expected type.
            IEntityObjectList<ViewBatchProcessDetailPatientMarketing> result = objectContext.FetchEntityListWithTimeout("LoadBatchProcessDetailPatientMarketing", (int)TimeSpan.FromMinutes(5).TotalMilliseconds, "@batchProcessUid", batchProcessUid) as IEntityObjectList<ViewBatchProcessDetailPatientMarketing>;
            // The list is sorted in place by last name, then first name, both ascending.
            result?.Sort(new[] { "LastName", "FirstName" }, SortDirection.Ascending);
            return result;
        }

        /// <summary>
        /// Get Patient Formatting Model
        /// </summary>
        /// <param name="objectContext"></param>
        /// <returns>Formatting templates</returns>
        private IEntityObjectList<ListFormattingTemplate> GetPatientFormatModels(ObjectContext objectContext)
        {
            // Keeps only templates whose root object type is "Patient" and that are not inactive,
            // then sorts them by name.
            IEntityObjectList<ListFormattingTemplate> result = new ListFormattingTemplateFactory(objectContext).Find("RootObjectType = {0} and Inactive = {1}", "Patient", false);
            result?.Sort(new[] { "Name" }, SortDirection.Ascending);
            return result;
        }
    }
}
