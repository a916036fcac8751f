/*
 * Runs ImportFormularyProcessor for the job's clearinghouse with formulary type code "AHD" and an
 * empty import type.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Parser.RxHub;
using log4net;

namespace cyviRix.Framework.eRxWS.JobTask
{
    public class eRxWSProcessFormularyAlternatives : eRxWSJobTask
    {
        public eRxWSProcessFormularyAlternatives()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for formulary alternatives to process.";
            // These two codes are the only difference from the sibling formulary import tasks,
            // which share this method body.
            string formularyType = "AHD";
            String importType = string.Empty;

            // The processor is disposed whether Process returns or throws; exceptions are not
            // caught here.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
