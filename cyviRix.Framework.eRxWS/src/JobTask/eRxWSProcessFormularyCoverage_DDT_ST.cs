/*
 * Runs ImportFormularyProcessor for the job's clearinghouse with formulary type code "GHD" and
 * import type "ST", then disposes the processor.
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
    public class eRxWSProcessFormularyCoverage_DDT_ST : eRxWSJobTask
    {
        public eRxWSProcessFormularyCoverage_DDT_ST()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for formulary coverage step therapy (ST) to process.";
            string formularyType = "GHD";
            // "ST" matches the code shown in the status text above.
            String importType = "ST";

            // Exceptions from Process are not caught; the using block still disposes the processor
            // first.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
