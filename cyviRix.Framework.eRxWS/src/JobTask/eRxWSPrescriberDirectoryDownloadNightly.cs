/*
 * Downloads the nightly prescriber directory update. It follows the same pattern as the full
 * download but selects rows of the provider-update message type for the given clearinghouse. With
 * no rows, it reports 100% and returns. Each row is passed to a directory web service's Download,
 * and a failed download is logged while the loop goes on. Interface details follow changes in the
 * clearinghouse uid, and the service follows changes in the message type uid.
 */
using System;

using Neo.Core;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRxWS.JobTask
{
    internal class eRxWSPrescriberDirectoryDownloadNightly : eRxWSJobTask
    {
        public eRxWSPrescriberDirectoryDownloadNightly()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, log4net.ILog logger)
        {
            this._percentCompleted = 0;
            this._statusMsg = "Checking for prescriber directory download night message to send.";

            // A context of its own, opened and disposed within this call, separate from the one
            // held by StartJob.
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString(), true, null))
            {
                IEntityObjectList<VieweRxWSMessageType> objectList =
                    LoadeRxWSMessageType(objectContext, pharmacyClearinghouse, SystemGuid.eRxWSMessageType_provider_update);

                // An empty list is not an error: StartJob still clears LastErrorDate after this
                // returns.
                if (objectList.Count == 0)
                {
                    this._percentCompleted = 100;
                    this._statusMsg = "No prescriber directory download nightly message found.";
                    return;
                }

                IeRxWSDirectoryWebService objService = null;

                try
                {
                    IeRxWSInterfaceDetails objInterfaceDetail = null;
                    // Guid.Empty as the start value forces the first row to create the interface
                    // details and the service.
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

                        // A new message type uid swaps the service; the old one is disposed first
                        // so that two services are not held open together.
                        if (!prvbrdTypeUid.Equals(objMessageType.eRxWSMessageTypeUid))
                        {
                            if (objService != null)
                            {
                                objService.Dispose();
                            }
                            objService = eRxWSInterface.CreateIeRxWSDirectoryWebService(objMessageType.TransmissionAQN);
                            prvbrdTypeUid = objMessageType.eRxWSMessageTypeUid;
                        }

                        // Failures are logged per row with the schedule uid and do not stop the
                        // remaining rows.
                        if (!objService.Download(dbContext, objInterfaceDetail, objMessageType, logger))
                        {
                            eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, objService.ErrorMessage, logger);
                        }

                        // Progress counts this row: 1 of 3 reports 33 and 3 of 3 reports 100.
                        this.SetProgress(++itemsCompleted, totalItems);
                    }
                }
                finally
                {
                    // Disposes whichever service is current, both after the loop completes and
                    // when an exception leaves it.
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
