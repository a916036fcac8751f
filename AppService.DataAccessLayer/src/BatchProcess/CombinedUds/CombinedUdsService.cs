/*
 * Each method takes the caller's object context and first looks up the batch process by uid, so an
 * unknown uid gives null from every method. GetParameterResource returns the batch's ExportXml as
 * stored. GetDetails projects each detail row into a status DTO and derives whether generation has
 * finished. GetReportingData pairs the batch's SummaryXml with the DetailXml of each detail that
 * has one. No state is kept between calls.
 */
using System;
using System.Linq;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Models.EPrescribing.ExternalPrescriptions.ExternalPrescriptionInputs;
using AppService.Core.Services.BatchProcess;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.BatchProcess.CombinedUds
{
    /// <summary>
    /// A combined UDS batch (the health centers' UDS reports as one batch process): its details (one per health
    /// center report), its reporting data (the batch's summary and each generated report) and its parameter resource
    /// (what the batch exported: the manifest's answer, as JSON).
    /// </summary>
    public class CombinedUdsService : ICombinedUdsService
    {
        public string GetParameterResource(ObjectContext objectContext, Guid batchProcessUid)
        {
            return new BatchProcessFactory(objectContext).FindObject(batchProcessUid)?.ExportXml;
        }

        public ViewBatchProcessCombinedUdsDto GetDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            var batchProcess = new BatchProcessFactory(objectContext).FindObject(batchProcessUid);
            if (batchProcess == null)
                return null;
            // Generated and HasError depend only on whether DetailXml or Error is non-empty, so
            // one detail can be both.
            var details = new BatchProcessDetailFactory(objectContext).Find("BatchProcessUid = {0}", batchProcessUid).Cast<BatchProcessDetail>()
                .Select(detail => new ViewBatchProcessDetailCombinedUdsDto
                {
                    BatchProcessDetailUid = detail.BatchProcessDetailUid,
                    BatchProcessUid = detail.BatchProcessUid,
                    Uid = detail.Uid,
                    Generated = !string.IsNullOrEmpty(detail.DetailXml),
                    HasError = !string.IsNullOrEmpty(detail.Error),
                    Error = detail.Error
                }).ToList();
            // At least one detail is required, since All is true on an empty list; for example,
            // three details with two generated and one errored give true, while zero details give
            // false.
            return new ViewBatchProcessCombinedUdsDto
            {
                BatchProcessName = batchProcess.Name,
                GenerationComplete = details.Count > 0 && details.All(detail => detail.Generated || detail.HasError),
                Details = details
            };
        }

        public UdsHealthCenterReportingData GetReportingData(ObjectContext objectContext, Guid batchProcessUid)
        {
            var batchProcess = new BatchProcessFactory(objectContext).FindObject(batchProcessUid);
            if (batchProcess == null)
                return null;
            // Details with empty DetailXml are left out, so HealthCenterReports can be shorter
            // than the detail count, or empty.
            return new UdsHealthCenterReportingData
            {
                BatchProcessUid = batchProcessUid,
                Summary = batchProcess.SummaryXml,
                HealthCenterReports = new BatchProcessDetailFactory(objectContext).Find("BatchProcessUid = {0}", batchProcessUid).Cast<BatchProcessDetail>()
                    .Where(detail => !string.IsNullOrEmpty(detail.DetailXml)).Select(detail => detail.DetailXml).ToList()
            };
        }
    }
}
