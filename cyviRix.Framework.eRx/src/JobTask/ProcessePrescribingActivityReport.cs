/*
 * Asks the active clearinghouse's processor to build an ePrescribing activity report request from
 * its interface settings, then marks the job complete.
 */
using System;
using System.Xml;

using log4net;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRx.JobTask
{
    public class ProcessePrescribingActivityReport : eRxJobTask
    {
        #region Public Constructors

        public ProcessePrescribingActivityReport()
            : base()
        {
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                // The processor is built before the interface XML is parsed, so malformed
                // InterfaceDetails throws from LoadXml before any request is made.
                ClearinghouseProcessor processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, pharmacyClearinghouse);

                XmlDocument InterfaceDetailsXML = new XmlDocument();	//Interface settings for selected Clearinghouse
                InterfaceDetailsXML.LoadXml(pharmacyClearinghouse.InterfaceDetails);

                // A failed report request throws and ends the job, with the error reported by
                // StartJob.
                if (!processor.GeneratePARRequest(objectContext, InterfaceDetailsXML))
                {
                    // The message joins the clearinghouse name and processor error, as in "Name:
                    // error text".
                    throw new Exception(pharmacyClearinghouse.Name + ": " + processor.ErrorMessage);
                }

                // There is no per-item loop, so progress goes straight to 100 once the request is
                // created.
                _percentCompleted = 100;
                _statusMsg = "ePrescribing Activity Report message Created!";
            }
        }

        #endregion Protected Methods
    }
}
