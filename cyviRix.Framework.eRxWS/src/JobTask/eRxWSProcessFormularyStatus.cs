/*
 * Imports formulary status data for the clearinghouse supplied by eRxWSJobTask.StartJob by running
 * an ImportFormularyProcessor once.
 */
using System.Data.SqlClient;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.eRxWS.Parser.RxHub;

namespace cyviRix.Framework.eRxWS.JobTask
{
    public class eRxWSProcessFormularyStatus : eRxWSJobTask
    {
        public eRxWSProcessFormularyStatus()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListeRxWSPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, eRxWSJSMethodParam oMethodParam, log4net.ILog logger)
        {
            // Progress stays at 0 during the import; StartJob sets it to 100 after this method
            // returns.
            this._percentCompleted = 0;
            this._statusMsg = "Checking for formulary status to process.";
            string formularyFile = string.Empty;

            // The using block disposes the processor whether Process returns or throws. The call
            // gets the clearinghouse uid, the "FHD" tag, formularyFile as set above, and the
            // clearinghouse's interface details.
            using (ImportFormularyProcessor objProcessor = new ImportFormularyProcessor())
            {
                objProcessor.Process(dbContext, pharmacyClearinghouse.eRxWSPharmacyClearinghouseUid, "FHD", formularyFile, pharmacyClearinghouse.InterfaceDetails, logger);
            }
        }
    }
}
