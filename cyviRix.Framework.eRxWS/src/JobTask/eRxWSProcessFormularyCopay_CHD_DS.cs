/*
 * Passes the job's clearinghouse uid and its InterfaceDetails to ImportFormularyProcessor.Process
 * with the "CHD" formulary code and the "DS" import type, then disposes the processor.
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
    // processes formulary copay same as eRxWSProcessFormularyCopay class, but with import type set to Drug Specific (DS)
    public class eRxWSProcessFormularyCopay_CHD_DS : eRxWSJobTask
    {
        public eRxWSProcessFormularyCopay_CHD_DS()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            // Status and percentage are set only here, before the import starts.
            _statusMsg = "Checking for formulary copay drug-specific (DS) to process.";
            string formularyType = "CHD";
            String importType = "DS";

            // Exceptions from Process are not caught, so they leave ProcessJobTask after the using
            // block disposes the processor.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
