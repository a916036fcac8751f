/*
 * Processes the full pharmacy file. Unlike the eRxWSJobTask subclasses, it derives directly from
 * JobBase. It queries VieweRxWSMessageType itself for active rows of the
 * process-pharmacy-file-full type across all clearinghouses, sorted by clearinghouse uid and then
 * message type uid, and calls Process on a process-file service for each row. The job parameter
 * supplies the implementation version, root tag and data file path for the interface details. On
 * success, LastErrorDate is cleared and saved; on an exception, pending changes on the history
 * context are rejected and the error is logged.
 */
using System;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Interface;

namespace cyviRix.Framework.eRxWS.JobTask
{
    internal class eRxWSProcessFileFull : JobBase
    {
        public eRxWSProcessFileFull()
        {
        }

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            try
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info("Starting eRxWSProcessFileFull Job");
                }

                this._percentCompleted = 0;
                this._statusMsg = "Checking for process file full message to send.";

                using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
                {
                    VieweRxWSMessageTypeFactory ftr = new VieweRxWSMessageTypeFactory(objectContext);
                    FetchSpecification objSpec = new FetchSpecification(ftr.EntityMap);
                    DynamicQualifier objQualifier = new DynamicQualifier();
                    // Only rows of this one message type with Inactive = 0 are fetched, whichever
                    // clearinghouse they belong to.
                    objQualifier.AppendCondition("eRxWSMessageTypeUid", DynamicQualifier.ComparisonType.Equal,
                        SystemGuid.eRxWSMessageType_Process_Pharmacy_File_Full);
                    objQualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, 0);
                    objSpec.Qualifier = objQualifier.Qualifer;
                    // The sort groups rows by clearinghouse and by message type. As a result, the
                    // change checks in the loop rebuild the details and the service once per group
                    // rather than once per row.
                    objSpec.SortOrderings = new PropertyComparer[]{ new PropertyComparer("eRxWSPharmacyClearinghouseUid"),
                        new PropertyComparer("eRxWSMessageTypeUid")};
                    IEntityObjectList<VieweRxWSMessageType> objectList = ftr.Find(objSpec);
                    if (objectList.Count == 0)
                    {
                        this._percentCompleted = 100;
                        this._statusMsg = "No process file full message found.";
                        // The return sits inside the try, so the finally block still logs, but
                        // LastErrorDate is not cleared and nothing is saved.
                        return;
                    }

                    // An error while parsing sParams is thrown here and handled by the catch
                    // block.
                    eRxWSJSMethodParam oMethodParam = new eRxWSJSMethodParam(sParams);
                    IeRxWSProcessFileService objService = null;
                    IeRxWSInterfaceDetails objInterfaceDetail = null;
                    Guid pharmacyClearinghouseUid = Guid.Empty;
                    Guid poractTypeUid = Guid.Empty;

                    int totalItems = objectList.Count;
                    int itemsCompleted = 0;

                    foreach (VieweRxWSMessageType objMessageType in objectList)
                    {
                        if (!pharmacyClearinghouseUid.Equals(objMessageType.eRxWSPharmacyClearinghouseUid))
                        {
                            // This overload also receives the three values parsed from the job
                            // parameter. They stay empty when the parameter has a RequestDate or
                            // has no DataFilePath element.
                            objInterfaceDetail = eRxWSInterface.CreateIeRxWSInterfaceDetails(objMessageType.InterfaceDetailsAQN,
                                UrlType.DirectoryService, objMessageType.TranslatorAQN,objMessageType.InterfaceDetails,
                                oMethodParam.SureScriptsImplementationVersion, oMethodParam.RootTag, oMethodParam.DataFilePath);
                            pharmacyClearinghouseUid = objMessageType.eRxWSPharmacyClearinghouseUid;
                        }
                        // A service is created only when the message type uid differs from the
                        // previous row's.
                        if (!poractTypeUid.Equals(objMessageType.eRxWSMessageTypeUid))
                        {
                            objService = eRxWSInterface.CreateIeRxWSProcessFileService(objMessageType.TransmissionAQN);
                            poractTypeUid = objMessageType.eRxWSMessageTypeUid;
                        }

                        // A false result logs the service's error message against the schedule,
                        // and processing moves on to the next row.
                        if (! objService.Process(dbContext, objInterfaceDetail, objMessageType, logger))
                        {
                            eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, objService.ErrorMessage, logger);
                        }

                        this.SetProgress(++itemsCompleted, totalItems);
                    }
                }

                // Reached only when the query found rows and no exception occurred.
                this._percentCompleted = 100;
                this._statusMsg = "Processing Complete!";
                eo.JobSchedule.SetProperty("LastErrorDate", null);
                eo.Context.SaveChanges(true, 1800, null,null);

            }
            catch (Exception ex)
            {
                // Rejecting discards pending edits on the history context, such as the
                // LastErrorDate change, before the exception is logged.
                if (eo.Context.HasChanges)
                {
                    eo.Context.RejectChanges();
                }
                eRxWSException.LogException(dbContext, this.GetType().ToString(), eo.JobScheduleUid, ex, logger);
            }
            finally
            {
                if (logger.IsInfoEnabled)
                {
                    logger.Info("Finished eRxWSProcessFileFull");
                }
            }
        }

        /// <summary>
        /// Same calculation as eRxWSJobTask.SetProgress, needed here because this class derives
        /// from JobBase: 3 of 8 gives 37 after integer division.
        /// </summary>
        private void SetProgress(int itemsCompleted, int totalItems)
        {
            if (totalItems == 0)
            {
                return;
            }

            _percentCompleted = (100 * itemsCompleted) / totalItems;
            _statusMsg = String.Format("{0} of {1} items completed.", itemsCompleted, totalItems);
        }

    }
}
