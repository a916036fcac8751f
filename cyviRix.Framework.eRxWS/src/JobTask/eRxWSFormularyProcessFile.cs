/*
 * Runs the file-processing service over each formulary-file-list message type row for the
 * clearinghouse list, with the same per-row loop as the download task but without the import queue
 * check. Interface details are rebuilt only when the clearinghouse uid differs from the previous
 * row. The processing service, created from the row's GeneratorAQN, is rebuilt only when the
 * message type uid differs, and the old one is disposed first. Each Process failure is logged with
 * the service's ErrorMessage and the loop continues, reporting progress per row. The finally block
 * disposes the last service even when Process throws.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Interface;
using log4net;

namespace cyviRix.Framework.eRxWS.JobTask
{
    public class eRxWSFormularyProcessFile : eRxWSJobTask
    {
        public eRxWSFormularyProcessFile()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for process formulary directory message to send.";
            using (ObjectContext context = dbContext.GetObjectContext(GetType().ToString()))
            {
                IEntityObjectList<VieweRxWSMessageType> upload = LoadeRxWSMessageType(context, pharmacyClearinghouse,
                    SystemGuid.eRxWSMessageType_formulary_file_list);

                // Only an empty row list ends the task early here; no import queue check is made
                // before processing.
                if (upload.Count == 0)
                {
                    _percentCompleted = 100;
                    _statusMsg = "No process formulary directory message found.";
                    return;
                }

                IeRxWSProcessFileService webservice = null;
                IeRxWSInterfaceDetails interfaceDetails = null;
                Guid webserviceClearingHouse = Guid.Empty;
                Guid webserviceMessage = Guid.Empty;
                int totalCount = upload.Count;
                int currentCount = 0;
                try
                {
                    foreach (VieweRxWSMessageType viewMessageType in upload)
                    {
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
                            // Disposing before replacing keeps at most one service instance open;
                            // without it, each message type switch would leave the previous
                            // service undisposed.
                            if (webservice != null)
                            {
                                webservice.Dispose();
                                webservice = null;
                            }
                            webservice = eRxWSInterface.CreateIeRxWSProcessFileService(viewMessageType.GeneratorAQN);
                            webserviceMessage = viewMessageType.eRxWSMessageTypeUid;
                        }

                        if (!webservice.Process(dbContext, interfaceDetails, viewMessageType, logger))
                        {
                            eRxWSException.LogError(dbContext, GetType().ToString(),
                                eo.JobScheduleUid, webservice.ErrorMessage, logger);
                        }

                        // Progress counts rows handled, such as 2 of 5 after the second row,
                        // whether or not that row's Process succeeded.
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
