/*
 * Builds a medication item from an RxFill message. The inner XML of benefitsNode is wrapped in a
 * Message/Body/RxFill envelope, deserialized as MessageType, and mapped into RxFillMessage. After
 * that, MapRxMessage fills the extract.
 */
using System;
using Neo.Core;
using System.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class eRxMedicationHxItemV6R1_RxFill : eRxMedicationHxItem
    {
        public eRxMedicationHxItemV6R1_RxFill(DateTime? LastDownloadedDate, System.Xml.XmlNode benefitsNode, System.Xml.XmlNode node, ObjectContext objectContext)
            : base(LastDownloadedDate, benefitsNode, node, objectContext)
        {
            MessageType message = XElementObjectSerializer.FromXmlString<MessageType>(ReconstructMessage(benefitsNode, node));
            // Sets RxFillMessage rather than RxHistoryResponseMessage, which the history variants
            // set.
            RxFillMessage = RxMessageMapFromNCPDP<RxFill>.MapToRxMessage(message);

            // Map into extract

            MapRxMessage(objectContext);
        }

        private string ReconstructMessage(XmlNode benefitsNode, XmlNode node)
        {
            // Only benefitsNode feeds the message. Its inner XML, not its own element, goes inside
            // RxFill, so a null benefitsNode yields an empty RxFill.
            string reconstructedMessage =  
                "<Message DatatypesVersion=\"20170715\" TransportVersion=\"20170715\" TransactionDomain=\"SCRIPT\" TransactionVersion=\"20170715\" StructuresVersion=\"20170715\" ECLVersion=\"20170715\">" +
                  "<Body>" +
                    "<RxFill>" 
                    + benefitsNode?.InnerXml +
                   "</RxFill>" +
                  "</Body>" +
                "</Message>";
            return reconstructedMessage;
        }
    }

}
