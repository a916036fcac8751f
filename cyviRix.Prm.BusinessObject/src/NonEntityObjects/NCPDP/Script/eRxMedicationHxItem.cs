/*
 * Turns stored medication-history XML for one patient into per-medication items, matches them to
 * the patient's medication records, and copies their data into SIG, SIG detail and
 * patient-medication entities or into HTML. GeteRxMedicationHxItems reads saved detail rows and
 * pending history rows, infers a message format from markers in the XML, and builds one concrete
 * subclass item per medication node; items that are new get an unsaved detail row and a BestGuess
 * match. MapRxMessage flattens whichever parsed message an item holds into eRxMedicationHxExtract
 * and fills the brand and generic lists that BestGuess reads, so it must run before BestGuess and
 * the Sync methods. NewRpm and UpdateRpm use the three Sync methods to build a new record or to
 * clone and replace a linked one. The remaining methods render the extract as text or HTML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using cyviRix.Framework.Util;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Base for one medication entry taken from a history message. It holds the raw medication
    /// node, the benefits or envelope node it came with, the flattened extract, and the detail row
    /// it belongs to.
    /// </summary>
    public abstract class eRxMedicationHxItem
    {
        /// <summary>
        /// Detail row this item came from, or the unsaved row GeteRxMedicationHxItems created for
        /// it; NewRpm and UpdateRpm read and write its RelPatientMedication, so it must be set
        /// before either is called.
        /// </summary>
        public eRxMedicationHistoryDetail eRxMedicationHistoryDetail;
        /// <summary>
        /// Set true when BestGuess links a record during loading or when NewRpm creates one;
        /// nothing in this class sets it back to false.
        /// </summary>
        public bool RpmModified;

        /// <summary>
        /// Parsed forms of the item's message, read but never assigned in this class;
        /// GetRxMessageCompare, MapRxMessage and the HTML view each take whichever of the two is
        /// non-null, trying RxHistoryResponseMessage first.
        /// </summary>
        protected RxMessage<RxHistoryResponse> RxHistoryResponseMessage;
        protected RxMessage<RxFill> RxFillMessage;

        /// <summary>
        /// Raw medication node; IsDuplicate compares its OuterXml and walks its children, and its
        /// OuterXml becomes MedicationXML of a new detail row.
        /// </summary>
        private XmlNode MedicationXMLDocument;
        /// <summary>
        /// Benefits context the item was built with; its OuterXml is saved as BenefitsXML, so
        /// depending on version it holds one element or a whole trimmed copy of the message.
        /// </summary>
        private XmlNode BenefitsXMLDocument;

        public eRxMedicationHxExtract eRxMedicationHxExtract = new eRxMedicationHxExtract();
        /// <summary>
        /// MEDIDs gathered from NDC lookup rows in MapRxMessage; dispense-as-written rows feed
        /// brand, every row feeds generic, and BestGuess tests a record's FDB_MEDID against both.
        /// </summary>
        private List<int> brand = new List<int>();
        private List<int> generic = new List<int>();
        /// <summary>
        /// This base constructor only stores the download date and the two nodes; it parses
        /// nothing, so the extract's other fields keep their defaults until MapRxMessage fills
        /// them.
        /// </summary>
        public eRxMedicationHxItem(DateTime? LastDownloadedDate, XmlNode benefitsNode, XmlNode node, ObjectContext objectContext)
        {
            eRxMedicationHxExtract.LastDownloadedDate = LastDownloadedDate;
            BenefitsXMLDocument = benefitsNode;
            MedicationXMLDocument = node;
        }
        /// <summary>
        /// Returns a tuple of all items, the items that need a new detail row, and the patient's
        /// medication records. Active, non-duplicate stored rows are expanded first; then each
        /// history row with ProcessStatus 1 is split into items, and any item not matching an
        /// earlier one gets a new detail row, a BestGuess link, and a place in both item lists.
        /// Nothing here saves the context, so new rows and status changes persist only if the
        /// caller saves.
        /// </summary>
        public static Tuple<List<eRxMedicationHxItem>, List<eRxMedicationHxItem>, List<RelPatientMedication>> GeteRxMedicationHxItems(ObjectContext context, Guid PatientUid, DateTime VisitDate, bool DAWIgnoreMatchFlag, bool TestMode = false)
        {
            // output collects every item, unSavedOutput only those given a new detail row, and rpm
            // the candidates BestGuess searches.
            List<eRxMedicationHxItem> output = new List<eRxMedicationHxItem>();
            List<eRxMedicationHxItem> unSavedOutput = new List<eRxMedicationHxItem>();
            List<RelPatientMedication> rpm = new List<RelPatientMedication>();

            DynamicQualifier dq;
            FetchSpecification<RelPatientMedication> prmFetchSpec;
            IEntityObjectList<RelPatientMedication> prms;

            dq = new DynamicQualifier();
            dq.AppendCondition("PatientUid",
                               PatientUid);
            prmFetchSpec = new FetchSpecification<RelPatientMedication>(context);
            prmFetchSpec.Qualifier = dq.Qualifer;
            // Span paths name the related objects fetched with each record: the visit link, the
            // SIG, the SIG under the visit link, and the SIG details under both SIGs.
            prmFetchSpec.Spans = new string[]
            {
                nameof(RelPatientMedication.RelVisitMedication),
                nameof(RelPatientMedication.MedicationSIG),
                $"{nameof(RelPatientMedication.RelVisitMedication)}.{nameof(RelPatientMedication.MedicationSIG)}",

                $"{nameof(RelPatientMedication.MedicationSIG)}.{nameof(MedicationSIG.SIGDetailMedicationSIG)}",
                $"{nameof(RelPatientMedication.RelVisitMedication)}.{nameof(RelPatientMedication.MedicationSIG)}.{nameof(MedicationSIG.SIGDetailMedicationSIG)}",
            };
            prms = prmFetchSpec.GetObjects(false);
            context.MarkAsLoaded(typeof(RelPatientMedication));

            // Calls LoadViewFindNDC for this patient with no new MEDIDs, before any item queries
            // ViewFindNDC in MapRxMessage.
            ViewFindNDCFactory factory = new ViewFindNDCFactory(context);
            var vfies = factory.FetchEntityList("LoadViewFindNDC",
                                                "@patientuid", PatientUid,
                                                "@new_medids", null,
                                                "@TestMode", TestMode);

            RelPatientMedicationFactory relPatientMedication = new RelPatientMedicationFactory(context);
            IEntityObjectList<RelPatientMedication> o = relPatientMedication.Find("PatientUid = {0}",
                                                                                  PatientUid);

            // Copies the patient's records into rpm, which is the third tuple element and the
            // candidate list passed to BestGuess.
            foreach (RelPatientMedication prmHxItem in o)
            {
                rpm.Add(prmHxItem);
            }

            // Both documents are reused for every stored row; each LoadXml replaces what the
            // previous row loaded.
            XmlDocument xdoc = new XmlDocument();
            XmlDocument bxdoc = new XmlDocument();

            eRxMedicationHistoryDetailFactory eRxMedicationHistoryDetailFactory = new eRxMedicationHistoryDetailFactory(context);
            // Only active, non-duplicate stored rows are expanded, and their items skip duplicate
            // checks and matching.
            IEntityObjectList<eRxMedicationHistoryDetail> edhdl = eRxMedicationHistoryDetailFactory.Find("PatientUid = {0} and Inactive = false and IsDuplicate = false",
                                                                                                                          PatientUid);

            foreach (eRxMedicationHistoryDetail edhd in edhdl)
            {
                // Each later test overrides the earlier one, so the last marker that matches
                // decides. Example: a benefits document whose root is RxFill with the
                // DatatypesVersion attribute named below passes both RxFill tests and ends as
                // V6R1_RxFill.
                eRxMedicationHxVersion version = eRxMedicationHxVersion.V8R1;
                xdoc.LoadXml(edhd.MedicationXML);
                // Benefits XML is loaded with the default SCRIPT namespace declaration removed so
                // the unprefixed XPath queries can match its elements; the medication XML is
                // loaded as stored.
                bxdoc.LoadXml(edhd.BenefitsXML.Replace(" xmlns=\"http://www.ncpdp.org/schema/SCRIPT\"",
                                                       ""));
                // A MedicationDispensed element anywhere in the medication XML is the first
                // override of the V8R1 default.
                if (xdoc.SelectSingleNode("//MedicationDispensed") != null) version = eRxMedicationHxVersion.V10R6;
                if (bxdoc.SelectSingleNode("/RxFill") != null) version = eRxMedicationHxVersion.V10R6_RxFill;
                if (bxdoc.SelectSingleNode("/RxHistoryResponse[@DatatypesVersion='20170715']") != null) version = eRxMedicationHxVersion.V6R1;
                if (bxdoc.SelectSingleNode("/RxFill[@DatatypesVersion='20170715']") != null) version = eRxMedicationHxVersion.V6R1_RxFill;
                XmlNodeList medNodes = null;
                XmlNode xBC = null;
                // Each version chooses which elements count as medication entries and which node
                // every item gets as benefits context.
                switch (version)
                {
                    case eRxMedicationHxVersion.V8R1:
                        medNodes = xdoc.SelectNodes("//med");
                        // V8R1 looks for the lowercase benefitsCoordination element in the
                        // namespace-free benefits document.
                        xBC = bxdoc.SelectSingleNode("//benefitsCoordination");
                        break;
                    case eRxMedicationHxVersion.V10R6:
                        medNodes = xdoc.SelectNodes("//MedicationDispensed");
                        // V10R6 reloads bxdoc from the unaltered stored text before searching for
                        // BenefitsCoordination.
                        bxdoc.LoadXml(edhd.BenefitsXML);
                        xBC = bxdoc.SelectSingleNode("//BenefitsCoordination");
                        break;
                    case eRxMedicationHxVersion.V10R6_RxFill:
                        medNodes = xdoc.SelectNodes("//MedicationDispensed");
                        if (medNodes == null) medNodes = xdoc.SelectNodes("//MedicationPrescribed");
                        // RxFill versions pass the RxFill root of the benefits document as
                        // context.
                        xBC = bxdoc.SelectSingleNode("/RxFill");
                        break;
                    case eRxMedicationHxVersion.V6R1:
                        medNodes = xdoc.SelectNodes("//MedicationDispensed");
                        xBC = bxdoc.SelectSingleNode("/RxHistoryResponse");
                        break;
                    case eRxMedicationHxVersion.V6R1_RxFill:
                        medNodes = xdoc.SelectNodes("//MedicationDispensed");
                        if (medNodes == null) medNodes = xdoc.SelectNodes("//MedicationPrescribed");
                        xBC = bxdoc.SelectSingleNode("/RxFill");
                        break;
                }

                // One item per medication node; the subclass follows the version, and all items of
                // a row share its download date and the same xBC node.
                foreach (XmlNode node in medNodes)
                {
                    eRxMedicationHxItem item = null;
                    switch (version)
                    {
                        case eRxMedicationHxVersion.V8R1:
                            item = new eRxMedicationHxItemV8R1(edhd.LastDownloadedDate, xBC, node, context);
                            break;
                        case eRxMedicationHxVersion.V10R6:
                            item = new eRxMedicationHxItemV10R6(edhd.LastDownloadedDate, xBC, node, context);
                            break;
                        case eRxMedicationHxVersion.V10R6_RxFill:
                            item = new eRxMedicationHxItemV10R6_RxFill(edhd.LastDownloadedDate, xBC, node, context);
                            break;
                        case eRxMedicationHxVersion.V6R1:
                            item = new eRxMedicationHxItemV6R1(edhd.LastDownloadedDate, xBC, node, context);
                            break;
                        case eRxMedicationHxVersion.V6R1_RxFill:
                            item = new eRxMedicationHxItemV6R1_RxFill(edhd.LastDownloadedDate, xBC, node, context);
                            break;
                    }
                    // Stored rows keep their existing detail entity, so these items get no new row
                    // and are not added to unSavedOutput.
                    item.eRxMedicationHistoryDetail = edhd;
                    output.Add(item);
                }

            }

            eRxMedicationHistoryFactory eRxMedicationHistoryFactory = new eRxMedicationHistoryFactory(context);
            // History rows still at ProcessStatus 1; each is expanded once and moved to 2 at the
            // end of its pass.
            IEntityObjectList<eRxMedicationHistory> history = eRxMedicationHistoryFactory.Find("PatientUid = {0} and ProcessStatus = 1", PatientUid);
            foreach (eRxMedicationHistory surescriptsHistory in history)
            {
                // Here one message carries both the medications and the benefits, so it is loaded
                // once with the namespace removed and both come from this document.
                xdoc.LoadXml(surescriptsHistory.MedicationXML.Replace(" xmlns=\"http://www.ncpdp.org/schema/SCRIPT\"", ""));
                eRxMedicationHxVersion version = eRxMedicationHxVersion.V8R1;
                // Detection differs from stored rows: V10R6 needs a medicationHistory element with
                // version 010 and release 006, and the root tests run on the same document; later
                // matches again override earlier ones.
                if (xdoc.SelectSingleNode("//medicationHistory[@version='010' and @release='006']") != null) version = eRxMedicationHxVersion.V10R6;
                if (xdoc.SelectSingleNode("/RxFill") != null) version = eRxMedicationHxVersion.V10R6_RxFill;
                if (xdoc.SelectSingleNode("/RxHistoryResponse[@DatatypesVersion='20170715']") != null) version = eRxMedicationHxVersion.V6R1;
                if (xdoc.SelectSingleNode("/RxFill[@DatatypesVersion='20170715']") != null) version = eRxMedicationHxVersion.V6R1_RxFill;
                XmlNodeList medNodes = null;
                XmlNode xBC = null;
                switch (version)
                {
                    case eRxMedicationHxVersion.V8R1:
                        // For V8R1 history rows the benefits element is found in the same document
                        // as the medication nodes.
                        medNodes = xdoc.SelectNodes("//med");
                        xBC = xdoc.SelectSingleNode("//benefitsCoordination");
                        break;
                    case eRxMedicationHxVersion.V10R6:
                        medNodes = xdoc.SelectNodes("//MedicationDispensed");
                        // V10R6 builds its benefits context from a second copy of the message with
                        // the medication entries taken out, so each item's saved BenefitsXML
                        // carries the envelope without the medication list.
                        XmlDocument dxdoc = new XmlDocument();
                        dxdoc.LoadXml(surescriptsHistory.MedicationXML.Replace(" xmlns=\"http://www.ncpdp.org/schema/SCRIPT\"", ""));
                        XmlNode xMH = dxdoc.SelectSingleNode("//medicationHistory");
                        // Removal runs from the last index down so deleting a child does not shift
                        // the ones still to visit. Example: children [A, MD, MD]: index 2 removed,
                        // index 1 removed, index 0 kept; a forward loop would skip the child that
                        // slides into a removed slot.
                        for (int i = xMH.ChildNodes.Count - 1; i >= 0; i--) if (xMH.ChildNodes[i].Name == "MedicationDispensed") xMH.RemoveChild(xMH.ChildNodes[i]);
                        xBC = dxdoc;
                        break;
                    case eRxMedicationHxVersion.V10R6_RxFill:
                        medNodes = xdoc.SelectNodes("//MedicationDispensed");
                        // RxFill versions pass the root element of the shared xdoc, so their
                        // benefits context still contains the medication nodes.
                        xBC = xdoc.SelectSingleNode("/RxFill");
                        break;
                    case eRxMedicationHxVersion.V6R1:
                        medNodes = xdoc.SelectNodes("//MedicationDispensed");
                        dxdoc = new XmlDocument();
                        dxdoc.LoadXml(surescriptsHistory.MedicationXML.Replace(" xmlns=\"http://www.ncpdp.org/schema/SCRIPT\"", ""));
                        // Like the V10R6 branch, this copy is loaded from the stored text with
                        // its namespace stripped.
                        xMH = dxdoc.SelectSingleNode("//RxHistoryResponse");
                        // xMH is the RxHistoryResponse element here; only its direct
                        // MedicationDispensed children are removed, so deeper ones stay in the
                        // copy.
                        for (int i = xMH.ChildNodes.Count - 1; i >= 0; i--) if (xMH.ChildNodes[i].Name == "MedicationDispensed") xMH.RemoveChild(xMH.ChildNodes[i]);
                        xBC = dxdoc;
                        break;
                    case eRxMedicationHxVersion.V6R1_RxFill:
                        medNodes = xdoc.SelectNodes("//MedicationDispensed");
                        xBC = xdoc.SelectSingleNode("/RxFill");
                        break;
                }

                // Each new item is checked against output, which already holds the stored rows'
                // items and the items accepted earlier in this loop, so repeats within one
                // download are also skipped.
                foreach (XmlNode node in medNodes)
                {
                    eRxMedicationHxItem item = null;
                    switch (version)
                    {
                        case eRxMedicationHxVersion.V8R1:
                            item = new eRxMedicationHxItemV8R1(surescriptsHistory.LastDownloadedDate, xBC, node, context);
                            break;
                        case eRxMedicationHxVersion.V10R6:
                            item = new eRxMedicationHxItemV10R6(surescriptsHistory.LastDownloadedDate, xBC, node, context);
                            break;
                        case eRxMedicationHxVersion.V10R6_RxFill:
                            item = new eRxMedicationHxItemV10R6_RxFill(surescriptsHistory.LastDownloadedDate, xBC, node, context);
                            break;
                        case eRxMedicationHxVersion.V6R1:
                            item = new eRxMedicationHxItemV6R1(surescriptsHistory.LastDownloadedDate, xBC, node, context);
                            break;
                        case eRxMedicationHxVersion.V6R1_RxFill:
                            item = new eRxMedicationHxItemV6R1_RxFill(surescriptsHistory.LastDownloadedDate, xBC, node, context);
                            break;
                    }

                    // The field comparison reads the items' extracts, which this method never
                    // fills; they hold whatever the item's construction put there.
                    if (!item.IsDuplicate(item, output))
                    {
                        // New detail row: fresh Guid, all flags false, and the item's raw nodes
                        // serialized; the download date is copied only when present.
                        Guid Id = Guid.NewGuid();
                        eRxMedicationHistoryDetail surHD = eRxMedicationHistoryDetailFactory.CreateObject(Id);
                        surHD.PatientUid = PatientUid;
                        if (item.eRxMedicationHxExtract.LastDownloadedDate.HasValue) surHD.LastDownloadedDate = item.eRxMedicationHxExtract.LastDownloadedDate.Value;
                        surHD.Inactive = false;
                        surHD.IsDuplicate = false;
                        surHD.IsProcessed = false;
                        // The node comes from a namespace-stripped document, so the saved
                        // MedicationXML carries no default namespace declaration.
                        surHD.MedicationXML = item.MedicationXMLDocument.OuterXml;
                        // For V10R6 and V6R1 this is the whole trimmed copy document; for the
                        // other versions it is one element.
                        surHD.BenefitsXML = item.BenefitsXMLDocument.OuterXml;
                        // Guid.Empty means no linked medication record until BestGuess finds one.
                        surHD.RelPatientMedicationUid = Guid.Empty;

                        // BestGuess returns the first active, non-deleted record that matches; a
                        // hit links the row to it and flags the item as RpmModified.
                        RelPatientMedication rx = item.BestGuess(VisitDate, rpm, DAWIgnoreMatchFlag);

                        if (rx != null)
                        {
                            surHD.RelPatientMedicationUid = rx.RelPatientMedicationUid;
                            surHD.RelPatientMedication = rx;
                            item.RpmModified = true;
                        }

                        item.eRxMedicationHistoryDetail = surHD;
                        output.Add(item);
                        unSavedOutput.Add(item);
                    }
                }

                // Set for every history row reached, including rows whose items were all
                // duplicates or that had no medication nodes.
                surescriptsHistory.ProcessStatus = 2;
            }
            return new Tuple<List<eRxMedicationHxItem>, List<eRxMedicationHxItem>, List<RelPatientMedication>>(output, unSavedOutput, rpm);
        }

        /// <summary>
        /// NCPDP情報から画面修正用の共通情報を返す（新ライブラリ対応）
        /// </summary>
        /// <param name="eRxMedicationHistoryDetailUid">処方履報UID</param>
        /// <returns>共通情報</returns>
        public static (List<RxMessageCompare<RxHistoryResponse>.RxMessageCompareDto> HistoryData, List<RxMessageCompare<RxFill>.RxMessageCompareDto> FillData)
            GetRxMessageCompare(ObjectContext context, Guid eRxMedicationHistoryDetailUid, bool TestMode = false)
        {
            // 該当するパラメーターがない場合、空の共通情報を返す
            if (eRxMedicationHistoryDetailUid == Guid.Empty) { return (null, null); }

            // 処方履報Entity
            eRxMedicationHistoryDetail historyDetail =
                new eRxMedicationHistoryDetailFactory(context).FindObject(eRxMedicationHistoryDetailUid);

            // 該当する処方履報Entityがない場合、空の共通情報を返す
            if (historyDetail == null) { return (null, null); }

            // Calls LoadViewFindNDC for the detail row's patient before any item is built.
            ViewFindNDCFactory factory = new ViewFindNDCFactory(context);
            var vfies = factory.FetchEntityList("LoadViewFindNDC",
                                                "@patientuid", historyDetail.PatientUid,
                                                "@new_medids", null,
                                                "@TestMode", TestMode);

            RelPatientMedicationFactory relPatientMedication = new RelPatientMedicationFactory(context);
            IEntityObjectList<RelPatientMedication> o = relPatientMedication.Find("PatientUid = {0}",
                                                                                  historyDetail.PatientUid);

            XmlDocument xdoc = new XmlDocument();
            XmlDocument bxdoc = new XmlDocument();

            // Version detection and node selection repeat the stored-row logic of
            // GeteRxMedicationHxItems, so a change to one needs the same change in the other.
            eRxMedicationHxVersion version = eRxMedicationHxVersion.V8R1;
            xdoc.LoadXml(historyDetail.MedicationXML);
            bxdoc.LoadXml(historyDetail.BenefitsXML.Replace(" xmlns=\"http://www.ncpdp.org/schema/SCRIPT\"", ""));
            if (xdoc.SelectSingleNode("//MedicationDispensed") != null) version = eRxMedicationHxVersion.V10R6;
            if (bxdoc.SelectSingleNode("/RxFill") != null) version = eRxMedicationHxVersion.V10R6_RxFill;
            if (bxdoc.SelectSingleNode("/RxHistoryResponse[@DatatypesVersion='20170715']") != null) version = eRxMedicationHxVersion.V6R1;
            if (bxdoc.SelectSingleNode("/RxFill[@DatatypesVersion='20170715']") != null) version = eRxMedicationHxVersion.V6R1_RxFill;
            XmlNodeList medNodes = null;
            XmlNode xBC = null;
            switch (version)
            {
                case eRxMedicationHxVersion.V8R1:
                    medNodes = xdoc.SelectNodes("//med");
                    xBC = bxdoc.SelectSingleNode("//benefitsCoordination");
                    break;
                case eRxMedicationHxVersion.V10R6:
                    medNodes = xdoc.SelectNodes("//MedicationDispensed");
                    bxdoc.LoadXml(historyDetail.BenefitsXML);
                    xBC = bxdoc.SelectSingleNode("//BenefitsCoordination");
                    break;
                case eRxMedicationHxVersion.V10R6_RxFill:
                    medNodes = xdoc.SelectNodes("//MedicationDispensed");
                    if (medNodes == null) medNodes = xdoc.SelectNodes("//MedicationPrescribed");
                    xBC = bxdoc.SelectSingleNode("/RxFill");
                    break;
                case eRxMedicationHxVersion.V6R1:
                    medNodes = xdoc.SelectNodes("//MedicationDispensed");
                    xBC = bxdoc.SelectSingleNode("/RxHistoryResponse");
                    break;
                case eRxMedicationHxVersion.V6R1_RxFill:
                    medNodes = xdoc.SelectNodes("//MedicationDispensed");
                    if (medNodes == null) medNodes = xdoc.SelectNodes("//MedicationPrescribed");
                    xBC = bxdoc.SelectSingleNode("/RxFill");
                    break;
            }

            // Returns inside the first pass: only the first medication node becomes an item, and
            // its message is mapped into the tuple slot for its version, the other slot null.
            // Items use the detail row's own Context rather than the context argument. With no
            // medication nodes the loop ends and (null, null) is returned.
            foreach (XmlNode node in medNodes)
            {
                eRxMedicationHxItem item = null;
                switch (version)
                {
                    case eRxMedicationHxVersion.V8R1:
                        item = new eRxMedicationHxItemV8R1(historyDetail.LastDownloadedDate, xBC, node, historyDetail.Context);
                        return (RxMessageCompare<RxHistoryResponse>.MapToRxMessageCompare(new List<RxMessage<RxHistoryResponse>>() { item.RxHistoryResponseMessage }), null);
                    case eRxMedicationHxVersion.V10R6:
                        item = new eRxMedicationHxItemV10R6(historyDetail.LastDownloadedDate, xBC, node, historyDetail.Context);
                        return (RxMessageCompare<RxHistoryResponse>.MapToRxMessageCompare(new List<RxMessage<RxHistoryResponse>>() { item.RxHistoryResponseMessage }), null);
                    case eRxMedicationHxVersion.V10R6_RxFill:
                        item = new eRxMedicationHxItemV10R6_RxFill(historyDetail.LastDownloadedDate, xBC, node, historyDetail.Context);
                        return (null, RxMessageCompare<RxFill>.MapToRxMessageCompare(new List<RxMessage<RxFill>>() { item.RxFillMessage }));
                    case eRxMedicationHxVersion.V6R1:
                        item = new eRxMedicationHxItemV6R1(historyDetail.LastDownloadedDate, xBC, node, historyDetail.Context);
                        return (RxMessageCompare<RxHistoryResponse>.MapToRxMessageCompare(new List<RxMessage<RxHistoryResponse>>() { item.RxHistoryResponseMessage }), null);
                    case eRxMedicationHxVersion.V6R1_RxFill:
                        item = new eRxMedicationHxItemV6R1_RxFill(historyDetail.LastDownloadedDate, xBC, node, historyDetail.Context);
                        return (null, RxMessageCompare<RxFill>.MapToRxMessageCompare(new List<RxMessage<RxFill>>() { item.RxFillMessage }));
                }
            }

            return (null, null);
        }

        /// <summary>
        /// Walks node's subtree, extending an absolute path with child element names ('' then '/a',
        /// '/a/b'). Element children must all pass; at the first non-element child, such as text,
        /// the path is queried in doc's document and the result is true if any selected node has
        /// the same inner text, exactly, both empty, or after trimming. That first non-element
        /// child decides its parent at once, so later siblings are not checked. A node with no
        /// children counts as a match.
        /// </summary>
        private bool IsDuplicate(string path, XmlNode node, XmlNode doc)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child.NodeType == XmlNodeType.Element)
                {
                    if (!IsDuplicate(path + "/" + child.Name, child, doc))
                        return false;
                }
                else
                {
                    // The path starts with '/', so XPath evaluates it from the root of doc's owner
                    // document, not from doc itself.
                    XmlNodeList l = doc.SelectNodes(path);
                    foreach (XmlNode dd in l)
                    {
                        if (node.InnerText == dd.InnerText)
                            return true;
                        if (string.IsNullOrEmpty(node.InnerText) && string.IsNullOrEmpty(dd.InnerText))
                            return true;
                        if (!string.IsNullOrEmpty(node.InnerText) && !string.IsNullOrEmpty(dd.InnerText) && node.InnerText.Trim() == dd.InnerText.Trim())
                            return true;
                    }
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// An item is a duplicate if any listed item has identical medication OuterXml, or if every
        /// extract field listed matches with == (null equals null) and the structural walk also
        /// succeeds. The instance this is called on plays no part; both items are passed in.
        /// </summary>
        private bool IsDuplicate(eRxMedicationHxItem surescriptsHxItem, List<eRxMedicationHxItem> surescriptsHx)
        {
            foreach (eRxMedicationHxItem item in surescriptsHx)
            {
                if (item.MedicationXMLDocument.OuterXml == surescriptsHxItem.MedicationXMLDocument.OuterXml)
                    return true;
                if (item.eRxMedicationHxExtract.Med_Name == surescriptsHxItem.eRxMedicationHxExtract.Med_Name
                     && item.eRxMedicationHxExtract.Med_NDC == surescriptsHxItem.eRxMedicationHxExtract.Med_NDC
                     && item.eRxMedicationHxExtract.Med_NumberDaysSupply == surescriptsHxItem.eRxMedicationHxExtract.Med_NumberDaysSupply
                     && item.eRxMedicationHxExtract.Med_LastFillDate == surescriptsHxItem.eRxMedicationHxExtract.Med_LastFillDate
                     && item.eRxMedicationHxExtract.Med_WrittenDate == surescriptsHxItem.eRxMedicationHxExtract.Med_WrittenDate
                     && item.eRxMedicationHxExtract.Med_StrengthUnits == surescriptsHxItem.eRxMedicationHxExtract.Med_StrengthUnits
                     && item.eRxMedicationHxExtract.Med_Form == surescriptsHxItem.eRxMedicationHxExtract.Med_Form
                     && item.eRxMedicationHxExtract.Med_GPI == surescriptsHxItem.eRxMedicationHxExtract.Med_GPI
                     && item.eRxMedicationHxExtract.Med_QuantityQualifier == surescriptsHxItem.eRxMedicationHxExtract.Med_QuantityQualifier
                     && item.eRxMedicationHxExtract.Med_Quantity == surescriptsHxItem.eRxMedicationHxExtract.Med_Quantity
                     && item.eRxMedicationHxExtract.Med_Sig == surescriptsHxItem.eRxMedicationHxExtract.Med_Sig
                     && item.eRxMedicationHxExtract.Med_NumberDaysSupply == surescriptsHxItem.eRxMedicationHxExtract.Med_NumberDaysSupply
                     && item.eRxMedicationHxExtract.Med_DAW == surescriptsHxItem.eRxMedicationHxExtract.Med_DAW
                     && item.eRxMedicationHxExtract.Med_ICD9Code == surescriptsHxItem.eRxMedicationHxExtract.Med_ICD9Code
                     && item.eRxMedicationHxExtract.Med_ICD10Code == surescriptsHxItem.eRxMedicationHxExtract.Med_ICD10Code
                     && item.eRxMedicationHxExtract.Med_NumRefills == surescriptsHxItem.eRxMedicationHxExtract.Med_NumRefills
                     && item.eRxMedicationHxExtract.Med_Comment == surescriptsHxItem.eRxMedicationHxExtract.Med_Comment
                     && item.eRxMedicationHxExtract.Pharmacy_Name == surescriptsHxItem.eRxMedicationHxExtract.Pharmacy_Name
                     && item.eRxMedicationHxExtract.Pharmacy_Address == surescriptsHxItem.eRxMedicationHxExtract.Pharmacy_Address
                     && item.eRxMedicationHxExtract.Pharmacy_City == surescriptsHxItem.eRxMedicationHxExtract.Pharmacy_City
                     && item.eRxMedicationHxExtract.Pharmacy_State == surescriptsHxItem.eRxMedicationHxExtract.Pharmacy_State
                     && item.eRxMedicationHxExtract.Pharmacy_Zip == surescriptsHxItem.eRxMedicationHxExtract.Pharmacy_Zip
                     && item.eRxMedicationHxExtract.Pharmacy_Phone == surescriptsHxItem.eRxMedicationHxExtract.Pharmacy_Phone
                     && item.eRxMedicationHxExtract.Pharmacy_Email == surescriptsHxItem.eRxMedicationHxExtract.Pharmacy_Email
                     && item.eRxMedicationHxExtract.Pharmacy_NCPDID == surescriptsHxItem.eRxMedicationHxExtract.Pharmacy_NCPDID
                     && item.eRxMedicationHxExtract.Provider_LastName == surescriptsHxItem.eRxMedicationHxExtract.Provider_LastName
                     && item.eRxMedicationHxExtract.Provider_FirstName == surescriptsHxItem.eRxMedicationHxExtract.Provider_FirstName
                     && item.eRxMedicationHxExtract.Provider_MiddleName == surescriptsHxItem.eRxMedicationHxExtract.Provider_MiddleName
                     && item.eRxMedicationHxExtract.Provider_Suffix == surescriptsHxItem.eRxMedicationHxExtract.Provider_Suffix
                     && item.eRxMedicationHxExtract.Provider_Prefix == surescriptsHxItem.eRxMedicationHxExtract.Provider_Prefix
                     && item.eRxMedicationHxExtract.Provider_Address == surescriptsHxItem.eRxMedicationHxExtract.Provider_Address
                     && item.eRxMedicationHxExtract.Provider_City == surescriptsHxItem.eRxMedicationHxExtract.Provider_City
                     && item.eRxMedicationHxExtract.Provider_State == surescriptsHxItem.eRxMedicationHxExtract.Provider_State
                     && item.eRxMedicationHxExtract.Provider_Zip == surescriptsHxItem.eRxMedicationHxExtract.Provider_Zip
                     && item.eRxMedicationHxExtract.Provider_Phone == surescriptsHxItem.eRxMedicationHxExtract.Provider_Phone
                     && item.eRxMedicationHxExtract.Provider_Email == surescriptsHxItem.eRxMedicationHxExtract.Provider_Email
                     && item.eRxMedicationHxExtract.Provider_SPI == surescriptsHxItem.eRxMedicationHxExtract.Provider_SPI
                     && item.eRxMedicationHxExtract.Provider_DEA == surescriptsHxItem.eRxMedicationHxExtract.Provider_DEA
                     && IsDuplicate("", surescriptsHxItem.MedicationXMLDocument, item.MedicationXMLDocument))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Scans prmHx in order and returns the first record active on VisitDate and not deleted
        /// that matches, or null. A record with a nonzero FDB_MEDID matches if that MEDID is in
        /// generic and is in brand or, while DAWIgnoreMatchFlag is false, its SIG is not
        /// dispense-as-written. Example: generic {101}, brand empty, SIG MEDID 101, DAW false, flag
        /// false gives a match; with DAW true it needs 101 in brand.
        /// </summary>
        public RelPatientMedication BestGuess(DateTime VisitDate, List<RelPatientMedication> prmHx, bool DAWIgnoreMatchFlag)
        {
            foreach (RelPatientMedication prmHxItem in prmHx)
            {
                // Records without a SIG cannot be compared and are skipped.
                if (prmHxItem.MedicationSIG == null) { continue; }

                // A DB-null or zero MEDID sends the record to the name match instead.
                if (!prmHxItem.MedicationSIG.IsDBNullValue("FDB_MEDID") && prmHxItem.MedicationSIG.FDB_MEDID != 0)
                {
                    if (generic.Contains(prmHxItem.MedicationSIG.FDB_MEDID) &&
                        ((!prmHxItem.MedicationSIG.DispenseAsWritten && !DAWIgnoreMatchFlag) || brand.Contains(prmHxItem.MedicationSIG.FDB_MEDID)))
                    {
                        Boolean IsActiveDrug = prmHxItem.IsActiveDrug(VisitDate);
                        Boolean IsDeletedDrug = prmHxItem.IsDeletedDrug();
                        if (IsActiveDrug && !IsDeletedDrug)
                        {
                            return prmHxItem;
                        }
                    }
                }
                else
                {
                    // The name match is exact and case-sensitive, and applies only while the NDC
                    // lookup found no MEDID for this item.
                    if (eRxMedicationHxExtract.ndc_MedID == null && eRxMedicationHxExtract.Med_Name == prmHxItem.MedicationSIG.Name)
                    {
                        Boolean IsActiveDrug = prmHxItem.IsActiveDrug(VisitDate);
                        Boolean IsDeletedDrug = prmHxItem.IsDeletedDrug();
                        if (IsActiveDrug && !IsDeletedDrug)
                        {
                            return prmHxItem;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Flattens the parsed message into eRxMedicationHxExtract, passing every string through
        /// norm so blank values become null. It then looks up NDC data for Med_NDC, fills brand and
        /// generic for BestGuess, and resolves the pharmacy to a master and a list pharmacy. It
        /// queries objectContext several times and must run before BestGuess or the Sync methods
        /// use the extract.
        /// </summary>
        public void MapRxMessage(ObjectContext objectContext)
        {
            // The ?? chain takes the first non-null source: the first medication of a history
            // response, then the fill's dispensed medication, then its prescribed medication.
            RxMedication rxMedication = RxHistoryResponseMessage?.Body?.RxMedication?[0] ?? RxFillMessage?.Body?.MedicationDispensed ?? RxFillMessage?.Body?.MedicationPrescribed;

            RxBenefitsCoordination bc = RxHistoryResponseMessage?.Body?.BenefitsCoordination?[0] ?? RxFillMessage?.Body?.BenefitsCoordination;
            // Pharmacy and prescriber prefer the first entry inside the medication, then the one
            // on the message body, checking the history response before the fill.
            RxPharmacy pharmacy = RxHistoryResponseMessage?.Body?.RxMedication?[0]?.Pharmacy?[0] ?? RxHistoryResponseMessage?.Body?.Pharmacy ?? RxFillMessage?.Body?.MedicationDispensed?.Pharmacy?[0] ?? RxFillMessage?.Body?.Pharmacy;
            RxProvider prescriber = RxHistoryResponseMessage?.Body?.RxMedication?[0]?.Prescriber?[0] ?? RxHistoryResponseMessage?.Body?.Prescriber ?? RxFillMessage?.Body?.MedicationDispensed?.Prescriber?[0] ?? RxFillMessage?.Body?.Prescriber;

            // Payer_Source falls back in three steps: the payer id in benefits coordination, then
            // a payer id among the first history source's references, then an NCPDP id there; the
            // first non-blank value wins.
            eRxMedicationHxExtract.Payer_Source = norm(bc?.PayerIdentification?.Where(x => x?.Type == RxIdentification.RxIdentificationType.PayerID).FirstOrDefault()?.Identifier);
            if (eRxMedicationHxExtract.Payer_Source == null) eRxMedicationHxExtract.Payer_Source = norm(rxMedication?.HistorySource?[0]?.Source?.Reference?.Where(x => x?.Type == RxIdentification.RxIdentificationType.PayerID).FirstOrDefault()?.Identifier);
            if (eRxMedicationHxExtract.Payer_Source == null) eRxMedicationHxExtract.Payer_Source = norm(rxMedication?.HistorySource?[0]?.Source?.Reference?.Where(x => x?.Type == RxIdentification.RxIdentificationType.NCPDPID).FirstOrDefault()?.Identifier);

            eRxMedicationHxExtract.Med_Name = norm(rxMedication?.DrugDescription);
            eRxMedicationHxExtract.Med_NDC = norm(rxMedication?.DrugCoded?[0]?.ProductCode?[0]?.Code);
            eRxMedicationHxExtract.Med_Strength = norm(rxMedication?.DrugCoded?[0]?.Strength?.StrengthValue);
            eRxMedicationHxExtract.Med_StrengthUnits = norm(rxMedication?.DrugCoded?[0]?.Strength?.StrengthCode);
            eRxMedicationHxExtract.Med_Form = norm(rxMedication?.DrugCoded?[0]?.Strength?.StrengthForm);
            eRxMedicationHxExtract.Med_GPI = norm(rxMedication?.DrugCoded?[0]?.DrugDBCode?[0]?.Code);
            // The quantity unit code is turned into its terminology text by RxMessageCodes before
            // norm.
            eRxMedicationHxExtract.Med_QuantityQualifier = norm(RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(rxMedication?.Quantity?[0]?.UnitOfMeasure));
            eRxMedicationHxExtract.Med_Quantity = norm(rxMedication?.Quantity?[0]?.Value);
            // Free-text directions take priority over the first structured sig text.
            eRxMedicationHxExtract.Med_Sig = norm(rxMedication?.Directions ?? rxMedication?.Sig?[0]?.SigText);

            // Days supply must parse as a short; absent, non-numeric or too-large text such as
            // '40000' leaves it null.
            if (short.TryParse(rxMedication?.DaysSupply?[0], out short daysSupply))
                eRxMedicationHxExtract.Med_NumberDaysSupply = daysSupply;
            else
                eRxMedicationHxExtract.Med_NumberDaysSupply = null;

            // For each date type only the first entry of that type is used; a type that is absent
            // leaves the extract's earlier value as it was.
            if (rxMedication?.DateTimes != null)
            {
                if (rxMedication.DateTimes.Any(x => x.DateType == RxMedication.RxDateType.LastFillDate))
                    eRxMedicationHxExtract.Med_LastFillDate = rxMedication.DateTimes.Where(x => x.DateType == RxMedication.RxDateType.LastFillDate).First().DateTime;

                if (rxMedication.DateTimes.Any(x => x.DateType == RxMedication.RxDateType.WrittenDate))
                    eRxMedicationHxExtract.Med_WrittenDate = rxMedication.DateTimes.Where(x => x.DateType == RxMedication.RxDateType.WrittenDate).First().DateTime;

                if (rxMedication.DateTimes.Any(x => x.DateType == RxMedication.RxDateType.EffectiveDate))
                    eRxMedicationHxExtract.Med_EffectiveDate = rxMedication.DateTimes.Where(x => x.DateType == RxMedication.RxDateType.EffectiveDate).First().DateTime;

                if (rxMedication.DateTimes.Any(x => x.DateType == RxMedication.RxDateType.ExpirationDate))
                    eRxMedicationHxExtract.Med_ExpirationDate = rxMedication.DateTimes.Where(x => x.DateType == RxMedication.RxDateType.ExpirationDate).First().DateTime;
            }

            // DAW is true only for the exact substitution code string "1"; null or any other code
            // gives false.
            eRxMedicationHxExtract.Med_DAW = rxMedication?.Substitutions == "1" ? true : false;
            eRxMedicationHxExtract.Med_Comment = norm(rxMedication?.Note?[0]);

            if (short.TryParse(rxMedication?.NumberOfRefills?[0], out short refills))
                eRxMedicationHxExtract.Med_NumRefills = refills;
            else
                eRxMedicationHxExtract.Med_NumRefills = null;

            // ICD-9 takes the primary code of the first diagnosis with primary qualifier DX, else
            // the secondary code of the first with secondary qualifier DX; ICD-10 does the same
            // with ABF. With no diagnoses both keep their previous values.
            if (rxMedication?.Diagnosis != null && rxMedication?.Diagnosis.Length > 0)
            {
                eRxMedicationHxExtract.Med_ICD9Code = norm(rxMedication.Diagnosis.Where(x => x.Primary?.Code?.Qualifier == "DX").FirstOrDefault()?.Primary?.Code?.Code);
                if (eRxMedicationHxExtract.Med_ICD9Code == null) eRxMedicationHxExtract.Med_ICD9Code = norm(rxMedication.Diagnosis.Where(x => x.Secondary?.Code?.Qualifier == "DX").FirstOrDefault()?.Secondary?.Code?.Code);
                eRxMedicationHxExtract.Med_ICD10Code = norm(rxMedication.Diagnosis.Where(x => x.Primary?.Code?.Qualifier == "ABF").FirstOrDefault()?.Primary?.Code?.Code);
                if (eRxMedicationHxExtract.Med_ICD10Code == null) eRxMedicationHxExtract.Med_ICD10Code = norm(rxMedication.Diagnosis.Where(x => x.Secondary?.Code?.Qualifier == "ABF").FirstOrDefault()?.Secondary?.Code?.Code);
            }

            eRxMedicationHxExtract.Pharmacy_Name = norm(pharmacy?.BusinessName);
            // Address lines are joined with a space: both null gives " ", which norm turns into
            // null, and a missing second line leaves a trailing space that norm trims.
            eRxMedicationHxExtract.Pharmacy_Address = norm(pharmacy?.Address?.AddressLine1 + " " + pharmacy?.Address?.AddressLine2);
            eRxMedicationHxExtract.Pharmacy_City = norm(pharmacy?.Address?.City);
            eRxMedicationHxExtract.Pharmacy_State = norm(pharmacy?.Address?.StateProvince);
            eRxMedicationHxExtract.Pharmacy_Zip = norm(pharmacy?.Address?.PostalCode);
            eRxMedicationHxExtract.Pharmacy_Phone = norm(pharmacy?.CommunicationNumbers?.Where(x => x.Type == RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone).FirstOrDefault()?.Number);
            eRxMedicationHxExtract.Pharmacy_Email = norm(pharmacy?.CommunicationNumbers?.Where(x => x.Type == RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail).FirstOrDefault()?.Number);
            eRxMedicationHxExtract.Pharmacy_NCPDID = norm(pharmacy?.Identifications?.Where(x => x.Type == RxIdentification.RxIdentificationType.NCPDPID).FirstOrDefault()?.Identifier);

            eRxMedicationHxExtract.Provider_LastName = norm(prescriber?.Person?.Name?.LastName);
            eRxMedicationHxExtract.Provider_FirstName = norm(prescriber?.Person?.Name?.FirstName);
            eRxMedicationHxExtract.Provider_MiddleName = norm(prescriber?.Person?.Name?.MiddleName);
            eRxMedicationHxExtract.Provider_Suffix = norm(prescriber?.Person?.Name?.Suffix);
            eRxMedicationHxExtract.Provider_Prefix = norm(prescriber?.Person?.Name?.Prefix);
            eRxMedicationHxExtract.Provider_Address = norm(prescriber?.Person?.Address?.AddressLine1 + " " + prescriber?.Person?.Address?.AddressLine2);
            eRxMedicationHxExtract.Provider_City = norm(prescriber?.Person?.Address?.City);
            eRxMedicationHxExtract.Provider_State = norm(prescriber?.Person?.Address?.StateProvince);
            eRxMedicationHxExtract.Provider_Zip = norm(prescriber?.Person?.Address?.PostalCode);
            eRxMedicationHxExtract.Provider_Phone = norm(prescriber?.Person?.CommunicationNumbers?.Where(x => x.Type == RxCommunicationNumber.RxCommunicationNumberType.PrimaryTelephone).FirstOrDefault()?.Number);
            eRxMedicationHxExtract.Provider_Email = norm(prescriber?.Person?.CommunicationNumbers?.Where(x => x.Type == RxCommunicationNumber.RxCommunicationNumberType.ElectronicMail).FirstOrDefault()?.Number);
            eRxMedicationHxExtract.Provider_SPI = norm(prescriber?.Person?.Identifications?.Where(x => x.Type == RxIdentification.RxIdentificationType.SPI).FirstOrDefault()?.Identifier);
            eRxMedicationHxExtract.Provider_DEA = norm(prescriber?.Person?.Identifications?.Where(x => x.Type == RxIdentification.RxIdentificationType.DEANumber).FirstOrDefault()?.Identifier);

            ViewFindNDCFactory viewFindNDC = new ViewFindNDCFactory(objectContext);
            // Rows match when pmid or ndc equals Med_NDC; with several dispense-as-written rows
            // the ndc_ fields end with the last one's values.
            IEntityObjectList<ViewFindNDC> vfn = viewFindNDC.Find("pmid = {0} or ndc = {0}", eRxMedicationHxExtract.Med_NDC);

            foreach (ViewFindNDC item in vfn)
            {
                if (item.DispenseAsWritten)
                {
                    eRxMedicationHxExtract.ndc_DrugName = norm(item.DrugName);
                    eRxMedicationHxExtract.ndc_Strength = norm(item.Strength);
                    eRxMedicationHxExtract.ndc_StrengthUnits = norm(item.StrengthUnits);
                    eRxMedicationHxExtract.ndc_Route = norm(item.Route);
                    eRxMedicationHxExtract.ndc_DoseForm = norm(item.DoseForm);
                    eRxMedicationHxExtract.ndc_FederalDEAClassCode = norm(item.FederalDEAClassCode);
                    eRxMedicationHxExtract.ndc_DispensableName = norm(item.DispensableName);

                    // ndc_MedID takes medidNull, and BestGuess falls back to name matching only
                    // while it is null.
                    eRxMedicationHxExtract.ndc_MedID = item.medidNull;
                    eRxMedicationHxExtract.ndc_GCNSeqNo = item.GCNSeqNoNull;
                    eRxMedicationHxExtract.ndc_HICL = item.HICLNull;
                    eRxMedicationHxExtract.ndc_MNID = item.MNIDNull;
                    eRxMedicationHxExtract.ndc_RMID = item.RMIDNull;
                    eRxMedicationHxExtract.ndc_ClassID = item.ClassIDNull;
                    eRxMedicationHxExtract.ndc_IsMaintenanceDrug = item.IsMaintenanceDrugNull;
                    eRxMedicationHxExtract.ndc_DispensableUid = item.DispensableUid;
                    eRxMedicationHxExtract.ndc_SIGQuantityUnitOfMeasureUid = item.SIGQuantityUnitOfMeasureUid;
                    eRxMedicationHxExtract.ndc_NDC = item.ndc;

                    // A row's medid is added unless the list already holds that row's alt_medid.
                    // Example: a row with medid 5 and alt_medid 7 adds 5; a later row with medid 5
                    // and alt_medid 5 finds 5 present and adds nothing.
                    if (!brand.Contains(item.alt_medid)) brand.Add(item.medid);
                }
                if (!generic.Contains(item.alt_medid)) generic.Add(item.medid);
            }

            // If the pharmacy carried no NCPDP id, the first history source's NCPDP reference is
            // used instead.
            if (eRxMedicationHxExtract.Pharmacy_NCPDID == null)
                eRxMedicationHxExtract.Pharmacy_NCPDID = norm(rxMedication?.HistorySource?[0]?.Source?.Reference?.Where(x => x?.Type == RxIdentification.RxIdentificationType.NCPDPID).FirstOrDefault()?.Identifier);

            // A master pharmacy is looked up only while none is set; its contact data replaces the
            // message's only when the message gave no pharmacy name, and here the two address
            // lines are joined with ', ' rather than a space.
            if (eRxMedicationHxExtract.MasterPharmacyUid == Guid.Empty && !string.IsNullOrEmpty(eRxMedicationHxExtract.Pharmacy_NCPDID))
            {
                MasterPharmacyFactory mpf = new MasterPharmacyFactory(objectContext);
                MasterPharmacy mp = mpf.FindFirst("PharmacyID = {0}", eRxMedicationHxExtract.Pharmacy_NCPDID);
                if (mp != null)
                {
                    eRxMedicationHxExtract.MasterPharmacyUid = mp.MasterPharmacyUid;
                    if (string.IsNullOrEmpty(eRxMedicationHxExtract.Pharmacy_Name))
                    {
                        eRxMedicationHxExtract.Pharmacy_Name = norm(mp.Name);
                        eRxMedicationHxExtract.Pharmacy_Address = norm(mp.Address?.Address1) + (string.IsNullOrEmpty(mp.Address?.Address2) ? null : ", " + norm(mp.Address?.Address2));
                        eRxMedicationHxExtract.Pharmacy_City = norm(mp.Address?.City);
                        eRxMedicationHxExtract.Pharmacy_State = norm(mp.Address?.State);
                        eRxMedicationHxExtract.Pharmacy_Zip = norm(mp.Address?.Zip);
                        eRxMedicationHxExtract.Pharmacy_Phone = norm(mp.Phone1?.PhoneNumber);
                        eRxMedicationHxExtract.Pharmacy_Email = norm(mp.Email);
                    }
                }
            }

            // With a master pharmacy known, the first list pharmacy pointing at it becomes
            // PharmacyUid, which SyncMedicationSIG copies to the SIG and which decides whether the
            // notes include PharmacyString.
            if (eRxMedicationHxExtract.MasterPharmacyUid != Guid.Empty)
            {
                ListPharmacyFactory lpf = new ListPharmacyFactory(objectContext);
                IEntityObjectList<ListPharmacy> l = lpf.Find("MasterPharmacyUid = {0}", eRxMedicationHxExtract.MasterPharmacyUid);
                if (l.Count > 0)
                {
                    eRxMedicationHxExtract.PharmacyUid = l[0].PharmacyUid;
                }
            }

            eRxMedicationHxExtract.RxMedication = rxMedication;
        }

        /// <summary>
        /// Copies extract data onto a SIG. With force true most fields are overwritten, even with
        /// null; with force false a field changes only when the extract has a value, or, for start
        /// date, SIG text, DAW, sample and maintenance flags, only when the SIG's own value is
        /// empty or false. Name, DrugName, HxSource, HxSourceNotes and HxProvider are set on every
        /// call.
        /// </summary>
        public void SyncMedicationSIG(MedicationSIG sig, bool force)
        {
            if (force || eRxMedicationHxExtract.ProviderUid != Guid.Empty)
                sig.ProviderUid = eRxMedicationHxExtract.ProviderUid;

            if (force || eRxMedicationHxExtract.PharmacyUid != Guid.Empty)
                sig.PharmacyUid = eRxMedicationHxExtract.PharmacyUid;

            // The unit of measure is copied only when the NDC row supplied one, and then only when
            // forced or when the SIG has none.
            if (eRxMedicationHxExtract.ndc_SIGQuantityUnitOfMeasureUid != Guid.Empty)
            {
                if (force || sig.SIGQuantityUnitOfMeasureUid == Guid.Empty)
                    sig.SIGQuantityUnitOfMeasureUid = eRxMedicationHxExtract.ndc_SIGQuantityUnitOfMeasureUid;
            }

            // FDB_MEDID is set whenever a MEDID was found, forced or not; with no MEDID the SIG
            // keeps its current one even when forced.
            if (eRxMedicationHxExtract.ndc_MedID != null)
                sig.FDB_MEDID = eRxMedicationHxExtract.ndc_MedID.Value;

            if (force || eRxMedicationHxExtract.ndc_NDC != null)
                sig.NDC = eRxMedicationHxExtract.ndc_NDC;

            if (force || eRxMedicationHxExtract.ndc_GCNSeqNo != null)
                sig.FDB_GCN_SEQNONull = eRxMedicationHxExtract.ndc_GCNSeqNo;

            if (force || eRxMedicationHxExtract.ndc_HICL != null)
                sig.FDB_HIC_SEQNNull = eRxMedicationHxExtract.ndc_HICL;

            if (force || eRxMedicationHxExtract.ndc_MNID != null)
                sig.FDB_MNIDNull = eRxMedicationHxExtract.ndc_MNID;

            if (force || eRxMedicationHxExtract.ndc_ClassID != null)
                sig.FDB_CLASSIDNull = eRxMedicationHxExtract.ndc_ClassID;

            if (force || eRxMedicationHxExtract.ndc_RMID != null)
                sig.FDB_RMIDNull = eRxMedicationHxExtract.ndc_RMID;

            if (force || eRxMedicationHxExtract.Med_NumRefills != null)
                sig.RefillQuantityNull = eRxMedicationHxExtract.Med_NumRefills;

            // Name prefers the NDC dispensable name and DrugName the NDC drug name, both falling
            // back to the message's drug description, whatever force is.
            sig.Name = eRxMedicationHxExtract.ndc_DispensableName != null ? eRxMedicationHxExtract.ndc_DispensableName : eRxMedicationHxExtract.Med_Name;
            sig.DrugName = eRxMedicationHxExtract.ndc_DrugName != null ? eRxMedicationHxExtract.ndc_DrugName : eRxMedicationHxExtract.Med_Name;

            if (force || eRxMedicationHxExtract.ndc_FederalDEAClassCode != null)
                sig.FederalDEAClassCode = eRxMedicationHxExtract.ndc_FederalDEAClassCode;

            string str;
            // Strength and units prefer the NDC values over the message's and are never cleared,
            // even when forced.
            str = eRxMedicationHxExtract.ndc_Strength != null ? eRxMedicationHxExtract.ndc_Strength : eRxMedicationHxExtract.Med_Strength;
            if (str != null) sig.Strength = str;

            str = eRxMedicationHxExtract.ndc_StrengthUnits != null ? eRxMedicationHxExtract.ndc_StrengthUnits : eRxMedicationHxExtract.Med_StrengthUnits;
            if (str != null) sig.StrengthUnits = str;

            if (force || eRxMedicationHxExtract.ndc_Route != null)
                sig.Route = eRxMedicationHxExtract.ndc_Route;

            // Each later non-null date overwrites the earlier one, so effective date wins, then
            // written date, then last fill date. Example: written and last fill set, effective
            // null gives the written date.
            if (force || sig.IsDBNullValue("OverallStartDate"))
            {
                if (eRxMedicationHxExtract.Med_LastFillDate != null)
                    sig.OverallStartDate = eRxMedicationHxExtract.Med_LastFillDate;
                if (eRxMedicationHxExtract.Med_WrittenDate != null)
                    sig.OverallStartDate = eRxMedicationHxExtract.Med_WrittenDate;
                if (eRxMedicationHxExtract.Med_EffectiveDate != null)
                    sig.OverallStartDate = eRxMedicationHxExtract.Med_EffectiveDate;
            }

            if (force || sig.FullTextSIG == null)
                sig.FullTextSIG = eRxMedicationHxExtract.Med_Sig;

            // With force false a SIG already marked dispense-as-written stays true; a false one
            // takes the extract's value.
            if (force || sig.DispenseAsWritten == false)
                sig.DispenseAsWritten = eRxMedicationHxExtract.Med_DAW;

            if (force || sig.IsSampleGiven == false)
                sig.IsSampleGiven = eRxMedicationHxExtract.Med_SampleGiven;

            // The maintenance flag is copied only when the NDC row gave one, even when forced.
            if (force || sig.IsMaintenanceDrug == false)
                if (eRxMedicationHxExtract.ndc_IsMaintenanceDrug != null)
                    sig.IsMaintenanceDrug = eRxMedicationHxExtract.ndc_IsMaintenanceDrug.Value;

            // HxSource is cut to the maximum size the entity map gives for that column.
            int maxSize = sig.EntityMap.GetPropertyMaxSize("HxSource");
            sig.HxSource = eRxMedicationHxExtract.Payer_Source.Truncate(maxSize);
            // Notes combine source, download date and time, comment, and the provider or pharmacy
            // text only when no ProviderUid or PharmacyUid was resolved. Example: source 'P1', no
            // date, no comment, provider resolved, pharmacy text 'Pharmacy: Corner' gives 'Source:
            // P1  Pharmacy: Corner', with two spaces because the empty comment still has its
            // separator.
            sig.HxSourceNotes = norm(
                                "Source: " + eRxMedicationHxExtract.Payer_Source + (eRxMedicationHxExtract.LastDownloadedDate != null ? " [" + eRxMedicationHxExtract.LastDownloadedDate.Value.ToShortDateString() + " " + eRxMedicationHxExtract.LastDownloadedDate.Value.ToShortTimeString() + "]" : "") + " " +
                                eRxMedicationHxExtract.Med_Comment +
                                (eRxMedicationHxExtract.ProviderUid == Guid.Empty ? (" " + ProviderString()).TrimEnd() : "") +
                                (eRxMedicationHxExtract.PharmacyUid == Guid.Empty ? (" " + PharmacyString()).TrimEnd() : "")
                                );
            sig.HxProvider = ProviderNameString();
        }
        /// <summary>
        /// Applies the same force rule to a SIG detail, with start date priority as in
        /// SyncMedicationSIG. When days supply is copied and non-null and a start date exists, the
        /// stop date is start plus that many days. Whenever the days-supply block runs it reads
        /// det.MedicationSIG, so that must be set first, as NewRpm and UpdateRpm do.
        /// </summary>
        public void SyncSIGDetail(SIGDetail det, bool force)
        {
            if (force || eRxMedicationHxExtract.ndc_DispensableUid != Guid.Empty)
                det.DispensableUid = eRxMedicationHxExtract.ndc_DispensableUid;
            if (force || eRxMedicationHxExtract.ndc_DoseForm != null)
                det.DosageUnit = eRxMedicationHxExtract.ndc_DoseForm;
            if (force||eRxMedicationHxExtract.Med_Quantity != null)
                det.Quantity = eRxMedicationHxExtract.Med_Quantity;
            if (force || det.IsDBNullValue("ItemStartDate"))
            {
                if (eRxMedicationHxExtract.Med_LastFillDate != null)
                    det.ItemStartDate = eRxMedicationHxExtract.Med_LastFillDate;
                if (eRxMedicationHxExtract.Med_WrittenDate != null)
                    det.ItemStartDate = eRxMedicationHxExtract.Med_WrittenDate;
                if (eRxMedicationHxExtract.Med_EffectiveDate != null)
                    det.ItemStartDate = eRxMedicationHxExtract.Med_EffectiveDate;
            }
            if (force || eRxMedicationHxExtract.Med_NumberDaysSupply != null)
            {
                det.DurationNull = eRxMedicationHxExtract.Med_NumberDaysSupply;
                if (det.DurationNull != null)
                {
                    if (det.ItemStartDate.HasValue)
                    {
                        // Stop is exactly Duration days after the start, keeping its time of day;
                        // 30 days supply from the 1st of a 31-day month stops on the 31st.
                        det.ItemStopDate = det.ItemStartDate.AddDays((int)det.Duration);
                    }
                }
                // MinValue marks 'no date found'; the SIG's overall dates are overwritten only
                // with real dates recomputed from its details.
                DateTime overallStartDate = DateTime.MinValue;
                DateTime overallStopDate = DateTime.MinValue;
                det.MedicationSIG.GetOverallStartStopDates(ref overallStartDate, ref overallStopDate);
                if (overallStartDate != DateTime.MinValue)
                    det.MedicationSIG.OverallStartDate = overallStartDate;
                if (overallStopDate != DateTime.MinValue)
                    det.MedicationSIG.OverallStopDate = overallStopDate;
            }
        }

        /// <summary>
        /// Detaches the record from any visit link and marks it as entered from VisitUid and not
        /// patient input; PatientUid is set when forced or when the record has no Patient, and
        /// ActiveDate only when forced.
        /// </summary>
        public void SyncRelPatientMedication(RelPatientMedication rpm, bool force, DateTime VisitDate, Guid VisitUid, Guid PatientUid)
        {
            rpm.RelVisitMedication = null;
            if (force || rpm.Patient == null)
                rpm.PatientUid = PatientUid;

            if (force)
                rpm.ActiveDate = VisitDate;
            rpm.IsPatientInput = false;
            rpm.EnteredFromVisitUid = VisitUid;
        }

        /// <summary>
        /// Builds a new SIG, one SIG detail and a patient-medication record in objectContext, each
        /// synced with force true and linked by both reference and uid. The record is hung on this
        /// item's detail row and RpmModified is set; nothing is saved here.
        /// </summary>
        public RelPatientMedication NewRpm(DateTime VisitDate, Guid VisitUid, Guid PatientUid, ObjectContext objectContext)
        {
            MedicationSIGFactory sigFactory = new MedicationSIGFactory(objectContext);
            MedicationSIG sigItem = sigFactory.CreateObject();
            SyncMedicationSIG(sigItem, true);

            SIGDetailFactory sigDetailFactory = new SIGDetailFactory(objectContext);
            SIGDetail sigDetailItem = sigDetailFactory.CreateObject();
            sigDetailItem.MedicationSIG = sigItem;
            sigDetailItem.MedicationSIGUid = sigItem.MedicationSIGUid;
            SyncSIGDetail(sigDetailItem, true);

            RelPatientMedicationFactory rpmFactory = new RelPatientMedicationFactory(objectContext);
            RelPatientMedication rpmItem = rpmFactory.CreateObject();
            rpmItem.MedicationSIG = sigItem;
            rpmItem.MedicationSIGUid = sigItem.MedicationSIGUid;
            SyncRelPatientMedication(rpmItem, true, VisitDate, VisitUid, PatientUid);

            eRxMedicationHistoryDetail.RelPatientMedication = rpmItem;
            RpmModified = true;

            return rpmItem;
        }
        /// <summary>
        /// Copies each mapped column of eoOld that is not DB-null and not listed in butList onto
        /// eoNew. A column null in eoOld keeps eoNew's current value, so cloning never clears a
        /// field; the lists keep keys, links and audit columns from being copied.
        /// </summary>
        public void ButClone(IEntityObject eoNew, IEntityObject eoOld, List<string> butList)
        {
            foreach (string column in eoNew.EntityMap.Columns)
            {
                if (!eoOld.IsDBNullValue(column) && (!butList.Contains(column)))
                {
                    eoNew.SetProperty(column, eoOld.GetProperty(column));
                }
            }
        }
        /// <summary>
        /// Replaces the record linked on this item's detail row with a new record, SIG and SIG
        /// detail cloned from the old ones and then synced from the extract; returns null if no
        /// record is linked. The old record stays in the context and gets a stop date if it had
        /// none, a note naming the new drug, and a fixed discontinue reason.
        /// </summary>
        public RelPatientMedication UpdateRpm(DateTime VisitDate, Guid VisitUid, Guid PatientUid, ObjectContext objectContext)
        {
            List<string> butList = new List<string>();

            RelPatientMedication rpmItem = eRxMedicationHistoryDetail.RelPatientMedication;
            if (rpmItem == null)
            {
                return null;
            }

            // Every sync below is forced only when the old SIG already has an HxSource, which
            // SyncMedicationSIG sets on every call; other records keep their cloned values
            // wherever the extract is empty.
            bool deleteFlag = rpmItem.MedicationSIG != null && rpmItem.MedicationSIG.HxSource != null;

            MedicationSIGFactory sigFactory = new MedicationSIGFactory(objectContext);
            MedicationSIG sigItem = sigFactory.CreateObject();

            if (rpmItem.MedicationSIG != null)
            {
                butList.Clear();
                butList.Add("MedicationSIGUid");
                butList.Add("UserDefined");
                butList.Add("LastModifiedDate");
                butList.Add("LastModifiedByUid");
                ButClone(sigItem, rpmItem.MedicationSIG, butList);
            }

            SyncMedicationSIG(sigItem, deleteFlag);
            
            SIGDetailFactory sigDetailFactory = new SIGDetailFactory(objectContext);
            SIGDetail sigDetailItem = sigDetailFactory.CreateObject();
            sigDetailItem.MedicationSIG = sigItem;
            sigDetailItem.MedicationSIGUid = sigItem.MedicationSIGUid;
            // Only the first detail found under the old SIG is cloned; other details of that SIG
            // are not carried over.
            SIGDetail sigDetailOld = sigDetailFactory.FindFirst("MedicationSIGUid = {0}", rpmItem.MedicationSIGUid);
            if (sigDetailOld != null)
            {
                butList.Clear();
                butList.Add("SIGDetailUid");
                butList.Add("MedicationSIGUid");
                butList.Add("UserDefined");
                butList.Add("LastModifiedDate");
                butList.Add("LastModifiedByUid");
                ButClone(sigDetailItem, sigDetailOld, butList);
            }
            SyncSIGDetail(sigDetailItem, deleteFlag);

            RelPatientMedicationFactory rpmFactory = new RelPatientMedicationFactory(objectContext);
            // The new record replaces the link on the detail row, while rpmItem still refers to
            // the old record for the changes below.
            eRxMedicationHistoryDetail.RelPatientMedication = rpmFactory.CreateObject();
            eRxMedicationHistoryDetail.RelPatientMedication.MedicationSIG = sigItem;
            eRxMedicationHistoryDetail.RelPatientMedication.MedicationSIGUid = sigItem.MedicationSIGUid;
            butList.Clear();
            butList.Add("RelPatientMedicationUid");
            butList.Add("MedicationSIGUid");
            butList.Add("RelVisitMedicationUid");
            butList.Add("UserDefined");
            butList.Add("InactiveDate");
            butList.Add("LastModifiedDate");
            butList.Add("LastModifiedByUid");
            ButClone(eRxMedicationHistoryDetail.RelPatientMedication, rpmItem, butList);

            SyncRelPatientMedication(eRxMedicationHistoryDetail.RelPatientMedication, deleteFlag, VisitDate, VisitUid, PatientUid);

            // Stop date becomes one day before the current local time, and only if the old SIG had
            // none.
            if (rpmItem.MedicationSIG != null && rpmItem.MedicationSIG.IsDBNullValue("OverallStopDate"))
                rpmItem.MedicationSIG.OverallStopDate = DateTime.Now.Subtract(new TimeSpan(1, 0, 0, 0));
            rpmItem.Notes = "Updated to " + eRxMedicationHxExtract.Med_Name + " from eRx medication history";
            rpmItem.MedicationSIG.DiscontinueReasonUid = new Guid("D4DFFF8D-0E7C-482B-9821-56BE4660DF8F");
            return eRxMedicationHistoryDetail.RelPatientMedication;
        }

        /// <summary>
        /// Builds a one-line description: name, route, strength, units, then bracketed dates. When
        /// the NDC dispensable name matches a leading part of Med_Name ignoring case, that part is
        /// taken from the dispensable name so its casing shows. Example: 'AMOXICILLIN 500 MG' with
        /// dispensable 'Amoxicillin' gives 'Amoxicillin 500 MG'.
        /// </summary>
        public string MedString()
        {
            StringBuilder sb = new StringBuilder();

            if (eRxMedicationHxExtract.Med_Name != null)
            {
                if (eRxMedicationHxExtract.ndc_DispensableName != null && eRxMedicationHxExtract.Med_Name.Length >= eRxMedicationHxExtract.ndc_DispensableName.Length && eRxMedicationHxExtract.Med_Name.Substring(0, eRxMedicationHxExtract.ndc_DispensableName.Length).ToLower() == eRxMedicationHxExtract.ndc_DispensableName.ToLower())
                {
                    sb.Append(eRxMedicationHxExtract.ndc_DispensableName).Append(eRxMedicationHxExtract.Med_Name.Substring(eRxMedicationHxExtract.ndc_DispensableName.Length)).Append(" ");
                }
                else if (eRxMedicationHxExtract.ndc_DispensableName != null)
                {
                    // Counts the common leading characters ignoring case. Example: 'LISINOPRIL
                    // TAB' and 'Lisinopril 10 mg' share 11 characters, giving 'Lisinopril TAB'.
                    int ll = 0;
                    string swi = eRxMedicationHxExtract.Med_Name.ToLower();
                    string swn = eRxMedicationHxExtract.ndc_DispensableName.ToLower();
                    for (int i = 0; i < swi.Length && i < swn.Length; i++)
                    {
                        if (swi[i] != swn[i]) break;
                        ll++;
                    }
                    // With no shared first character Med_Name is used as it stands.
                    if (ll > 0)
                    {
                        sb.Append(eRxMedicationHxExtract.ndc_DispensableName.Substring(0, ll)).Append(eRxMedicationHxExtract.Med_Name.Substring(ll)).Append(" ");
                    }
                    else
                    {
                        sb.Append(eRxMedicationHxExtract.Med_Name).Append(" ");
                    }
                }
                else
                {
                    sb.Append(eRxMedicationHxExtract.Med_Name).Append(" ");
                }
            }
            if (eRxMedicationHxExtract.ndc_Route != null)
                sb.Append(eRxMedicationHxExtract.ndc_Route).Append(" ");

            if (eRxMedicationHxExtract.Med_Strength != null)
                sb.Append(eRxMedicationHxExtract.Med_Strength).Append(" ");

            if (eRxMedicationHxExtract.Med_StrengthUnits != null)
                sb.Append(eRxMedicationHxExtract.Med_StrengthUnits).Append(" ");

            // The bracket opens only if at least one date is set; when expiration is absent the
            // bracket closes after a space, as in '[Written:d ]'.
            if (eRxMedicationHxExtract.Med_WrittenDate != null || eRxMedicationHxExtract.Med_EffectiveDate != null || eRxMedicationHxExtract.Med_LastFillDate != null || eRxMedicationHxExtract.Med_ExpirationDate != null)
                sb.Append("[");

            if (eRxMedicationHxExtract.Med_WrittenDate != null)
                sb.Append("Written:").Append(Convert.ToDateTime(eRxMedicationHxExtract.Med_WrittenDate).ToShortDateString()).Append(" ");

            if (eRxMedicationHxExtract.Med_EffectiveDate != null)
                sb.Append("Effective:").Append(Convert.ToDateTime(eRxMedicationHxExtract.Med_EffectiveDate).ToShortDateString()).Append(" ");

            if (eRxMedicationHxExtract.Med_LastFillDate != null)
                sb.Append("Last Fill:").Append(Convert.ToDateTime(eRxMedicationHxExtract.Med_LastFillDate).ToShortDateString()).Append(" ");

            if (eRxMedicationHxExtract.Med_ExpirationDate != null)
                sb.Append("Expiration:").Append(Convert.ToDateTime(eRxMedicationHxExtract.Med_ExpirationDate).ToShortDateString());

            if (eRxMedicationHxExtract.Med_WrittenDate != null || eRxMedicationHxExtract.Med_EffectiveDate != null || eRxMedicationHxExtract.Med_LastFillDate != null || eRxMedicationHxExtract.Med_ExpirationDate != null)
                sb.Append("]");

            return norm(sb.ToString());
        }
        /// <summary>
        /// Returns 'Pharmacy: ' followed by each non-null field and an 'NCPDID:' id, or null when
        /// all fields are null because norm turns the empty result into null.
        /// </summary>
        public string PharmacyString()
        {
            StringBuilder sb = new StringBuilder();

            if (eRxMedicationHxExtract.Pharmacy_Name != null || eRxMedicationHxExtract.Pharmacy_Address != null || eRxMedicationHxExtract.Pharmacy_City != null || eRxMedicationHxExtract.Pharmacy_State != null || eRxMedicationHxExtract.Pharmacy_Zip != null || eRxMedicationHxExtract.Pharmacy_Phone != null || eRxMedicationHxExtract.Pharmacy_Email != null || eRxMedicationHxExtract.Pharmacy_NCPDID != null)
                sb.Append("Pharmacy: ");

            if (eRxMedicationHxExtract.Pharmacy_Name != null)
                sb.Append(eRxMedicationHxExtract.Pharmacy_Name).Append(" ");

            if (eRxMedicationHxExtract.Pharmacy_Address != null)
                sb.Append(eRxMedicationHxExtract.Pharmacy_Address).Append(" ");

            if (eRxMedicationHxExtract.Pharmacy_City != null)
                sb.Append(eRxMedicationHxExtract.Pharmacy_City).Append(" ");

            if (eRxMedicationHxExtract.Pharmacy_State != null)
                sb.Append(eRxMedicationHxExtract.Pharmacy_State).Append(" ");

            if (eRxMedicationHxExtract.Pharmacy_Zip != null)
                sb.Append(eRxMedicationHxExtract.Pharmacy_Zip).Append(" ");

            if (eRxMedicationHxExtract.Pharmacy_Phone != null)
                sb.Append(eRxMedicationHxExtract.Pharmacy_Phone).Append(" ");

            if (eRxMedicationHxExtract.Pharmacy_Email != null)
                sb.Append(eRxMedicationHxExtract.Pharmacy_Email).Append(" ");

            if (eRxMedicationHxExtract.Pharmacy_NCPDID != null)
                sb.Append("NCPDID:").Append(eRxMedicationHxExtract.Pharmacy_NCPDID);

            return norm(sb.ToString());
        }
        /// <summary>
        /// Same pattern for the prescriber, labelling SPI and DEA; null when every field is null.
        /// </summary>
        public string ProviderString()
        {
            StringBuilder sb = new StringBuilder();

            if (eRxMedicationHxExtract.Provider_Prefix != null || eRxMedicationHxExtract.Provider_FirstName != null || eRxMedicationHxExtract.Provider_MiddleName != null || eRxMedicationHxExtract.Provider_LastName != null || eRxMedicationHxExtract.Provider_Suffix != null || eRxMedicationHxExtract.Provider_Address != null || eRxMedicationHxExtract.Provider_City != null || eRxMedicationHxExtract.Provider_State != null || eRxMedicationHxExtract.Provider_Zip != null || eRxMedicationHxExtract.Provider_Phone != null || eRxMedicationHxExtract.Provider_Email != null || eRxMedicationHxExtract.Provider_SPI != null || eRxMedicationHxExtract.Provider_DEA != null)
                sb.Append("Provider: ");

            if (eRxMedicationHxExtract.Provider_Prefix != null)
                sb.Append(eRxMedicationHxExtract.Provider_Prefix).Append(" ");

            if (eRxMedicationHxExtract.Provider_FirstName != null)
                sb.Append(eRxMedicationHxExtract.Provider_FirstName).Append(" ");

            if (eRxMedicationHxExtract.Provider_MiddleName != null)
                sb.Append(eRxMedicationHxExtract.Provider_MiddleName).Append(" ");

            if (eRxMedicationHxExtract.Provider_LastName != null)
                sb.Append(eRxMedicationHxExtract.Provider_LastName).Append(" ");

            if (eRxMedicationHxExtract.Provider_Suffix != null)
                sb.Append(eRxMedicationHxExtract.Provider_Suffix).Append(" ");

            if (eRxMedicationHxExtract.Provider_Address != null)
                sb.Append(eRxMedicationHxExtract.Provider_Address).Append(" ");

            if (eRxMedicationHxExtract.Provider_City != null)
                sb.Append(eRxMedicationHxExtract.Provider_City).Append(" ");

            if (eRxMedicationHxExtract.Provider_State != null)
                sb.Append(eRxMedicationHxExtract.Provider_State).Append(" ");

            if (eRxMedicationHxExtract.Provider_Zip != null)
                sb.Append(eRxMedicationHxExtract.Provider_Zip).Append(" ");

            if (eRxMedicationHxExtract.Provider_Phone != null)
                sb.Append(eRxMedicationHxExtract.Provider_Phone).Append(" ");

            if (eRxMedicationHxExtract.Provider_Email != null)
                sb.Append(eRxMedicationHxExtract.Provider_Email).Append(" ");

            if (eRxMedicationHxExtract.Provider_SPI != null)
                sb.Append("SPI:").Append(eRxMedicationHxExtract.Provider_SPI).Append(" ");

            if (eRxMedicationHxExtract.Provider_DEA != null)
                sb.Append("DEA:").Append(eRxMedicationHxExtract.Provider_DEA).Append(" ");

            return norm(sb.ToString());
        }
        /// <summary>
        /// Produces 'Last, First Middle'; norm trims only the end, so a last name alone gives
        /// 'LAST,'.
        /// </summary>
        public string ProviderNameString()
        {
            StringBuilder sb = new StringBuilder();

            if (eRxMedicationHxExtract.Provider_LastName != null)
                sb.Append(eRxMedicationHxExtract.Provider_LastName).Append(", ");

            if (eRxMedicationHxExtract.Provider_FirstName != null)
                sb.Append(eRxMedicationHxExtract.Provider_FirstName).Append(" ");

            if (eRxMedicationHxExtract.Provider_MiddleName != null)
                sb.Append(eRxMedicationHxExtract.Provider_MiddleName);

            return norm(sb.ToString());
        }

        /// <summary>
        /// Static, so the toggle is shared by every instance and call in the process and row colors
        /// alternate across all HTML built, not per table.
        /// </summary>
        private static bool _oddRow = false;
        protected static string RowColor()
        {
            // Flips before reading, so the first call in the process returns white.
            _oddRow = !_oddRow;
            if (_oddRow)
                return "white";
            else
                return "whitesmoke";
        }
        /// <summary>
        /// Trims trailing whitespace only; null, empty or all-whitespace input returns null and
        /// leading spaces stay. Example: '  ab  ' gives '  ab'.
        /// </summary>
        protected static string norm(string s)
        {
            if (s == null)
                return null;
            if (s.TrimEnd() == string.Empty)
                return null;
            return s.TrimEnd();
        }

        /// <summary>
        /// Builds a standalone HTML page listing each caption and first value from the compare
        /// mapping of this item's message, with a header row whenever section or number changes.
        /// The history response is used when present, otherwise RxFillMessage.
        /// </summary>
        public string HxSurescriptsViewHtml(DateTime VisitDate, ObjectContext objectContext)
        {
            StringBuilder output = new StringBuilder();

            output.Append("<html>");
            output.Append("<header>");
            output.Append("<title>Medication Hx</title>");
            output.Append("<style type='text/css'>\n");
            output.Append(".small\n");
            output.Append("{\n");
            output.Append("     font-size: 8pt;\n");
            output.Append("     font-family: Arial, Verdana;\n");
            output.Append("     text-decoration: none\n");
            output.Append("}\n");
            output.Append(".caption\n");
            output.Append("{\n");
            output.Append("\t    font-weight: bold;\n");
            output.Append("\t    font-size: 13pt;\n");
            output.Append("}\n");
            output.Append("</style>\n");
            output.Append("<script language='JavaScript'>\n");
            // hiliteRow climbs from the event source to the nearest TR with the given class and a
            // mouseover handler and colors it, leaving rows with id 'ignore' or a lightgreen
            // background alone; it keeps the row in a global source that unHiliteRow reads.
            output.Append("function hiliteRow(theClassName,highlightcolor)\n");
            output.Append("{\n");
            output.Append("\t    source=event.srcElement\n");
            output.Append("\t    while(source)\n");
            output.Append("\t    {\n");
            output.Append("\t\t    if(source.tagName =='TR' && source.className == theClassName && source.onmouseover != null)\n");
            output.Append("\t\t\t    break;\n");
            output.Append("\t\t    source = source.parentElement;\n");
            output.Append("\t\t}\n");
            output.Append("\t    if(source)\n");
            output.Append("     {\n");
            output.Append("\t\t    if (source.style.backgroundColor!=highlightcolor && source.id!='ignore' && source.style.backgroundColor != 'lightgreen')\n");
            output.Append("\t\t\t    source.style.backgroundColor = highlightcolor;\n");
            output.Append("     }\n");
            output.Append("}\n");
            output.Append("function unHiliteRow(originalcolor)\n");
            output.Append("{\n");
            output.Append("\t    source.style.backgroundColor=originalcolor\n");
            output.Append("}\n");
            // setTrBgColor restores a zebra color from the row index, which can differ from the
            // color RowColor gave the row on the server.
            output.Append("function setTrBgColor(oTR)\n");
            output.Append("{\n");
            output.Append("\t    var sBGColor = 'white';\n");
            output.Append("\t    var sBGColor2 = 'whitesmoke';\n");
            output.Append("\t    if (oTR.rowIndex%2 == 1)\n");
            output.Append("\t\t    oTR.style.backgroundColor = sBGColor2;\n");
            output.Append("\t    else\n");
            output.Append("\t\t    oTR.style.backgroundColor = sBGColor;\n");
            output.Append("}\n");
            output.Append("</script>\n");
            output.Append("</header>");

            output.Append("<body bgcolor='#cde9fe' link='#993399' vlink='#996699' style='overflow:auto'>");
            output.Append("<p>");
            output.Append("<table width='100%'>");

            if (RxHistoryResponseMessage != null)
            {
                bool first = true;
                string section = null;
                int? number = null;
                List<RxMessageCompare<RxHistoryResponse>.RxMessageCompareDto> l = RxMessageCompare<RxHistoryResponse>.MapToRxMessageCompare(new List<RxMessage<RxHistoryResponse>>() { RxHistoryResponseMessage });
                foreach (var o in l)
                {
                    // Header rows appear whenever section or number differs from the previous
                    // entry, so a section that comes back after another gets a second header.
                    if (!(o.Section == section && o.Number == number))
                    {
                        section = o.Section;
                        number = o.Number;
                        output.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                        output.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(o.Section) + "</div></td>");
                        output.Append("</tr>");
                    }

                    // Before the first entry only, the message's patient is shown in red when its
                    // date of birth differs from the stored patient's birthdate; any exception
                    // here, such as a missing Person, is swallowed and the row is left out.
                    if (first)
                    {
                        first = false;
                        try 
                        {
                            if (RxHistoryResponseMessage.Body.Patient != null)
                            {
                                if (this.eRxMedicationHistoryDetail.Patient.Person.Birthdate != RxHistoryResponseMessage.Body.Patient.DateOfBirth)
                                {
                                    var t = RxHistoryResponseMessage.Body.Patient.Person.Name.LastName + ", " + RxHistoryResponseMessage.Body.Patient.Person.Name.FirstName + " DOB:" + RxHistoryResponseMessage.Body.Patient.DateOfBirth;
                                    output.Append(ColumnTitle("Patient"));
                                    output.Append("<td style='color:#ff0000'>" + HTMLUtility.HTMLEncode(t) + "</td>");
                                    output.Append("</tr>");
                                }
                            }
                        }
                        catch { }
                    }

                    output.Append(ColumnTitle(o.Caption));
                    // An empty caption or a missing first value renders as a non-breaking space.
                    output.Append("<td>" + (string.IsNullOrEmpty(o.Caption) || o.Value?[0] == null ? "&nbsp;" : HTMLUtility.HTMLEncode(o.Value?[0])) + "</td>");
                    output.Append("</tr>");
                }
            }
            else
            {
                string section = null;
                int? number = null;
                List<RxMessageCompare<RxFill>.RxMessageCompareDto> l = RxMessageCompare<RxFill>.MapToRxMessageCompare(new List<RxMessage<RxFill>>() { RxFillMessage });
                foreach (var o in l)
                {
                    if (!(o.Section == section && o.Number == number))
                    {
                        section = o.Section;
                        number = o.Number;
                        output.Append("<tr class='small' valign='bottom' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);' style='vertical-align:bottom' rowspan='2'>");
                        output.Append("<td style='text-align:left;font-weight:bold' nowrap colspan='2'><div class='caption'>" + HTMLUtility.HTMLEncode(o.Section) + "</div></td>");
                        output.Append("</tr>");
                    }

                    output.Append(ColumnTitle(o.Caption));
                    // Here only an empty caption gives a non-breaking space; a null first value
                    // goes to HTMLEncode.
                    output.Append("<td>" + (string.IsNullOrEmpty(o.Caption) ? "&nbsp;" : HTMLUtility.HTMLEncode(o.Value?[0])) + "</td>");
                    output.Append("</tr>");
                }
            }

            output.Append("</table>");
            output.Append("</p>");

            output.Append("</body>");
            output.Append("</html>");

            return output.ToString();
        }
        /// <summary>
        /// Opens a row and writes the caption cell with a trailing colon, leaving the row open for
        /// the caller to add the value cell and close it; each call advances the shared RowColor
        /// toggle.
        /// </summary>
        private string ColumnTitle(string s)
        {
            return "<tr class='small' valign='top' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'><td style='font-weight: bold' nowrap>" + s + ":</td>";
        }

        /// <summary>
        /// Message formats the loaders recognise; each maps to one concrete item subclass in the
        /// switch statements.
        /// </summary>
        public enum eRxMedicationHxVersion
        {
            V8R1,
            V10R6,
            V10R6_RxFill,
            V6R1,
            V6R1_RxFill,
        }

        /// <summary>
        /// Sorts the caller's list in place with ComparereRxMedicationHxItem, so the caller sees
        /// the new order, then renders a table with one 19-column row per item under an encoded
        /// warning caption.
        /// </summary>
        public static string eRxMedicationHtml(List<eRxMedicationHxItem> surescriptsHx, string warningMessage, ObjectContext objectContext)
        {
            StringBuilder sb = new StringBuilder("");
            surescriptsHx.Sort(new ComparereRxMedicationHxItem());
            sb.Append("<div class='caption'>Electronic Medication History Download</div>");
            sb.Append("<div class='caption'>" + HTMLUtility.HTMLEncode(warningMessage) + "</div>");
            sb.Append("<table width='100%'>");
            sb.Append("<tr style='vertical-align:top' class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'>");
            sb.Append("<th>Source</th>");
            sb.Append("<th>Provider</th>");
            sb.Append("<th>Drug Name</th>");
            sb.Append("<th>Strength</th>");
            sb.Append("<th>Form</th>");
            sb.Append("<th>Sig</th>");
            sb.Append("<th>Amount</th>");
            sb.Append("<th>Days</th>");
            sb.Append("<th>Refills</th>");
            sb.Append("<th>Written Date</th>");
            sb.Append("<th>Effective Date</th>");
            sb.Append("<th>Last Fill Date</th>");
            sb.Append("<th>Expiration Date</th>");
            sb.Append("<th>DAW</th>");
            sb.Append("<th>Sample Given</th>");
            sb.Append("<th>Notes</th>");
            sb.Append("<th>Pharmacy</th>");
            sb.Append("<th>Diagnosis</th>");
            sb.Append("<th>NDC</th>");
            sb.Append("</tr>");
            foreach (eRxMedicationHxItem item in surescriptsHx)
            {
                sb.Append("<tr style='vertical-align:top' class='small' bgcolor='" + RowColor() + "' onmouseover='hiliteRow(\"small\",\"#cccccc\");' onmouseout='setTrBgColor(this);'>");

                sb.Append("<td>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Payer_Source + (item.eRxMedicationHxExtract.LastDownloadedDate != null ? " [" + item.eRxMedicationHxExtract.LastDownloadedDate.Value.ToShortDateString() + " " + item.eRxMedicationHxExtract.LastDownloadedDate.Value.ToShortTimeString() + "]" : "")) + "</td>");

                if (item.eRxMedicationHxExtract.Provider_Prefix != null || item.eRxMedicationHxExtract.Provider_FirstName != null || item.eRxMedicationHxExtract.Provider_MiddleName != null || item.eRxMedicationHxExtract.Provider_LastName != null || item.eRxMedicationHxExtract.Provider_Suffix != null)
                {
                    // Name parts are joined with single spaces, so missing parts leave extra
                    // spaces.
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Provider_Prefix + " " + item.eRxMedicationHxExtract.Provider_FirstName + " " + item.eRxMedicationHxExtract.Provider_MiddleName + " " + item.eRxMedicationHxExtract.Provider_LastName + " " + item.eRxMedicationHxExtract.Provider_Suffix) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }

                if (item.eRxMedicationHxExtract.Med_Name != null)
                {
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_Name) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_Strength != null)
                {
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_Strength + " " + item.eRxMedicationHxExtract.Med_StrengthUnits) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_Form != null)
                {
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_Form) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_Sig != null)
                {
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_Sig) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_Quantity != null)
                {
                    sb.Append("<td nowrap>");
                    sb.Append(HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_Quantity));
                    if (item.eRxMedicationHxExtract.Med_QuantityQualifier != null)
                    {
                        // The unit is looked up by name with one query per row; a non-blank
                        // PrescriptionText replaces the raw qualifier.
                        ListMedicationUnitFactory lmuf = new ListMedicationUnitFactory(objectContext);
                        ListMedicationUnit lmu = lmuf.FindFirst("Name = {0}", item.eRxMedicationHxExtract.Med_QuantityQualifier);
                        if (lmu != null && norm(lmu.PrescriptionText) != null)
                        {
                            sb.Append(" " + HTMLUtility.HTMLEncode(lmu.PrescriptionText));
                        }
                        else
                        {
                            sb.Append(" " + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_QuantityQualifier));
                        }
                    }
                    sb.Append("</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_NumberDaysSupply != null)
                {
                    // Example: 1 gives '1 day', 30 gives '30 days', and 0 or a negative value
                    // shows the number alone.
                    sb.Append("<td nowrap>" + item.eRxMedicationHxExtract.Med_NumberDaysSupply.ToString() + ((int)item.eRxMedicationHxExtract.Med_NumberDaysSupply == 1 ? " day" : ((int)item.eRxMedicationHxExtract.Med_NumberDaysSupply > 0 ? " days" : "")) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_NumRefills != null)
                {
                    sb.Append("<td style='text-align:center'>" + item.eRxMedicationHxExtract.Med_NumRefills.ToString() + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_WrittenDate != null)
                {
                    sb.Append("<td>" + Convert.ToDateTime(item.eRxMedicationHxExtract.Med_WrittenDate).ToShortDateString() + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_EffectiveDate != null)
                {
                    sb.Append("<td>" + Convert.ToDateTime(item.eRxMedicationHxExtract.Med_EffectiveDate).ToShortDateString() + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_LastFillDate != null)
                {
                    sb.Append("<td>" + Convert.ToDateTime(item.eRxMedicationHxExtract.Med_LastFillDate).ToShortDateString() + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_ExpirationDate != null)
                {
                    sb.Append("<td>" + Convert.ToDateTime(item.eRxMedicationHxExtract.Med_ExpirationDate).ToShortDateString() + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_DAW == true)
                {
                    sb.Append("<td>Yes</td>");
                }
                else
                {
                    sb.Append("<td>No</td>");
                }
                // Sample Given comes from reference type code 'PD', not from the Med_SampleGiven
                // value SyncMedicationSIG copies.
                if (item.eRxMedicationHxExtract.Med_ReferenceTypeCode == "PD")
                {
                    sb.Append("<td>Yes</td>");
                }
                else
                {
                    sb.Append("<td>No</td>");
                }
                if (item.eRxMedicationHxExtract.Med_Comment != null)
                {
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_Comment) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Pharmacy_Name != null)
                {
                    sb.Append("<td>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Pharmacy_Name) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                // ICD-9 is shown in preference to ICD-10, and at most one code appears.
                if (item.eRxMedicationHxExtract.Med_ICD9Code != null)
                {
                    sb.Append("<td>ICD-9: " + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_ICD9Code) + "</td>");
                }
                else if (item.eRxMedicationHxExtract.Med_ICD10Code != null)
                {
                    sb.Append("<td>ICD-10: " + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_ICD10Code) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                if (item.eRxMedicationHxExtract.Med_NDC != null)
                {
                    sb.Append("<td nowrap>" + HTMLUtility.HTMLEncode(item.eRxMedicationHxExtract.Med_NDC) + "</td>");
                }
                else
                {
                    sb.Append("<td>&nbsp;</td>");
                }
                sb.Append("</tr>");
            }
            sb.Append("</table>");
            return sb.ToString();
        }
    }
}
