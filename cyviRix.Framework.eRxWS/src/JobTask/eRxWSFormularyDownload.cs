/*
 * Downloads formulary files for each formulary-file-list message type row of the given
 * clearinghouse list. It exits early when there are no rows or when the formulary import queue
 * check returns true. ProcessJobTask loads the rows through a short-lived ObjectContext and walks
 * them in order. It reuses the interface details while the clearinghouse uid stays the same, and
 * reuses the directory web service while the message type uid stays the same. Each row's Download
 * result is checked, failures are logged against the job schedule, and progress advances per row.
 * The web service is disposed when the loop ends, including when an exception escapes it.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.eRxWS.Transmission.RxHub;
using log4net;

namespace cyviRix.Framework.eRxWS.JobTask
{
    public class eRxWSFormularyDownload : eRxWSJobTask
    {
        public eRxWSFormularyDownload()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for download formulary file list message to send.";
            using (ObjectContext context = dbContext.GetObjectContext(GetType().ToString()))
            {
                IEntityObjectList<VieweRxWSMessageType> upload = LoadeRxWSMessageType(context, pharmacyClearinghouse,
                    SystemGuid.eRxWSMessageType_formulary_file_list);

                // When FormularyImportQueueStatus returns true, the method exits with 100 percent
                // and the no-message status, so nothing is downloaded in that run even if rows
                // exist.
                if (upload.Count == 0 || FormularyDirectoryBase.FormularyImportQueueStatus(dbContext))
                {
                    _percentCompleted = 100;
                    _statusMsg = "No download formulary file list message found.";
                    return;
                }

                IeRxWSDirectoryWebService webservice = null;
                IeRxWSInterfaceDetails interfaceDetails = null;
                Guid webserviceClearingHouse = Guid.Empty;
                Guid webserviceMessage = Guid.Empty;
                int totalCount = upload.Count;
                int currentCount = 0;
                try
                {
                    foreach (VieweRxWSMessageType viewMessageType in upload)
                    {
                        // Only the previous row's uid is compared, so reuse depends on rows for
                        // one clearinghouse being adjacent; for clearinghouses A, A, B, A the
                        // details are built three times.
                        if (!webserviceClearingHouse.Equals(viewMessageType.eRxWSPharmacyClearinghouseUid))
                        {
                            // get web service document
                            interfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(viewMessageType.InterfaceDetailsAQN,
                                UrlType.FormularyService, viewMessageType.TranslatorAQN, viewMessageType.InterfaceDetails);
                            webserviceClearingHouse = viewMessageType.eRxWSPharmacyClearinghouseUid;
                        }

                        // get web service message
                        if (!webserviceMessage.Equals(viewMessageType.eRxWSMessageTypeUid))
                        {
                            if (webservice != null)
                            {
                                webservice.Dispose();
                                webservice = null;
                            }
                            webservice = eRxWSInterface.CreateIeRxWSDirectoryWebService(viewMessageType.TransmissionAQN);
                            webserviceMessage = viewMessageType.eRxWSMessageTypeUid;
                        }

                        // A false result does not stop the loop: the service's ErrorMessage is
                        // logged and the remaining rows are still downloaded.
                        if (!webservice.Download(dbContext, interfaceDetails, viewMessageType, logger))
                        {
                            eRxWSException.LogError(dbContext, GetType().ToString(),
                                eo.JobScheduleUid, webservice.ErrorMessage, logger);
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
            }
        }
    }
}
