/*
 * Passes the job's clearinghouse uid and InterfaceDetails to ImportFormularyProcessor.Process with
 * the "GHD" formulary code and the "MN" import type, and disposes the processor when done.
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
    // process coverage same as eRxWSProcessFormularyCoverage, but with import type set to Medical Necessity (MN)
    public class eRxWSProcessFormularyCoverage_DDT_MN : eRxWSJobTask
    {
        public eRxWSProcessFormularyCoverage_DDT_MN()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            // Status and percentage are set once, before the import starts.
            _statusMsg = "Checking for formulary coverage medical necessity (MN) to process.";
            string formularyType = "GHD";
            String importType = "MN";

            // If Process throws, the processor is still disposed and the exception leaves
            // ProcessJobTask uncaught.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
