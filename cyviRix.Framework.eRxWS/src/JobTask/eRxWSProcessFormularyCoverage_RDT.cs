/*
 * Passes the job's clearinghouse uid and InterfaceDetails to ImportFormularyProcessor.Process with
 * the "GHD" formulary code and the "RS" import type, and disposes the processor when done.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Parser.RxHub;
using log4net;

namespace cyviRix.Framework.eRxWS.JobTask
{
    // processes formulary coverage same as eRxWSProcessFormularyCoverage, import type is added for RS
    public class eRxWSProcessFormularyCoverage_RDT : eRxWSJobTask
    {
        public eRxWSProcessFormularyCoverage_RDT()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for formulary coverage resource link - summary level (RS) to process.";
            string formularyType = "GHD";
            // "RS" here is paired with the summary-level wording in the status text, while the RRT
            // task sends "RD" for the drug-specific case.
            String importType = "RS";

            // If Process throws, the processor is still disposed and the exception leaves
            // ProcessJobTask.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
