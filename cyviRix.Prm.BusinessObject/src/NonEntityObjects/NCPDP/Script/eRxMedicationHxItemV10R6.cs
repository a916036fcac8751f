/*
 * Builds a medication history item from a version 10.6 SCRIPT history node. After the base
 * constructor runs, pharmacy and prescriber UIDs are read from attributes in the node and stored
 * on eRxMedicationHxExtract, with the master pharmacy resolved to a local pharmacy row. The
 * benefits and medication XML are then rewrapped into a full SCRIPT message, deserialized, and
 * mapped to RxHistoryResponseMessage. Last, MapRxMessage fills the extract from that message.
 */
using System;
using Neo.Core;
using System.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;
using System.Text.RegularExpressions;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class eRxMedicationHxItemV10R6 : eRxMedicationHxItem
    {
        public eRxMedicationHxItemV10R6(DateTime? LastDownloadedDate, System.Xml.XmlNode benefitsNode, System.Xml.XmlNode node, ObjectContext objectContext)
            : base(LastDownloadedDate, benefitsNode, node, objectContext)
        {
            // The Pharmacy element is searched among node's descendants. The block runs only when
            // that element has a MasterPharmacyUid attribute whose text differs from the all-zero
            // GUID text. new Guid throws FormatException on any other text that is not a GUID.
            if (node.SelectSingleNode(".//Pharmacy") != null && 
                node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"] != null &&
                node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"].Value != "00000000-0000-0000-0000-000000000000")
            {
                eRxMedicationHxExtract.MasterPharmacyUid = new Guid(node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"].Value);

                ListPharmacyFactory listPharmacyFactory = new ListPharmacyFactory(objectContext);
                // Looks up local pharmacy rows by the master UID. When several match, the first
                // one's PharmacyUid is taken. When none match, PharmacyUid is left unchanged.
                IEntityObjectList<ListPharmacy> listPharmacies = listPharmacyFactory.Find("MasterPharmacyUid = {0}", eRxMedicationHxExtract.MasterPharmacyUid);
                if (listPharmacies.Count > 0)
                    eRxMedicationHxExtract.PharmacyUid = listPharmacies[0].PharmacyUid;
            }

            // The prescriber follows the same pattern: ProviderUid is copied only when the
            // attribute is present and is not the all-zero GUID text.
            if (node.SelectSingleNode(".//Prescriber") != null &&
                node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"] != null &&
                node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"].Value != "00000000-0000-0000-0000-000000000000")
            {
                eRxMedicationHxExtract.ProviderUid = new Guid(node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"].Value);
            }
            // ReconstructMessage wraps the node in a Message/Body/RxHistoryResponse envelope so
            // the whole text can be deserialized as one MessageType.
            MessageType message = XElementObjectSerializer.FromXmlString<MessageType>(ReconstructMessage(benefitsNode, node));
            RxHistoryResponseMessage = RxMessageMapFromNCPDP<RxHistoryResponse>.MapToRxMessage(message);

            // Map into extract

            MapRxMessage(objectContext);
        }

        private string ReconstructMessage(XmlNode benefitsNode, XmlNode node)
        {
            // Rewrites slash dates inside Date elements to dash order, so <Date>AA/BB/CCCC</Date>
            // becomes <Date>CCCC-AA-BB</Date>. Only Date elements with no attributes and no
            // surrounding whitespace match.
            Regex ex = new Regex("<Date>([0-9]{2})/([0-9]{2})/([0-9]{4})</Date>");
            // The first child of benefitsNode contributes only its inner XML, while node
            // contributes its full outer XML. A null at any step in either chain contributes an
            // empty string.
            var fixedMessage = ex.Replace((benefitsNode?.FirstChild?.InnerXml ?? "") + (node?.OuterXml ?? ""), "<Date>$3-$1-$2</Date>");
            // The envelope declares the SCRIPT default namespace, so the unprefixed elements
            // inserted inside it fall into that namespace too.
            string reconstructedMessage =
                "<Message xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.ncpdp.org/schema/SCRIPT\" version=\"010\" release=\"006\">" +
                  "<Body>" +
                    "<RxHistoryResponse>"
                      + fixedMessage +
                   "</RxHistoryResponse>" +
                  "</Body>" +
                "</Message>";
            return reconstructedMessage;
        }
    }
}
