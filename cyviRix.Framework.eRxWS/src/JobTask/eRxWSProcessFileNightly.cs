/*
 * Nightly job that runs every active message type of the pharmacy-file-nightly kind through its
 * configured file processing service. StartJob queries the VieweRxWSMessageType view and walks the
 * rows in clearinghouse order, reusing interface details and service objects while the sort key
 * stays the same, and it records per-row failures without stopping. After the loop it clears
 * LastErrorDate on the schedule and saves; any exception rolls back pending changes on the job
 * history context and is logged instead of thrown.
 */
using System;
using Neo.Core;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using cyviRix.Framework.eRxWS.Interface;

namespace cyviRix.Framework.eRxWS.JobTask
{
    /// <summary>
    /// The job task that will downloads and proceses the eRxWS file.
    /// </summary>
    class eRxWSProcessFileNightly : JobBase
    {
        public eRxWSProcessFileNightly()
            : base()
        { }

        public override void StartJob(JobHistory eo, cyviRix.Framework.Interfaces.IDBContext dbContext, string sParams)
        {
            try
            {
                if (logger.IsInfoEnabled) { logger.Info("Starting eRxWSProcessFileNightly Job"); }

                this._percentCompleted = 0;
                this._statusMsg = "Checking for process file nightly message to send.";

              
                // The object context is named after this job type and is disposed when the block
                // ends, including on the early return below.
                using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true))
                {
                    VieweRxWSMessageTypeFactory oeRxWSMessageTypeFactory = new VieweRxWSMessageTypeFactory(objectContext);
                    FetchSpecification fetchSpec = new FetchSpecification(oeRxWSMessageTypeFactory.EntityMap);

                    DynamicQualifier qualifier = new DynamicQualifier();

                    qualifier.AppendCondition("eRxWSMessageTypeUid", DynamicQualifier.ComparisonType.Equal, cyviRix.Prm.BusinessObject.SystemGuid.eRxWSMessageType_Process_Pharmacy_File_Nightly);

                    // Only rows with Inactive equal to 0 are returned.
                    qualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, 0);

                    fetchSpec.Qualifier = qualifier.Qualifer;
                    // Sorting by clearinghouse groups the rows, and the change checks in the loop
                    // rely on this to build interface details once per clearinghouse rather than
                    // once per row.
                    fetchSpec.SortOrderings = new PropertyComparer[] { new PropertyComparer("eRxWSPharmacyClearinghouseUid", SortDirection.Ascending),
                                                                       new PropertyComparer("eRxWSMessageTypeUid", SortDirection.Ascending) };
                                          
                    IEntityObjectList<VieweRxWSMessageType> oRxWSMessageTypeFactoryList = oeRxWSMessageTypeFactory.Find(fetchSpec);

                    // With no rows the job reports 100 percent and returns; the finally block
                    // still logs, but LastErrorDate is not cleared and nothing is saved.
                    if (oRxWSMessageTypeFactoryList.Count == 0)
                    {
                        this._percentCompleted = 100;
                        this._statusMsg = "No process file nightly message found.";

                        return;
                    }
                    eRxWSJSMethodParam oMethodParam = new eRxWSJSMethodParam(sParams);
                    IeRxWSProcessFileService oeRxWSProcessFileService = null;
                    IeRxWSInterfaceDetails oeRxWSInterfaceDetails = null;
                    // Starting both trackers at Guid.Empty makes the first row build its interface
                    // details and service.
                    Guid oeRxWSPharmacyClearinghouseUid = Guid.Empty;
                    Guid oeRxWSMessageTypeUid = Guid.Empty;

                    int totalItems = oRxWSMessageTypeFactoryList.Count;
                    int itemsCompleted = 0;

                    foreach (VieweRxWSMessageType oRxWSMessageTypeFactory in oRxWSMessageTypeFactoryList)
                    {
                        if (!oeRxWSPharmacyClearinghouseUid.Equals(oRxWSMessageTypeFactory.eRxWSPharmacyClearinghouseUid))
                        {
                            // The nightly call uses the DirectoryService URL type and passes six
                            // constructor values, three of them from the parsed job parameters.
                            oeRxWSInterfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(oRxWSMessageTypeFactory.InterfaceDetailsAQN, new object[]{UrlType.DirectoryService,
                                                                                                                                                      oRxWSMessageTypeFactory.TranslatorAQN,
                                                                                                                                                      oRxWSMessageTypeFactory.InterfaceDetails,
                                                                                                                                                      oMethodParam.SureScriptsImplementationVersion,
                                                                                                                                                      oMethodParam.RootTag,
                                                                                                                                                      oMethodParam.DataFilePath});
                            oeRxWSPharmacyClearinghouseUid = oRxWSMessageTypeFactory.eRxWSPharmacyClearinghouseUid;
                        }
                        if (!oeRxWSMessageTypeUid.Equals(oRxWSMessageTypeFactory.eRxWSMessageTypeUid))
                        {
                            // All rows share the single message type in the filter, so the service
                            // is built from the first row's TransmissionAQN and reused for the
                            // rest.
                            oeRxWSProcessFileService = eRxWSInterface.CreateIeRxWSProcessFileService(oRxWSMessageTypeFactory.TransmissionAQN);
                            oeRxWSMessageTypeUid = oRxWSMessageTypeFactory.eRxWSMessageTypeUid;
                        }
                        // A false result is logged with the service's ErrorMessage and the loop
                        // continues; an exception aborts the loop and reaches the catch below.
                        if (!oeRxWSProcessFileService.Process(dbContext, oeRxWSInterfaceDetails, oRxWSMessageTypeFactory, logger))
                        {
                            eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, oeRxWSProcessFileService.ErrorMessage, logger);
                        }
                        SetProgress(++itemsCompleted, totalItems);
                    }
                }

                this._percentCompleted = 100;
                this._statusMsg = "Processing Complete!";

                // LastErrorDate is cleared only after the whole loop finishes, which marks the run
                // as clean; a thrown exception skips this step.
                eo.JobSchedule.SetProperty("LastErrorDate", null);
                eo.Context.SaveChanges(true);
            }
            catch (Exception oEx)
            {
                if (eo.Context.HasChanges)
                {
                    eo.Context.RejectChanges();
                }
                eRxWSException.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, oEx, logger);
            }
            finally
            {
                if (logger.IsInfoEnabled) { logger.Info("Finished eRxWSProcessFileNightly"); }                
            }

            return;
        }

        /// <summary>
        /// Integer math truncates: 1 of 3 items gives 33, and 3 of 3 gives 100. A zero total leaves
        /// the status untouched.
        /// </summary>
        private void SetProgress(int itemsCompleted, int totalItems)
        {
            if (totalItems == 0) return;

            this._percentCompleted = 100 * itemsCompleted / totalItems;
            this._statusMsg = string.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
        }
    }
}
