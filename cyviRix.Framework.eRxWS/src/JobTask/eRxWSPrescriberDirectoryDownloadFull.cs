/*
 * Downloads the full prescriber directory. It loads the message-type rows for the provider-list
 * message of the given clearinghouse and returns at 100% when there are none. Otherwise it calls
 * Download on a directory web service for each row, logging a failure per failed row without
 * stopping. Interface details are rebuilt whenever the clearinghouse uid changes from one row to
 * the next, and the service is recreated whenever the message type uid changes. Consecutive rows
 * sharing those values therefore reuse the same objects.
 */
using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRxWS.JobTask
{
    internal class eRxWSPrescriberDirectoryDownloadFull : eRxWSJobTask
    {
        public eRxWSPrescriberDirectoryDownloadFull()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, log4net.ILog logger)
        {
            this._percentCompleted = 0;
            this._statusMsg = "Checking for prescriber directory download full message to send.";

            // This is a separate object context from the one StartJob opened, and it lives only
            // for this method.
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                IEntityObjectList<VieweRxWSMessageType> objectList =
                        LoadeRxWSMessageType(objectContext, pharmacyClearinghouse, SystemGuid.eRxWSMessageType_provider_list);


                if (objectList.Count == 0)
                {
                    this._percentCompleted = 100;
                    this._statusMsg = "No prescriber directory download full message found.";
                    return;
                }

                IeRxWSDirectoryWebService objService = null;

                try
                {
                    IeRxWSInterfaceDetails objInterfaceDetail = null;
                    // Starting both trackers at Guid.Empty makes the first row with non-empty uids
                    // build the interface details and the service.
                    Guid pharmacyClearinghouseUid = Guid.Empty;
                    Guid prvbrdTypeUid = Guid.Empty;

                    int totalItems = objectList.Count;
                    int itemsCompleted = 0;

                    foreach (VieweRxWSMessageType objMessageType in objectList)
                    {
                        if (!pharmacyClearinghouseUid.Equals(objMessageType.eRxWSPharmacyClearinghouseUid))
                        {
                            objInterfaceDetail = eRxWSInterface.CreateIeRxWSInterfaceDetails(objMessageType.InterfaceDetailsAQN,
                                UrlType.DirectoryService, objMessageType.TranslatorAQN,objMessageType.InterfaceDetails);
                            pharmacyClearinghouseUid = objMessageType.eRxWSPharmacyClearinghouseUid;
                        }

                        if (!prvbrdTypeUid.Equals(objMessageType.eRxWSMessageTypeUid))
                        {
                            // The previous service is disposed before a new one replaces it, so at
                            // most one is open at a time.
                            if (objService != null)
                            {
                                objService.Dispose();
                            }
                            objService = eRxWSInterface.CreateIeRxWSDirectoryWebService(objMessageType.TransmissionAQN);
                            prvbrdTypeUid = objMessageType.eRxWSMessageTypeUid;
                        }

                        // A false return only logs the service's ErrorMessage against the
                        // schedule. The loop continues, and StartJob still clears LastErrorDate
                        // afterwards.
                        if (!objService.Download(dbContext, objInterfaceDetail, objMessageType, logger))
                        {
                            eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, objService.ErrorMessage, logger);
                        }

                        // Pre-increment passes the count including this row: with 4 rows, the
                        // calls report 25, 50, 75 and 100 percent.
                        this.SetProgress(++itemsCompleted, totalItems);
                    }
                }
                finally
                {
                    // Also runs when Download throws, so the last service is disposed before the
                    // exception reaches StartJob.
                    if (objService != null)
                    {
                        objService.Dispose();
                    }
                    objService = null;
                }
            }
        }
    }
}
