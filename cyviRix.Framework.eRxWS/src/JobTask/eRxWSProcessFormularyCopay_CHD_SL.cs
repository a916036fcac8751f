/*
 * Hands the job's clearinghouse uid and InterfaceDetails to ImportFormularyProcessor.Process with
 * the "CHD" formulary code and the "SL" import type, and disposes the processor afterwards.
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
    // processes formulary copay same as eRxWSProcessFormularyCopay class, but with import type set to Summary Level (SL)
    public class eRxWSProcessFormularyCopay_CHD_SL : eRxWSJobTask
    {
        public eRxWSProcessFormularyCopay_CHD_SL()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            // Status and percentage are set once here, before the import starts.
            _statusMsg = "Checking for formulary copay summary level (SL) to process.";
            string formularyType = "CHD";
            String importType = "SL";

            // If Process throws, the processor is still disposed and the exception propagates out
            // of ProcessJobTask.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
