/*
 * Runs one inbound polling pass for the active pharmacy clearinghouse. The job parameters may name
 * a message type, and the clearinghouse's interface settings are parsed from its stored XML. A
 * processor created for that clearinghouse then fetches the messages. A false result from the
 * processor becomes a SureScriptException carrying its error text, which the base StartJob catches
 * and logs. Entities changed in the named object context are saved only after a successful fetch.
 */
using System;
using System.Xml;
using System.Xml.XPath;

using log4net;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.eRx.JobTask
{
    public class GetERxMessages : eRxJobTask
    {
        #region Public Constructors

        public GetERxMessages()
            : base()
        {
        }

        #endregion Public Constructors

        #region Protected Methods

        protected override void ProcessJobTask(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse, JobHistory eo, string jobTaskParams, ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("GetERxMessages"))
            {
                XmlDocument xd = new XmlDocument();
                // Wrapped in a root element because the parameters are a fragment of sibling
                // Control elements; the // search then finds such a Control at any depth.
                xd.LoadXml("<root>" + jobTaskParams + "</root>");
                XmlNode uidNode = xd.SelectSingleNode("//Control[@Name='_findTextMessageType']");
                Guid? messageTypeUid = null;

                if (uidNode != null)
                {
                    // A Control whose Guid attribute is missing or malformed makes the Guid
                    // constructor throw, which ends the task instead of leaving the type null.
                    messageTypeUid = new Guid(((XmlElement)uidNode).GetAttribute("Guid"));
                }

                _percentCompleted = 0;
                _statusMsg = "Checking for Messages from " + pharmacyClearinghouse.Name;

                XmlDocument InterfaceDetailsXML = new XmlDocument();	//Interface settings for selected Clearinghouse
                InterfaceDetailsXML.LoadXml(pharmacyClearinghouse.InterfaceDetails);

                ClearinghouseProcessor processor = Reflection.CreatePharmacyClearinghouseAssembly(dbContext, pharmacyClearinghouse);

                if (!processor.GetMessages(InterfaceDetailsXML, messageTypeUid))
                {
                    throw new SureScriptException(pharmacyClearinghouse.Name + ": " + processor.ErrorMessage);
                }

                if (objectContext.HasChanges)
                {
                    objectContext.SaveChanges();
                }
            }
        }

        #endregion Protected Methods
    }
}
