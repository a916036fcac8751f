/*
 * Runs the full pharmacy directory download as a standalone job. StartJob queries the active
 * pharmacy-list message type rows, ordered by clearinghouse and then by message type. For each row
 * it calls Download on a directory web service created from the row's transmission name, passing
 * interface details built for the directory service. Details and service are cached across
 * consecutive rows that share a clearinghouse or message type, and the service is disposed both
 * when it is replaced and at the end. On success the schedule's LastErrorDate is cleared and
 * saved; any exception rolls back pending job-history changes and is logged.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.JobEngine.Jobs;

using cyviRix.Prm.BusinessObject;



namespace cyviRix.Framework.eRxWS.JobTask
{
    class eRxWSPharmacyDirectoryDownloadFull : JobBase
    {
        #region Constructor

        public eRxWSPharmacyDirectoryDownloadFull() { }

        #endregion

        
        // Setups up parameters to be passed in to the fileGenerator, and wrapper method to call Download()
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            try
            {
                if (logger.IsInfoEnabled) logger.Info("Starting eRxWSPharmacyDirectoryDownloadFull Job");

                _percentCompleted = 0;
                _statusMsg = "Checking for pharmacy directory download full message to send.";

                using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString()))
                {
                    //
                    // Obtain the eRx Outbound messages that are ready to be transmitted at this time
                    //

                    // Load the Elligible PharmacyDirDownloadFull eRxWSMessageType
                    var messageTypeFactory = new VieweRxWSMessageTypeFactory(oc);
                    var specification = new FetchSpecification(messageTypeFactory.EntityMap);
                    var qualifier = new DynamicQualifier();

                    qualifier.AppendCondition("eRxWSMessageTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.eRxWSMessageType_pharmacy_list);
                    // The Inactive = 0 condition limits the list to active message type rows.
                    qualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, 0);

                    specification.Qualifier = qualifier.Qualifer;
                    // Sorting by clearinghouse and then by message type keeps equal uids adjacent,
                    // which lets the caches below be reused instead of rebuilt on every row.
                    specification.SortOrderings = new[]
                        {
                            new PropertyComparer("eRxWSPharmacyClearinghouseUid", SortDirection.Ascending),
                            new PropertyComparer("eRxWSMessageTypeUid", SortDirection.Ascending)
                        };

                    var listMessageType = messageTypeFactory.Find(specification);

                    // An empty result ends the job at 100 percent; the return skips the
                    // LastErrorDate clearing and the save, though the finally block still logs
                    // completion.
                    if (listMessageType.Count == 0)
                    {
                        _percentCompleted = 100;
                        _statusMsg = "No pharmacy directory download full message found.";
                        return;
                    }

                    // Iterate through the list of eRxWSMessageType
                    IeRxWSDirectoryWebService directoryWebService = null;
                    IeRxWSInterfaceDetails interfaceDetails = null;
                    Guid pharmacyClearingHouseUid = Guid.Empty;
                    Guid directoryWebServiceUid = Guid.Empty;
                    int total = listMessageType.Count;
                    int current = 0;

                    try
                    {

                        // Download each eRxWSMessageType - batch transaction
                        foreach (VieweRxWSMessageType messageType in listMessageType)
                        {
                            if (!pharmacyClearingHouseUid.Equals(messageType.eRxWSPharmacyClearinghouseUid))
                            {
                                interfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(messageType.InterfaceDetailsAQN,
                                                                                    new object[] 
                                    { 
                                        UrlType.DirectoryService,
                                        messageType.TranslatorAQN,
                                        messageType.InterfaceDetails
                                    });
                                pharmacyClearingHouseUid = messageType.eRxWSPharmacyClearinghouseUid;
                            }
                            if (!directoryWebServiceUid.Equals(messageType.eRxWSMessageTypeUid))
                            {
                                // The previous service is disposed before it is replaced, so only
                                // one instance is open at a time.
                                if (directoryWebService != null)
                                {
                                    directoryWebService.Dispose();
                                }

                                directoryWebService = eRxWSInterface.CreateIeRxWSDirectoryWebService(messageType.TransmissionAQN);
                                directoryWebServiceUid = messageType.eRxWSMessageTypeUid;
                            }

                            // Download receives the whole dbContext rather than an object context;
                            // a false result is logged against the schedule and the loop continues
                            // with the next row.
                            if (!directoryWebService.Download(dbContext, interfaceDetails, messageType, logger))
                            {
                                eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid,
                                                                        directoryWebService.ErrorMessage, logger);
                            }

                            SetProgress(++current, total);
                        }
                    }
                    finally
                    {
                        // Disposal runs even when a download throws, and the exception then
                        // reaches the outer catch.
                        if (directoryWebService != null)
                        {
                            directoryWebService.Dispose();
                        }

                        directoryWebService = null;
                        interfaceDetails = null;
                    }
                }

                // Reached only when every row was processed without an exception, so LastErrorDate
                // is cleared and saved through eo.Context only for a run that completed.
                _percentCompleted = 100;
                _statusMsg = "Processing Complete!";

                // Job is 100%, so lets clear the LastErrorDate on the JobSchedule
                eo.JobSchedule.SetProperty("LastErrorDate", null);

                // Save everything
                eo.Context.SaveChanges();

               
            }
            catch (Exception ex)
            {
                // If we make it here, an uncaught error in the job has occurred.
                // Undo everything, and inform the JobSchedule that the job has failed
                if (eo.Context.HasChanges)
                {
                    // Pending changes on the job history context are discarded, so a cleared
                    // LastErrorDate that failed to save is not kept.
                    eo.Context.RejectChanges();
                }

                // The exception is logged with the schedule uid and is not rethrown, so StartJob
                // returns normally.
                eRxWSException.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, ex, logger);

            }
            finally
            {
                if (logger.IsInfoEnabled) logger.Info("Finished eRxWSPharmacyDirectoryDownloadFull");
            }

        }

        private void SetProgress(int itemsCompleted, int totalItems)
        {
            if (totalItems != 0)
            {
                // Integer division truncates: 2 of 3 items gives 200 / 3 = 66 percent, and the
                // guard above prevents division by zero when there are no items.
                _percentCompleted = (100 * itemsCompleted) / totalItems;
                _statusMsg = string.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
            }
        }
    }
}
