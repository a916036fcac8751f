/*
 * Builds a medication history item from a 10.6 RxFill fragment. The constructor first records
 * pharmacy and prescriber Guids read from attributes on the record node. It then wraps
 * benefitsNode's content in a 10.6 Message envelope, deserializes it, maps the result into
 * RxFillMessage and calls MapRxMessage to fill the extract.
 */
using System;
using Neo.Core;
using System.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// RxFill variant of the 10.6 reader. It fills RxFillMessage instead of
    /// RxHistoryResponseMessage.
    /// </summary>
    public class eRxMedicationHxItemV10R6_RxFill : eRxMedicationHxItem
    {
        public eRxMedicationHxItemV10R6_RxFill(DateTime? LastDownloadedDate, System.Xml.XmlNode benefitsNode, System.Xml.XmlNode node, ObjectContext objectContext)
            : base(LastDownloadedDate, benefitsNode, node, objectContext)
        {
            // An all-zero MasterPharmacyUid counts as no pharmacy. Any other value is parsed by
            // new Guid, which throws on malformed text and aborts the whole constructor.
            if (node.SelectSingleNode(".//Pharmacy") != null && 
                node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"] != null &&
                node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"].Value != "00000000-0000-0000-0000-000000000000")
            {
                eRxMedicationHxExtract.MasterPharmacyUid = new Guid(node.SelectSingleNode(".//Pharmacy").Attributes["MasterPharmacyUid"].Value);

                ListPharmacyFactory listPharmacyFactory = new ListPharmacyFactory(objectContext);
                // Looks up local pharmacies by the master id. With several matches the first
                // returned wins; with none, only MasterPharmacyUid is recorded and PharmacyUid
                // stays unset.
                IEntityObjectList<ListPharmacy> listPharmacies = listPharmacyFactory.Find("MasterPharmacyUid = {0}", eRxMedicationHxExtract.MasterPharmacyUid);
                if (listPharmacies.Count > 0)
                    eRxMedicationHxExtract.PharmacyUid = listPharmacies[0].PharmacyUid;
            }

            // The prescriber follows the same all-zero rule, and a malformed ProviderUid also
            // throws.
            if (node.SelectSingleNode(".//Prescriber") != null &&
                node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"] != null &&
                node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"].Value != "00000000-0000-0000-0000-000000000000")
            {
                eRxMedicationHxExtract.ProviderUid = new Guid(node.SelectSingleNode(".//Prescriber").Attributes["ProviderUid"].Value);
            }
            MessageType message = XElementObjectSerializer.FromXmlString<MessageType>(ReconstructMessage(benefitsNode, node));
            // Only benefitsNode content reaches the reconstructed message; the node argument is
            // used here just for the pharmacy and prescriber links.
            RxFillMessage = RxMessageMapFromNCPDP<RxFill>.MapToRxMessage(message);

            // Map into extract

            MapRxMessage(objectContext);
        }
        private string ReconstructMessage(XmlNode benefitsNode, XmlNode node)
        {
            // The whole inner XML of benefitsNode is used, not just its first child, and no
            // MM/DD/YYYY date rewriting is applied. A null benefitsNode yields an empty RxFill
            // element.
            string reconstructedMessage =
                "<Message xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns=\"http://www.ncpdp.org/schema/SCRIPT\" version=\"010\" release=\"006\">" +
                  "<Body>" +
                    "<RxFill>"
                    + (benefitsNode?.InnerXml ?? "") +
                   "</RxFill>" +
                  "</Body>" +
                "</Message>";
            return reconstructedMessage;
        }
    }
}
