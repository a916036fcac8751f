/*
 * Generates the ePrescribing Activity Report files for a job run. ProcessJobTask loads the
 * eligible activity-report message types for the given clearinghouse and walks them in order. For
 * each row it uses interface details built for report-service calls and a file generator created
 * from the assembly-qualified names stored on the row. Both objects are cached and rebuilt only
 * when the clearinghouse uid or the message type uid differs from the previous row, so consecutive
 * rows that share those uids reuse them. Each row is generated and saved in its own object
 * context, and progress and status text go into the inherited fields.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.JobEngine.Jobs;

using cyviRix.Prm.BusinessObject;

using log4net;



namespace cyviRix.Framework.eRxWS.JobTask
{
    public class eRxWSCreateePrescribingActivityReport : eRxWSJobTask
    {
        public eRxWSCreateePrescribingActivityReport() 
            : base() 
        {   }

        #region Job Processing

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for create ePrescribing Activity Report message to send.";

            using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                //
                // Obtain the eRx Outbound messages that are ready to be transmitted at this time
                //

                // Load the Elligible ePrescribing Activity Report eRxWSMessageType
                IEntityObjectList<VieweRxWSMessageType> listMessageType = LoadeRxWSMessageType(oc,
                                                                    pharmacyClearinghouse,
                                                                    SystemGuid.eRxWSMessageType_ePrescribingActivityReport);

                // With no eligible rows the job ends at 100 percent without generating anything.
                if (listMessageType.Count == 0)
                {
                    _percentCompleted = 100;
                    _statusMsg = "No create ePrescribing Activity Report message found.";
                    return;
                }

                // Iterate through the list of eRxWSMessageType
                IeRxWSFileGenerator fileGenerator = null;
                IeRxWSInterfaceDetails interfaceDetails = null;
                Guid pharmacyClearingHouseUid = Guid.Empty;
                Guid generatorUid = Guid.Empty;
                int total = listMessageType.Count;
                int current = 0;

                foreach (VieweRxWSMessageType messageType in listMessageType)
                {
                    // The details are rebuilt whenever this row's clearinghouse uid differs from
                    // the last one used, and they are always built for UrlType.ReportService
                    // together with the row's translator name and stored interface details.
                    if (!pharmacyClearingHouseUid.Equals(messageType.eRxWSPharmacyClearinghouseUid))
                    {
                        interfaceDetails = eRxWSInterface.CreateIeRxWSInterfaceDetails(messageType.InterfaceDetailsAQN,
                                                                                        new object[]
                                                                                        {
                                                                                            UrlType.ReportService,
                                                                                            messageType.TranslatorAQN,
                                                                                            messageType.InterfaceDetails
                                                                                        });
                        pharmacyClearingHouseUid = messageType.eRxWSPharmacyClearinghouseUid;
                    }
                    if (!generatorUid.Equals(messageType.eRxWSMessageTypeUid))
                    {
                        fileGenerator = eRxWSInterface.CreateIeRxWSFileGenerator(messageType.GeneratorAQN);
                        generatorUid = messageType.eRxWSMessageTypeUid;
                    }

                    // Update the report
                    // Create a new objectcontext for each iteration
                    using (ObjectContext ocGenerate = dbContext.GetObjectContext(this.GetType().ToString()))
                    {
                        // Call the file generator engine
                        string filePath = "";

                        // Call the file generator with the message type object
                        if (!fileGenerator.eRxWSGenerateFile(ocGenerate, interfaceDetails, oMethodParam.RequestDate, messageType, logger, out filePath))
                        {
                            // A false result is logged against the job schedule with the
                            // generator's own error message, and the loop goes on to the next
                            // message type instead of stopping.
                            eRxWSException.LogError(dbContext, this.GetType().ToString(), eo.JobScheduleUid, fileGenerator.ErrorMessage, logger);
                        }

                        // Changes the generator made in ocGenerate are saved even when it reported
                        // failure, so anything it recorded in that context is kept.
                        ocGenerate.SaveChanges();
                    }

                    // The pre-increment gives 1-based progress, so with 4 rows the first call
                    // reports 1 of 4.
                    SetProgress(++current, total);

                }
            }

            // Reached only after every row has been processed; an exception from the generator
            // skips this and leaves the earlier status values in place.
            _percentCompleted = 100;
            _statusMsg = "Processing Complete!";
        }

        #endregion
    }
}
