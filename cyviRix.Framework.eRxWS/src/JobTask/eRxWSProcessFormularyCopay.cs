/*
 * Runs ImportFormularyProcessor for the job's clearinghouse with formulary type code "CHD" and an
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
    public class eRxWSProcessFormularyCopay : eRxWSJobTask
    {
        public eRxWSProcessFormularyCopay()
            : base() { }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, ILog logger)
        {
            _percentCompleted = 0;
            _statusMsg = "Checking for formulary copay to process.";
            // The DS and SL copay tasks pass the same "CHD" code with a non-empty import type;
            // this one leaves the import type empty.
            string formularyType = "CHD";
            String importType = string.Empty;

            // Disposal happens on both normal return and exception, and errors propagate to the
            // caller.
            using (ImportFormularyProcessor proc = new ImportFormularyProcessor())
            {
                proc.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, formularyType, importType,
                    pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
