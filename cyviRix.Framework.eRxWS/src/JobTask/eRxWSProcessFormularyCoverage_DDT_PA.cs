/*
 * Hands the job's clearinghouse uid and InterfaceDetails to ImportFormularyProcessor.Process with
 * the "GHD" formulary code and the "PA" import type, and disposes the processor afterwards.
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
    // process coverage same as eRxWSProcessFormularyCoverage, but with import type set to Prior Authorization (PA)
    public class eRxWSProcessFormularyCoverage_DDT_PA : eRxWSJobTask
    {
        public eRxWSProcessFormularyCoverage_DDT_PA()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            // Status and percentage are set only here, before the import begins.
            _statusMsg = "Checking for formulary coverage prior authorization (PA) to process.";
            string formularyType = "GHD";
            String importType = "PA";

            // Disposal runs on both normal return and exception; any exception continues to the
            // caller.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
