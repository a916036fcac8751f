/*
 * Reads and updates behavioral-health batch process data, opening a separate object context from
 * the injected provider inside each public method and disposing it when the method ends.
 * GetDetails combines the batch view record with its detail rows, sorted by last then first name,
 * and reports whether generation has finished. getDemographicOptions reads one detail's XML to
 * find lookup-backed form fields and fills matching DTO properties by reflection.
 * SaveDemographicModel uses MergeSaveDataintoPRM to splice each submitted form into both the visit
 * data XML and the batch detail XML, then saves everything once with an audit entry.
 */
using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using cyviRix.Framework.Util;
using AppService.Frameworks.Core.Extensions;
using Neo.Framework;
using cyviRix.FrameworkBO.Interfaces;
using AppService.Core.Models.BatchProcess;
using AppService.Core.Repositories;
using System.Xml;
using System.Linq;
using System.Xml.Linq;
using System.Xml.XPath;
using AppService.Core.Services.Users;

namespace AppService.DataAccessLayer.BatchProcess
{
    public class BatchProcessBehavioralHealthRepository : IBatchProcessBehavioralHealthRepository
    {
        /// <summary>
        /// Source of object contexts; every method asks it for a new one, labelled with the calling
        /// method's name.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Supplies the user id written to LastModifiedByUid on every entity changed by
        /// SaveDemographicModel.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;

        public BatchProcessBehavioralHealthRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
        }

        public ViewBatchProcessBehavioralHealthDto GetDetails(Guid batchProcessUid)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("BatchProcessBehavioralHealthRepository.GetDetails"))
            {
                // Obtener el viewBatchProcess relacionado al batchProcessUid
                var viewBatchProcess = FindViewBatchProcess(objectContext, batchProcessUid);
                // The same flag drives both completion and the send-document button, so the button
                // shows exactly when generation is complete.
                var isGenerationComplete = IsGenerationComplete(viewBatchProcess);

                // Obtener el detalle de los exámenes de salud conductual
                var details = GetBehavioralHealthDetails(objectContext, batchProcessUid);

                // Devolver el DTO con los detalles y la variable adicional
                return new ViewBatchProcessBehavioralHealthDto
                {
                    GenerationComplete = isGenerationComplete,
                    ShowButtonSendDocument = isGenerationComplete,
                    BatchProcessName = viewBatchProcess?.Name,
                    Details = details
                };
            }
        }

        public DemographicFindTablesDto getDemographicOptions(Guid batchProcessUid)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("BatchProcessBehavioralHealthRepository.getDemographicOptions"))
            {
                var demographicFindTablesDto = new DemographicFindTablesDto();

                var xmlDocument = new XmlDocument();
                // Only the first detail item matching the batch is consulted for field
                // definitions.
                var batchDetailItem = new BatchProcessDetailFactory(objectContext).FindFirst("BatchProcessUid = {0}", batchProcessUid);

                xmlDocument.LoadXml(batchDetailItem.DetailXml);

               // Each child of the current form element is a field whose attributes describe its
               // control.
               var jsonFields = xmlDocument.SelectSingleNode("//BehavioralHealthBatchDetailXml/DemographicData/data/DUGless_AHCCCS_Form/current");
                if (jsonFields != null && jsonFields.HasChildNodes)
                {
                    foreach (XmlNode field in jsonFields.ChildNodes)
                    {
                        // Only fields whose ControlType contains FindTextControl get a lookup
                        // list, loaded from user-defined list rows filtered by the field's
                        // FindTableUid attribute.
                        if (field.Attributes["ControlType"] != null && field.Attributes["ControlType"].Value.Contains("FindTextControl"))
                        {
                            List<FindTableDto> demographicFindTables = new ListUserDefinedDataFactory(objectContext)
                                .Find("FindTableUid = {0}", field.Attributes["FindTableUid"].Value)
                                .Cast<ListUserDefinedData>()
                                .Select(e => e.Map<FindTableDto>()).ToList();

                            // The XML element name must equal a DTO property name; fields with no
                            // matching property are skipped without error.
                            var prop = demographicFindTablesDto.GetType().GetProperty(field.Name);
                            if (prop != null)
                            {
                                prop.SetValue(demographicFindTablesDto, demographicFindTables);
                            }
                            
                        }
                    }
                }
                return demographicFindTablesDto;
            }
        }

        public bool SaveDemographicModel(Guid batchProcessUid, IEnumerable<ViewBatchProcessDetailBehavioralHealthDto> details)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("BatchProcessBehavioralHealthRepository.SaveDemographicModel"))
            {
                // Stays false when details is empty, because the loop never runs, even though
                // SaveChangesWithAudit is still called.
                var isDemographicModelSuccess = false;
                var demographicSaveModels = details.Cast<ViewBatchProcessDetailBehavioralHealthDto>().Select(e => e.Map<DemographicSave>()).ToList();
                foreach (var model in demographicSaveModels)
                {
                    // On the first failing model the method logs and returns false at once, so
                    // SaveChangesWithAudit is never reached for this call.
                    try
                    {
                        // Saving Data to Visit Data
                        var visitEntity = new VisitDataFactory(objectContext).FindUnique("VisitUid = {0}", model.VisitUid);
                        var visitData = visitEntity.Data;
                        var updatedVisitData = model.VisitData;

                        // Path of the form inside the submitted VisitData, which is wrapped in
                        // DemographicData.
                        var updateXPath = "/DemographicData/data/DUGless_AHCCCS_Form";
                        // Path of the same form inside the stored visit Data, whose root is data.
                        var originalXpath = "/data/DUGless_AHCCCS_Form";
                        XDocument mergedResult = MergeSaveDataintoPRM(updatedVisitData, visitData, updateXPath, originalXpath);
                        // The visit's stored XML now holds the submitted form in place of the old
                        // one.
                        visitEntity.Data = mergedResult.ToString();
                        visitEntity.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                        // Saving Data to Batch Process Detail table
                        var batchProcessDetailsEntity = new BatchProcessDetailFactory(objectContext).FindUnique("BatchProcessDetailUid = {0}", model.BatchProcessDetailUid);
                        var batchProcessDetailsData = batchProcessDetailsEntity.DetailXml;
                        // The batch detail XML nests the form one level deeper, under
                        // BehavioralHealthBatchDetailXml/DemographicData.
                        originalXpath = "/BehavioralHealthBatchDetailXml/DemographicData/data/DUGless_AHCCCS_Form";
                        var visitDocument = MergeSaveDataintoPRM(updatedVisitData, batchProcessDetailsData, updateXPath, originalXpath);

                        // XPathSelectElement returns null when the element is absent, so setting
                        // Value then throws and lands in the catch below.
                        visitDocument.XPathSelectElement("/BehavioralHealthBatchDetailXml/LastDemoSubmit").Value =
                            model.LastDemoSubmit;

                        // ReferralDate is copied from the Value attribute of the merged form's
                        // referral date field, so it reflects the value just submitted.
                        visitDocument.XPathSelectElement("/BehavioralHealthBatchDetailXml/ReferralDate").Value =
                            visitDocument.XPathSelectElement("/BehavioralHealthBatchDetailXml/DemographicData/data/DUGless_AHCCCS_Form/current/CDF11_36ReferralDate")
                            .Attribute("Value").Value;

                        batchProcessDetailsEntity.Selected = model.isSelected;
                        batchProcessDetailsEntity.DetailXml = visitDocument.ToString();

                        batchProcessDetailsEntity.LastModifiedByUid = _currentUserContext.CurrentUser.UserId;

                        isDemographicModelSuccess = true;
                    }
                    catch (Exception ex)
                    {
                        Logging.LogException(Logging.MyLogger, $"Failed to Save Data for Visit: {model.VisitUid.ToString()}Exception:", ex);
                        isDemographicModelSuccess = false;
                        return isDemographicModelSuccess;
                    }
                }
               
                // One save after the loop commits the visit and batch detail updates of all models
                // together.
                objectContext.SaveChangesWithAudit("user", "Updated Dugless from Batch Process");

                return isDemographicModelSuccess;
            }
        }

        public DuglessFileDataDto GetDuglessFileData(Guid batchProcessUid)
        {
            using (var objectContext =
                _dbContextProvider.GetDefaultObjectContext("BatchProcessBehavioralHealthRepository.GetDuglessFileData"))
            {
                // Runs the named entity list fetch with the batch id and maps each
                // eDemographicsOutbound row to a DuglessFileData.
                var duglessFileData = (objectContext.FetchEntityList("BehavioralHealthDugless", "@BatchProcessUid", batchProcessUid) as IEntityObjectList<eDemographicsOutbound>)
                    .Cast<eDemographicsOutbound>().ToList().Select(e => e.Map<DuglessFileData>()).ToList();

                var duglessFileDatas = new DuglessFileDataDto()
                {
                    duglessFileDatas = duglessFileData
                };
                return duglessFileDatas;
            }
        }

        /// <summary>
        /// Parses both strings, takes the element at updateXPath from the update document and puts
        /// it in place of the element at originalXpath in the visit document, returning that
        /// document. For example, with the paths used for visit data, the DUGless_AHCCCS_Form under
        /// DemographicData/data of the update replaces the one under data of the visit. Either path
        /// selecting nothing makes the call fail.
        /// </summary>
        public static XDocument MergeSaveDataintoPRM(string demographicSave, string visitData, string updateXPath, string originalXpath)
        {
             var updateDocument = XDocument.Parse(demographicSave);
             var visitDocument = XDocument.Parse(visitData);

             var elementToMerge = updateDocument.XPathSelectElement(updateXPath);
             visitDocument.XPathSelectElement(originalXpath).ReplaceWith(elementToMerge);
            
            return visitDocument;
        }

        private List<ViewBatchProcessDetailBehavioralHealthDto> GetBehavioralHealthDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // An empty batch id returns an empty list without querying.
            if (batchProcessUid == Guid.Empty)
            {
                return new List<ViewBatchProcessDetailBehavioralHealthDto>();
            }

            var viewBatchProcessDetailBehavioralHealths = FetchBehavioralHealthDetails(objectContext, batchProcessUid);
            return viewBatchProcessDetailBehavioralHealths.Cast<ViewBatchProcessDetailBehavioralHealth>()
                .Select(e => e.Map<ViewBatchProcessDetailBehavioralHealthDto>()).ToList();
        }

        private static bool IsGenerationComplete(ViewBatchProcess viewBatchProcess)
        {
            // A missing view record, or a detail total that is null or zero, counts as not
            // complete.
            if (viewBatchProcess is null || viewBatchProcess.TotalDetailItemsNull is null or 0)
            {
                return false;
            }

            // Null generated and error counts are treated as zero.
            var totalGeneratedItems = viewBatchProcess.TotalGeneratedItemsNull is null
                ? 0
                : viewBatchProcess.TotalGeneratedItems;
            var totalErrorItems = viewBatchProcess.TotalErrorItemsNull is null
                ? 0
                : viewBatchProcess.TotalErrorItems;
            // Errors count toward completion: with 10 detail items, 7 generated plus 3 errors
            // gives 10, which is at least 10, so true; 7 plus 2 gives 9, so false.
            var isGeneratedComplete = totalErrorItems + totalGeneratedItems >= viewBatchProcess.TotalDetailItems
                ? true
                : false;

            return isGeneratedComplete;
        }

        private static ViewBatchProcess FindViewBatchProcess(ObjectContext objectContext, Guid batchProcessUid)
        {
            var viewBatchProcessFactory = new ViewBatchProcessFactory(objectContext);
            // FindFirst may return null; GetDetails and IsGenerationComplete both allow for that.
            var viewBatchProcess = viewBatchProcessFactory.FindFirst("BatchProcessUid = {0}", batchProcessUid);
            return viewBatchProcess;
        }

        IEntityObjectList<ViewBatchProcessDetailBehavioralHealth> FetchBehavioralHealthDetails(ObjectContext objectContext, Guid batchProcessUid)
        {
            // The named list load takes a timeout argument and the batch id parameter; the cast
            // yields null if the result is not a list of this entity type.
            var viewBatchProcessDetailBehavioralHealths =
                (objectContext.FetchEntityListWithTimeout(
                    "LoadBatchProcessDetailBehavioralHealth", 300000, "@batchProcessUid",
                    batchProcessUid) as IEntityObjectList<ViewBatchProcessDetailBehavioralHealth>);
            // Sorts in place by LastName, then FirstName, both ascending; skipped when the list is
            // null.
            viewBatchProcessDetailBehavioralHealths?.Sort(new[] { "LastName", "FirstName" }, SortDirection.Ascending);
            return viewBatchProcessDetailBehavioralHealths;
        }
    }
}
