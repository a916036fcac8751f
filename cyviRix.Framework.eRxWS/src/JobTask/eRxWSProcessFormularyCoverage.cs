/*
 * Runs ImportFormularyProcessor for the job's clearinghouse with formulary type code "GHD" and an
 * empty import type.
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
    public class eRxWSProcessFormularyCoverage : eRxWSJobTask
    {
        public eRxWSProcessFormularyCoverage()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for formulary coverage to process.";
            // The other coverage tasks send the same "GHD" code but with a two-letter import type;
            // this one sends an empty string.
            string formularyType = "GHD";
            String importType = string.Empty;

            // The processor is disposed on return or exception; nothing is caught here.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
