/*
 * A clearinghouse processor whose send and fetch overrides transmit nothing and report success, so
 * a job that resolves to this processor treats each message as handled.
 */
using System;
using System.Xml;

using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.eRx.JobTask
{
    public class FaxProcessor : ClearinghouseProcessor
    {
        public FaxProcessor() : base()
        {
        }

        public FaxProcessor(IDBContext dbContext, ListPharmacyClearinghouse pharmacyClearinghouse) : base(dbContext, pharmacyClearinghouse)
        {}

        /// <summary>
        /// Ignores both arguments and returns true without contacting anything.
        /// </summary>
        public override bool SendMessage(XmlDocument InterfaceDetailsXML, eRxOutbound erxOutbound)
        {
            return true;
        }

        public override bool GetMessages(XmlDocument InterfaceDetailsXML, Guid? MessageTypeUid)
        {
            return true;
        }
    }
}
