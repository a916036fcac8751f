/*
 * Asks the clearinghouse processor to queue directory download messages for one clearinghouse,
 * optionally limited to a message type taken from the job task parameters. A false result from
 * QueueMessages is raised as an exception carrying the clearinghouse name and the processor's
 * error, which ends the task. Otherwise any pending changes in the core context are saved.
 */
using System;
using System.Xml;

using Neo.Core;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Service;
using cyviRix.Framework.Context;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Audit;

using cyviRix.JobEngine.Jobs;

using cyviRix.Prm.BusinessObject;

using log4net;

using FrameworkBO.Util.Surescripts;

namespace cyviRix.Framework.eRx.JobTask
{
    public class QueueeRxDSMessages : eRxJobTask
    {
        public QueueeRxDSMessages()
        {
        }

        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (ObjectContext coreContext = dbContext.GetObjectContext("QueueeRxDSMessages", true))
            {
                Guid? messageTypeUid = MessageTypeUidFromJobParams(jobTaskParams);
                _percentCompleted = 0;
                // When no message type uid is found, Guid.Empty is shown in the status text.
                _statusMsg = string.Format("Checking for [{0}] directory download messages from [{1}].", pharmacyClearinghouse.Name, messageTypeUid.HasValue ? messageTypeUid.Value : Guid.Empty);

                XmlDocument clearinghouseInterface = new XmlDocument();

                clearinghouseInterface.LoadXml(pharmacyClearinghouse.InterfaceDetails);

                ClearinghouseProcessor processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, pharmacyClearinghouse);

                // Queue messages
                if (!processor.QueueMessages(clearinghouseInterface, messageTypeUid))
                {
                    // This throw comes before the save below, so nothing in coreContext is saved
                    // when queuing fails.
                    throw new SureScriptException(pharmacyClearinghouse.Name + ": " + processor.ErrorMessage);
                }

                if (coreContext.HasChanges)
                {
                    // Save state of relationship objects
                    coreContext.SaveChanges(true, 3636);
                }
            }
        }

    }
}
