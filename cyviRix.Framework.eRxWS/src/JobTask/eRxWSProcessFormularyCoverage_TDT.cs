/*
 * Runs ImportFormularyProcessor for the job's clearinghouse with formulary type code "GHD" and
 * import type "TM", then disposes the processor.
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
    public class eRxWSProcessFormularyCoverage_TDT : eRxWSJobTask
    {
        public eRxWSProcessFormularyCoverage_TDT()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for formulary coverage text message (TM ) to process.";
            string formularyType = "GHD";
            // The value sent is the two-letter "TM" with no trailing space, unlike the text inside
            // the status message.
            String importType = "TM";

            // Exceptions propagate to the caller after the processor is disposed.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
