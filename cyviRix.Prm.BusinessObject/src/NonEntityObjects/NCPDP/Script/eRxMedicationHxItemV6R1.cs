/*
 * Builds a medication history item from a SCRIPT history node in the newer message format.
 * ReconstructMessage gathers the Response and Patient parts from the benefits XML, appends the
 * medication node, and wraps both in a Message envelope. The constructor deserializes that
 * envelope into MessageType and maps it to RxHistoryResponseMessage. It then calls MapRxMessage to
 * fill the extract.
 */
using System;
using System.Text;
using Neo.Core;
using System.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class eRxMedicationHxItemV6R1 : eRxMedicationHxItem
    {        
        public eRxMedicationHxItemV6R1(DateTime? LastDownloadedDate, System.Xml.XmlNode benefitsNode, System.Xml.XmlNode node, ObjectContext objectContext)
            : base(LastDownloadedDate, benefitsNode, node, objectContext)
        {
            MessageType message = XElementObjectSerializer.FromXmlString<MessageType>(ReconstructMessage(benefitsNode, node));
            RxHistoryResponseMessage = RxMessageMapFromNCPDP<RxHistoryResponse>.MapToRxMessage(message);

            // Map into extract

            MapRxMessage(objectContext);
        }

        public static string ReconstructMessage(XmlNode benefitsNode, XmlNode node)
        {
            StringBuilder benefitsSB = new StringBuilder();
            // Take out the Benefits Coordination Response element
            XmlNode benCoordRespNode = benefitsNode;
            // Follows only the first-child chain. For example, <A><RxHistoryResponse>… stops at
            // the second level, but an RxHistoryResponse that is not a first child at each level
            // is never reached. In that case the fallback below uses benefitsNode itself.
            while (benCoordRespNode != null && benCoordRespNode.Name != "RxHistoryResponse")
                benCoordRespNode = benCoordRespNode.FirstChild;
            if (benCoordRespNode == null) benCoordRespNode = benefitsNode;

            // benefitsNode must not be null, since benCoordRespNode would then still be null here.
            // Only children named Response or Patient are copied; every other child of the chosen
            // element is dropped.
            foreach (var subnode in benCoordRespNode.ChildNodes)
            {
                XmlNode sn = subnode as XmlNode;
                if (sn != null)
                {
                    switch (sn.Name)
                    {
                        case "Response":
                        case "Patient":
                            benefitsSB.Append(sn.OuterXml);
                            break;
                        default:
                            break;
                    }
                }
            }

            // Unlike the version 10.6 envelope, no namespace is declared. The node's outer XML
            // follows the copied parts, and a null node adds nothing.
            string reconstructedMessage =  
                "<Message DatatypesVersion=\"20170715\" TransportVersion=\"20170715\" TransactionDomain=\"SCRIPT\" TransactionVersion=\"20170715\" StructuresVersion=\"20170715\" ECLVersion=\"20170715\">" +
                  "<Body>" +
                    "<RxHistoryResponse>" 
                    +    benefitsSB.ToString()
                    + node?.OuterXml +
                   "</RxHistoryResponse>" +
                  "</Body>" +
                "</Message>";
            return reconstructedMessage;
        }
    }
}
