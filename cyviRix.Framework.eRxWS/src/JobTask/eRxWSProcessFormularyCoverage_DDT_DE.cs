/*
 * Runs ImportFormularyProcessor for the job's clearinghouse with formulary type code "GHD" and
 * import type "DE", then disposes the processor.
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
    public class eRxWSProcessFormularyCoverage_DDT_DE : eRxWSJobTask
    {
        public eRxWSProcessFormularyCoverage_DDT_DE()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for formulary coverage product coverage exclusion (DE) to process.";
            string formularyType = "GHD";
            // "DE" matches the code named in the status text above.
            String importType = "DE";

            // Exceptions from Process propagate to the caller after the using block disposes the
            // processor.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
