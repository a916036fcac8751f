/*
 * Uploads ePrescribing activity report messages for the clearinghouse list and, when a successful
 * upload's service asks for it, starts a server task that tracks responses. ProcessJobTask loads
 * the matching message type rows and builds interface details with the report service URL type,
 * reusing them while the clearinghouse uid repeats. It also reuses the directory web service while
 * the message type uid repeats. Failed uploads are logged and skipped. After the loop and the
 * service's disposal, tracking is started once if needed and the task reports completion.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using cyviRix.Framework.eRxWS.Interface;
using log4net;

namespace   cyviRix.Framework.eRxWS.JobTask
{
    public class eRxWSePrescribingActivityReport : eRxWSJobTask
    {
        public eRxWSePrescribingActivityReport()
            : base()
        {

        }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for upload ePrescribing Activity Report message to send.";
            using (ObjectContext context = dbContext.GetObjectContext(GetType().ToString()))
            {                
                IEntityObjectList<VieweRxWSMessageType> upload = LoadeRxWSMessageType(context, pharmacyClearinghouse, SystemGuid.eRxWSMessageType_ePrescribingActivityReport);

                if (upload.Count == 0)
                {
                    _percentCompleted = 100;
                    _statusMsg = "No upload ePrescribing Activity Report message found.";
                    return;
                }

                IeRxWSDirectoryWebService webservice = null;
                IeRxWSInterfaceDetails interfaceDetails = null;
                Guid webserviceClearingHouse = Guid.Empty;
                Guid webserviceMessage = Guid.Empty;
                int totalCount = upload.Count;
                int currentCount = 0;
                bool trackResponse = false;
                try
                {
                    foreach (VieweRxWSMessageType viewMessageType in upload)
                    {
                        if (!webserviceClearingHouse.Equals(viewMessageType.eRxWSPharmacyClearinghouseUid))
                        {
                            // get web service document
                            interfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(viewMessageType.InterfaceDetailsAQN,
                                UrlType.ReportService, viewMessageType.TranslatorAQN, viewMessageType.InterfaceDetails);
                            webserviceClearingHouse = viewMessageType.eRxWSPharmacyClearinghouseUid;
                        }

                        // get web service message
                        if (!webserviceMessage.Equals(viewMessageType.eRxWSMessageTypeUid))
                        {
                            // The old service is disposed before the new one is assigned, so only
                            // the latest instance is left for the finally block to dispose.
                            if (webservice != null)
                            {
                                webservice.Dispose();
                            }

                            webservice = eRxWSInterface.CreateIeRxWSDirectoryWebService(viewMessageType.TransmissionAQN);
                            webserviceMessage = viewMessageType.eRxWSMessageTypeUid;
                        }

                        if (!webservice.Upload(dbContext, interfaceDetails, viewMessageType, logger))
                        {
                            eRxWSException.LogError(dbContext, GetType().ToString(),
                                eo.JobScheduleUid, webservice.ErrorMessage, logger);
                        }
                        else
                        {
                            // Only successful uploads update trackResponse, and any one
                            // that asks for tracking makes tracking start.
                            trackResponse = trackResponse || webservice.TrackResponse;
                        }

                        SetProgress(++currentCount, totalCount);
                    }
                }
                finally
                {
                    if (webservice != null)
                    {
                        webservice.Dispose();
                        webservice = null;
                    }
                    interfaceDetails = null;
                }

                // Tracking runs once, for the clearinghouse passed to the job rather than per row,
                // and only when the loop ended without an exception. For example, with three rows
                // where the second upload fails and the third service sets TrackResponse, there is
                // exactly one call.
                if (trackResponse)
                {
                    TrackResponse(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, SystemGuid.eRxWSMessageType_ePrescribingActivityReport);
                }
            }
            // Completion is reported only on this path; the early exit sets 100 percent with its
            // own message, and an exception leaves these fields as they were.
            _percentCompleted = 100;
            _statusMsg = "Processing Complete!";
        }

        /// <summary>
        /// Starts the named server task asynchronously through
        /// ServiceTaskManager.StartServerAsyncTask, passing true and the database context along.
        /// Being static, it needs no task instance.
        /// </summary>
        public static void TrackResponse(IDBContext dbContext, Guid eRxWSPharmacyClearinghouseUid,
            Guid eRxWSMessageTypeUid)
        {
            ServiceTaskManager spc = new ServiceTaskManager();

            try
            {
                // Argument order in the array is the clearinghouse uid first, then the message
                // type uid.
                spc.StartServerAsyncTask("cyviRix.Framework.eRxWS.eRxWSPARTrackResponseService, eRxWS", new object[] { eRxWSPharmacyClearinghouseUid, eRxWSMessageTypeUid }, true, dbContext);
            }
            catch (Exception ex)
            {
                // An exception from starting the task is logged through the shared JobBase logger
                // and not rethrown, so it does not fail the job after the uploads have already
                // been sent.
                eRxWSException.LogException("Exception in triggering track response service task", ex, JobBase.logger);
            }
            finally
            {
                spc = null;
            }
        }
    }
}
