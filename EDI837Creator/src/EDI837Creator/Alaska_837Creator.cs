/*
 * Builds an ASC X12 837 professional claim file from claim XML by overriding the XML837Adapter
 * segment writers. writeClaimFileHeader opens the interchange and functional group with version
 * 004010X098A1, and writeClaimFileFooter closes them. Between those calls, transactionSet opens
 * one transaction set, writes the submitter and receiver loops, and hands off to providerHL.
 * providerHL walks the PROVIDER nodes and passes each to providerHL_singleClaim, which handles
 * each CLAIM in its own provider level and transaction. Errors from the ASCX12N837 library are
 * queued on the enclosing level, rolled back and logged through EventLog, tagged with the current
 * provider, subscriber, patient and superbill IDs held in shared fields. Progress is added to the
 * static Creator percent fields as each stage finishes.
 */
using System;
using EDI837Creator;
using System.Xml;
using System.Text.RegularExpressions;
using ASCX12N837;
using System.Collections.Generic;

/// <summary>
/// Summary description for Alaska_837Creator
/// </summary>
namespace EDI837Creator
{
    /// <summary>
    /// Alaska-specific 837 writer; the base class holds the open interchange, group and transaction
    /// state, the current-ID fields and the EventLog used by every method here.
    /// </summary>
    public class Alaska_837Creator : XML837Adapter
    {
        /// <summary>
        /// Set by transactionSet so that providerHL and providerHL_singleClaim can rewrite loop
        /// 1000A each time they start a new header loop.
        /// </summary>
        private XmlNode nodesubmitter = null;
        /// <summary>
        /// Receiver node kept for the same reason, used to rewrite loop 1000B after every header
        /// loop.
        /// </summary>
        private XmlNode nodereceiver = null;

        /// <summary>
        /// Static, so it is shared by all instances; it must hold the claim XML before
        /// writeClaimFileFooter runs, because the footer counts CLAIM nodes beneath it. loop2300
        /// declares a local of the same name that hides this field.
        /// </summary>
        public static XmlNode claimNode;
        /// <summary>
        /// Passes the event logger to the base adapter, which uses it as EventLog.
        /// </summary>
        public Alaska_837Creator(IXML837AdapterLogger myEventLog)
            : base(myEventLog)
        {
        }
        #region 837 segments

        //PT: Functional Group
        public override FunctionalGroup writeClaimFileHeader(IWriter writer, XmlNode clearingHouseNode, string submitterID, string receiverID, Guid ClaimBatchGuid)
        {
            // If any of the three open-state fields is non-null, an earlier file is still open, so
            // the call fails rather than nesting a second interchange.
            if (openInterchangeControlHeader != null || openFunctionalGroup != null || openTransactionSet != null)
                throw new System.Exception("XML837Adapter_Alaska, writeClaimFileHeader: Only 1 claim file is allowed to be open at any one time.");

            // When the clearing-house node has no SubmissionMode attribute, the mode defaults to
            // "P".
            string submissionMode = (clearingHouseNode.Attributes["SubmissionMode"]) != null ? clearingHouseNode.Attributes["SubmissionMode"].Value : "P";
            // TransactionID is parsed with int.Parse, which throws FormatException on non-numeric
            // text; when the attribute is absent the value is 1. It is passed to the interchange
            // as xmitterRefIDSize.
            int xmitterRefIDSize = (clearingHouseNode.Attributes["TransactionID"]) != null ? int.Parse(clearingHouseNode.Attributes["TransactionID"].Value) : 1;

            logMessage("BillingID in file header :" + submitterID);
            //PT:ISA - PT:IEA
            openInterchangeControlHeader = new InterchangeControl(writer, submitterID, receiverID, submissionMode, xmitterRefIDSize, "ZZ");


            // Each progress step adds 5% of Creator.fPercent, so with fPercent 100 it adds 5. The
            // header adds two steps and the footer adds two more.
            Creator.iPercent+= Convert.ToInt16((Creator.fPercent * 5)/100);
            //PT:GS - PT:GE
            openFunctionalGroup = openInterchangeControlHeader.openFunctionalGroup(submitterID, "004010X098A1", receiverID);
            // Second header step, taken after the functional group is open.
            Creator.iPercent += Convert.ToInt16((Creator.fPercent * 5) / 100);
            // The caller passes this group back into transactionSet, and it stays open until
            // writeClaimFileFooter.
            return openFunctionalGroup;
        }


        public override void writeClaimFileFooter()
        {
            int FunctionalGroupCount;
            // Reads the static claimNode before checking header state; every CLAIM descendant is
            // counted, not only direct children.
            XmlNodeList tempList = claimNode.SelectNodes(@".//CLAIM");
            if (openInterchangeControlHeader == null || openFunctionalGroup == null)
                throw new System.Exception("XML837Adapter, writeClaimFileFooter: writeClaimFileHeader must be called before writeClaimFileFooter.");
            // With more than one claim, the claim count is passed to closeFunctionalGroup; with
            // one claim or none, the overload without a count is used.
            if (tempList.Count > 1)
            {
                FunctionalGroupCount = tempList.Count;
                openInterchangeControlHeader.closeFunctionalGroup(openFunctionalGroup, FunctionalGroupCount);

            }
            else
            {
                openInterchangeControlHeader.closeFunctionalGroup(openFunctionalGroup);
            }
            Creator.iPercent += Convert.ToInt16((Creator.fPercent * 5) / 100);
            // Closes the interchange level once the functional group is closed. This order is
            // needed because the group sits inside the interchange.
            openInterchangeControlHeader.closeLevel();
            Creator.iPercent += Convert.ToInt16((Creator.fPercent * 5) / 100);
            //Making sure the progress reaches 100%
            if (Creator.iPercent < (Creator.fileCount * Creator.fPercent))
            {
                // The rounded 5% steps can fall short of the target, so progress is raised to
                // fileCount × fPercent. For example, 2 files at 50 each forces at least 100.
                Creator.iPercent = (Creator.fileCount * Creator.fPercent);
            }
            logMessage("Percent completed::" + Creator.iPercent.ToString());
        }

        //PT:ST - PT:SE
        public override int transactionSet(FunctionalGroup openFG, XmlNode Node, XmlNode fcNode, XmlNode submitter, XmlNode receiver, string sBHTSegment, ref int loopTotalClaims, ref int loopTotalErrors)
        {

            // Returns the claim count minus the failures counted in iNotProcessed; the ref totals
            // report claims and errors to the caller.
            TransactionSet TS;
            int iProcessed = 0;
            int iNotProcessed = 0;

            // The ref totals are zeroed on entry, so the additions after the provider loops simply
            // copy this batch's claimCount and claimErrors.
            loopTotalClaims = 0;
            loopTotalErrors = 0;
            // Submitter and receiver nodes are saved for the header rewrites done in providerHL
            // and providerHL_singleClaim.
            nodesubmitter = submitter;
            nodereceiver = receiver;

            try
            {
                // The base counters are reset so that the totals logged for this batch count only
                // this batch.
                claimCount = 0;
                claimErrors = 0;
                
                // eClaimBatchGUID must be GUID text. The Guid constructor throws
                // ArgumentNullException or FormatException, and neither is caught by this method's
                // ASCX12N837.Exception handler.
                currentEClaimBatchGUID = new Guid(getNodeValue(Node, "eClaimBatchGUID"));
                logMessage("ClaimBatchGUID::" + currentEClaimBatchGUID.ToString());
                // Starts a group-level transaction that ends either in commitTransaction after a
                // good provider pass or in rollbackTransaction.
                openFG.beginTransaction();
                // Opens the ST set with the literal "SiteID", the batch PID and the same version
                // string used in the GS header.
                TS = openFG.openTransactionSet("SiteID", getNodeValue(Node, "PID"), "004010X098A1", sBHTSegment);
                // Starts the batch record; finishClaimBatch closes it only on the normal path.
                // When an exception is caught, the batch is never finished here.
                EventLog.beginNewClaimBatch(currentEClaimBatchGUID, Node);
                logMessage("Source xml updated of the node :" + Node.Name);
                // Submitter loop 1000A and receiver loop 1000B are written once here, and
                // providerHL writes them again for each provider.
                loop1000A(TS, submitter, fcNode);
                Creator.iPercent += Convert.ToInt16((Creator.fPercent * 5) / 100);


                loop1000B(TS, receiver);
                Creator.iPercent += Convert.ToInt16((Creator.fPercent * 5) / 100);
                logMessage("Node to provider HL:" + Node.Name);
                // If loop 1000A or 1000B queued an exception on the group, the provider levels are
                // skipped and the queue is drained below.
                if (openFG.Exceptions.Count == 0)
                {
                    // providerHL returns how many providers it iterated. Zero means nothing was
                    // written, so the transaction is rolled back and one failure is counted.
                    if (providerHL(TS, Node, fcNode) > 0)
                    {
                        openFG.closeTransactionSet(TS);
                        openFG.commitTransaction();

                    }
                    else
                    {
                        iNotProcessed++;
                        openFG.rollbackTransaction();
                    }
                }
                // Because both totals were zeroed above, these sums equal claimCount and
                // claimErrors.
                loopTotalClaims = loopTotalClaims + claimCount;
                loopTotalErrors = loopTotalErrors + claimErrors;

                logMessage("Total claim count :" + claimCount.ToString());
                //mark the completion of a claim batch in the DB.
                //The claim batch XML has been completely parsed and all eligible claims extracted. However, there may be some 
                //claims that aren't selected because they don't validate, etc.
                EventLog.finishClaimBatch("SUCCESS", claimCount, claimErrors);
                // Clears the batch GUID so that later log entries are not tied to this batch.
                currentEClaimBatchGUID = Guid.Empty;


            }
            catch (ASCX12N837.Exception err)
            {
                // A library exception counts as one failure, is labelled "Transaction Set" unless
                // a deeper level already set its level, and is queued for the drain below.
                iNotProcessed++;
                if (err.hierarchicalLevel == null)
                {
                    err.hierarchicalLevel = "Transaction Set";
                }

                openFG.Exceptions.Enqueue(err, openFG);
            }

            // Any queued error rolls back the group transaction and adds another failure, so a
            // caught exception leaves iNotProcessed at 2. Each error is then logged with the
            // current context IDs.
            if (openFG.Exceptions.Count > 0)
            {
                openFG.rollbackTransaction();
                iNotProcessed++;
                while (openFG.Exceptions.Count > 0)
                {
                    ASCX12N837.Exception err = openFG.Exceptions.Dequeue();
                    EventLog.logUserLevelError(
                        "ERROR",
                        err.toErrorDescription(),
                        "",
                        currentProvider,
                        currentSubscriberID,
                        currentPatientID,
                        currentSuperbillID,
                        currentPayerID,
                        currentelecPayerID);
                }
            }

            // If the try block threw before its totals were added, loopTotalClaims is still 0, so
            // claimCount becomes 0 here.
            claimCount = loopTotalClaims;

            logMessage("Total claims count = " + claimCount.ToString());
            logMessage("Errors :" + iNotProcessed.ToString());
            // Example: 4 claims with no failures returns 4; the exception path with 0 claims
            // returns 0 − 2 = −2.
            return claimCount - iNotProcessed;
        }

        //PT:HL 20 - 21
        public override int providerHL(TransactionSet TS, XmlNode Node, XmlNode fcNode)
        {
            // Returns iResult, which is both the loop index and the result. After a full pass it
            // equals the number of PROVIDER nodes; if the outer catch fires, it is the index that
            // was reached.
            logMessage("Start provider HL:");
            int iResult = 0;
            try
            {
                int transactionLoopCount = 1;
                // Only direct PROVIDER children of fcNode are processed, in document order.
                XmlNodeList tempList1 = fcNode.SelectNodes("PROVIDER");

                // Splits the provider progress share evenly; for example, proPer 60 across 3
                // providers becomes 20 each. A single provider keeps the full share.
                if (tempList1.Count > 1)
                {
                    Creator.proPer = Creator.proPer / tempList1.Count;
                }

                for (iResult = 0; iResult < tempList1.Count; iResult++)
                {
                    currentProvider = getNodeValue(tempList1[iResult], "PID");
                    logMessage("Current Provider:" + currentProvider);
                    // Because transactionLoopCount is fixed at 1, this holds for every provider,
                    // including the first. Each provider therefore starts by closing the current
                    // level loop and writing a fresh header with loops 1000A and 1000B.
                    if (iResult >= 1 || transactionLoopCount >= 1)
                    {
                        TS.closeLevelLoop();
                        TS.writeHeaderloop();
                        loop1000A(TS, nodesubmitter, fcNode);
                        loop1000B(TS, nodereceiver);
                    }
                    try
                    {
                        // A library error for one provider is logged here and the loop continues,
                        // so the remaining providers are still written.
                        providerHL_singleClaim(TS, tempList1.Item(iResult), fcNode);
                    }
                    catch (ASCX12N837.Exception claimErr)
                    {
                        if (claimErr.hierarchicalLevel == null)
                        {
                            claimErr.hierarchicalLevel = "Provider HL";
                        }
                        EventLog.logUserLevelError(
                            "ERROR",
                            claimErr.toErrorDescription(),
                            "",
                            currentProvider,
                            currentSubscriberID,
                            currentPatientID,
                            currentSuperbillID,
                            currentPayerID,
                            currentelecPayerID);
                    }
                }
            }
            catch (ASCX12N837.Exception err)
            {
                // Errors from the header rewrite reach this outer catch. They are only written to
                // the debug log, not to EventLog, and the loop stops at the current index.
                if (err.hierarchicalLevel == null)
                {
                    err.hierarchicalLevel = "Provider HL";
                }
                logMessage("Hierachy:-" + err.hierarchicalLevel +
                    "   Loop:-" + err.loop +
                    "loop Des:- " + err.loopDescription +
                    " DataSegment:-" + err.dataSegment +
                    "::" + err.dataSegmentDescription +
                    "  DataElement:-" + err.dataElement +
                    " :: " + err.dataElementDescription +
                    "    DataSource:-" + err.dataSource);

            }
            // Clears the provider ID so that later error logs do not carry it.
            currentProvider = "";
            return iResult;
        }


        //PT:In this HL only 1 superbill/1 claim being handled  - Almost same with Furthur Subscriber HL loop changed
        public override int providerHL_singleClaim(TransactionSet TS, XmlNode Node, XmlNode fcNode)
        {
            // Handles every CLAIM under one provider node, giving each its own provider HL and
            // transaction. Returns the claim count minus the last singleSubscriberHL result.
            ProviderHierarchicalLevel ProviderHL;

            int transactionLoopCount = 0;
            int iProcessed = 0;

            //FL-001
            XmlNodeList tempList1 = Node.SelectNodes(@".//CLAIM");

            // Splits the provider's progress share across its claims; for example, 20 across 4
            // claims gives 5 per claim.
            if (tempList1.Count > 1)
            {
                Creator.proPer = Creator.proPer / tempList1.Count;
            }

            //Split of the claim generation percentage
            Creator.proConst = ((10 * Creator.proPer) / 100);
            // Each claim's share is split 10% for the provider stage, 20% for the subscriber stage
            // and the rest for claim lines. For example, proPer 50 gives proConst 5, subPer 10 and
            // claimPer 35.
            Creator.subPer = ((20 * Creator.proPer) / 100);

            Creator.claimPer = Creator.proPer - (Creator.proConst + Creator.subPer);
            // CLAIM nodes are found at any depth under the provider, so claims nested under
            // SUBSCRIBER or PATIENT elements are all included.
            for (transactionLoopCount = 0; transactionLoopCount < tempList1.Count; transactionLoopCount++)
            {
                // The first claim uses the header loop written by providerHL; each later claim
                // closes the level loop and writes its own header with loops 1000A and 1000B.
                if (transactionLoopCount >= 1)
                {
                    TS.closeLevelLoop();
                    TS.writeHeaderloop();
                    loop1000A(TS, nodesubmitter, fcNode);
                    loop1000B(TS, nodereceiver);
                }
                try
                {
                    // The claim PID must be GUID text. A missing value raises
                    // RequiredValueAbsentException and any other failure raises
                    // ParameterConversionException; both leave this method, so the provider's
                    // remaining claims are skipped.
                    currentSuperbillID = new Guid(getNodeValue(tempList1[transactionLoopCount], "PID"));
                    logMessage("Current superbillID:" + currentSuperbillID.ToString());
                }
                catch (ArgumentNullException e)
                {
                    throw new RequiredValueAbsentException("SuperBillID::<Claim PID=\"   >");
                }
                catch (System.Exception e)
                {
                    throw new ParameterConversionException("CLAIM", "SUPERBILLID", "CLAIM SUPERBILLID IS NOT AN UNIQUEIDENTIFIER");
                }

                // Patient and subscriber IDs are cleared for each claim so that a claim without
                // those parents logs empty GUIDs instead of the previous claim's values.
                currentPatientID = Guid.Empty;
                currentSubscriberID = Guid.Empty;
                XmlNode subscriberNode = null, patientNode = null, tempNode = null;

                // The search starts at the CLAIM node. When its parent is PATIENT, the search
                // moves up, so the subscriber test checks the patient's parent. For
                // SUBSCRIBER/PATIENT/CLAIM both IDs are set; for SUBSCRIBER/CLAIM only the
                // subscriber is found.
                subscriberNode = tempList1[transactionLoopCount];

                //Changes done for issue if patient assigned with subscriber on demand,
                //then an claim should generate for subscriber
                //if patient and subscriber both are assigned, claim should generate for both patient and subscriber

                if (tempList1[transactionLoopCount] != null && tempList1[transactionLoopCount].ParentNode != null && tempList1[transactionLoopCount].ParentNode.Name == "PATIENT")
                {
                    subscriberNode = patientNode = tempList1[transactionLoopCount].ParentNode;
                    try
                    {
                        // The patient PEID must be GUID text, with the same two exception types as
                        // the claim PID.
                        currentPatientID = new Guid(getNodeValue(patientNode, "PEID"));
                        logMessage("Current patientID:" + currentPatientID.ToString());
                    }
                    catch (ArgumentNullException e)
                    {
                        throw new RequiredValueAbsentException("PatientID :: <Patient PEID=\"  >");
                    }
                    catch (System.Exception e)
                    {
                        throw new ParameterConversionException("PATIENT", "PATIENTID", "PATIENT PEID IS NOT AN UNIQUEIDENTIFIER");
                    }
                }

                if (subscriberNode != null && subscriberNode.ParentNode != null && subscriberNode.ParentNode.Name == "SUBSCRIBER")
                {
                    // tempNode becomes the SUBSCRIBER element. If no SUBSCRIBER parent is found it
                    // stays null, and null is passed to getScrubXml and singleSubscriberHL.
                    tempNode = subscriberNode.ParentNode;
                    try
                    {
                        currentSubscriberID = new Guid(getNodeValue(tempNode, "PEID"));
                        logMessage("Current subscriberID:" + currentSubscriberID.ToString());
                    }
                    catch (ArgumentNullException e)
                    {
                        throw new RequiredValueAbsentException("SubscriberID:: <Subscriber PEID=\"  >");
                    }
                    catch (System.Exception e)
                    {
                        throw new ParameterConversionException("SUBSCRIBER", "SUBSCRIBERID", "SUBSCRIBER PEID IS NOT AN UNIQUEIDENTIFIER");
                    }

                    if (patientNode == null)
                    {
                        // With no PATIENT element, the subscriber is the patient, so both IDs are
                        // equal.
                        currentPatientID = currentSubscriberID;
                    }
                }

                // This per-claim transaction is committed only when singleSubscriberHL returns 0;
                // otherwise it is rolled back.
                TS.beginTransaction();

                XmlNode ProviderGroupInfoNode = Node;

                // The provider HL is keyed by the provider node's PID, which defaults to null when
                // absent.
                ProviderHL = TS.openChildProviderHierarchicalLevel("ProviderUserID",
                    getNodeValue(ProviderGroupInfoNode, "PID", null)
                    );
                // Runs before loop2010AA, whose scrubError checks read scrubXml.
                getScrubXml(tempNode);
                try
                {
                    //1st LEVEL of Hierarchy
                    logMessage("Getting billing provider");
                    // A missing BILLINGPROVIDER PID falls back to the text of Guid.Empty, which
                    // parses to Guid.Empty.
                    currentBillingProvider = new Guid(getNodeValue(Node.SelectSingleNode(@"BILLINGPROVIDER"), "PID", Guid.Empty.ToString()));
                    logMessage("Current billing provider:" + currentBillingProvider.ToString());
                    // The CLAIM node is passed as ProviderGroupInfoNode, so RENDERER and
                    // providerGroupID are looked up under the claim rather than the provider.
                    loop2010AA(ProviderHL, Node, tempList1[transactionLoopCount]);
                    currentPayToProvider = new Guid(getNodeValue(Node.SelectSingleNode(@"PAYTOPROVIDER"), "PID", Guid.Empty.ToString()));
                    logMessage("Current PayTo provider:" + currentPayToProvider.ToString());
                    //2nd LEVEL of Hierarchy
                    Creator.iPercent += Creator.proConst;
                    // A result of 0 from singleSubscriberHL is treated as success: the provider HL
                    // is closed and the claim committed. Any other value rolls the claim back.
                    if ((iProcessed = singleSubscriberHL(ProviderHL, tempNode, patientNode, tempList1[transactionLoopCount])) == 0)
                    {
                        TS.closeChildProviderHierarchicalLevel(ProviderHL);
                        TS.commitTransaction();
                    }
                    else
                    {
                        TS.rollbackTransaction();
                    }
                }
                catch (ASCX12N837.Exception err)
                {
                    // The error is queued on the provider HL; the block below rolls back and logs
                    // it with the current IDs.
                    ProviderHL.Exceptions.Enqueue(err, ProviderHL);
                    logMessage(err.dataSource + "::" + err.dataSegmentDescription + "::" + err.loopDescription + "::" + err.Message);
                }

                if (ProviderHL.Exceptions.Count > 0)
                {
                    TS.rollbackTransaction();
                    while (ProviderHL.Exceptions.Count > 0)
                    {
                        ASCX12N837.Exception err = ProviderHL.Exceptions.Dequeue();
                        EventLog.logUserLevelError(
                            "ERROR",
                            err.toErrorDescription(),
                            "",
                            currentProvider,
                            currentSubscriberID,
                            currentPatientID,
                            currentSuperbillID,
                            currentPayerID,
                            currentelecPayerID);
                    }

                }
                // Clears the per-claim billing and pay-to IDs and the file-as flag before the next
                // claim.
                currentPayToProvider = Guid.Empty;
                currentBillingProvider = Guid.Empty;
                currentFileAsGroup = string.Empty;
            }
            // Only the last claim's singleSubscriberHL result is subtracted; for example, 3 claims
            // whose last result is 0 returns 3.
            return transactionLoopCount - iProcessed;
        }


        //PT:Subscriber/Patient HL - In this HL still only 1 superbill/1 claim being handled 
        //This fucntion is called from higher level
        protected override SubscriberHierarchicalLevel checkSubscriberIsPatient(
            ProviderHierarchicalLevel ProviderHL,
            XmlNode Node,
            Boolean isSubscriberPatient)
        {
            // Opens the subscriber child HL keyed by the node's PEID. The only difference between
            // the two branches is the first argument, "0" when the subscriber is the patient and
            // "1" otherwise.
            SubscriberHierarchicalLevel subscriberHL;
            if (isSubscriberPatient)
            {
                subscriberHL = ProviderHL.openChildHL(
                                                "0",
                                                new ControlStructureInfo(
                                                    "SBR", "Subscriber", "", "SubscriberPersonID", getNodeValue(Node, "PEID")),
                                                true);

            }
            else
            {
                subscriberHL = ProviderHL.openChildHL(
                                                "1",
                                                new ControlStructureInfo(
                                                    "SBR", "Subscriber", "", "SubscriberPersonID", getNodeValue(Node, "PEID")),
                                                true);

            }
            return subscriberHL;
        }

        //PT:Billing Provider Info
        public override void loop2010AA(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode ProviderGroupInfoNode)
        {
            // Library errors inside this loop are queued on the loop itself rather than thrown,
            // and the loop is always closed at the end.
            logMessage("2010AA-Billing Pro");

            string stelephone;
            string sBusinessContactName;

            // Loop 2010AA is opened before the try block so that the catch can queue errors on it.
            loop loop2010AA = segmentContainer.openLoop("2010AA", "Claim Submitter", "", "");
            try
            {
                XmlNode BillingProviderNode = Node.SelectSingleNode(@"BILLINGPROVIDER");

                // Without a BILLINGPROVIDER node, no segment of this loop is written.
                if (BillingProviderNode == null)
                    throw new RequiredValueAbsentException(
                        "No 'Claim Submitter' configured use 'Desktop|Customize' Claim Submitter to configure one. (BILLINGPROVIDER Node Absent)",
                        "2010AA", "Claim Submitter");

                // Passes the pattern [^\w\s], which matches any character that is neither a word
                // character nor whitespace, with a space as the replacement for address1.
                filterField(BillingProviderNode, "address1", @"[^\w\s]", " ");

                // FileAsGroup "0" means filing as an individual, sent as NM1 entity type "1"
                // (person); any other value, including absent, sends "2" (non-person).
                currentFileAsGroup = getNodeValue(BillingProviderNode, "FileAsGroup");
                // 00551522  Tax id missing is displayed as the Provider fileAs individual
                string sProvFileAsIndividual = currentFileAsGroup == "0" ? "1" : "2";

                // Individual filing needs a RENDERER under the claim node. PRV with "BI" is
                // written when the scrub check flags the taxonomy rule or when the renderer has a
                // non-empty taxonomy code.
                if (currentFileAsGroup == "0")
                {
                    XmlNode RendererNode = ProviderGroupInfoNode.SelectSingleNode(@"RENDERER");
                    if (RendererNode == null)
                        throw new RequiredValueAbsentException(
                            "Filing as Individual (RENDERER Node is Absent)",
                            "2010AA",
                            "Claim Submitter");
                    //SP2-P4C0055800 PRV should be only written when Taxonomycode is able to scrub.
                    if (scrubError(scrubXml, "Rendering Provider's Taxonomy Code (Specialty)", "1"))
                    {
                        PRV(
                        loop2010AA,
                        RendererNode,
                        "BI"
                        );
                    }
                    else if (getNodeValue(RendererNode, "providerTaxonomyCode") != null && getNodeValue(RendererNode, "providerTaxonomyCode") != "")
                    {
                        PRV(
                  loop2010AA,
                  RendererNode,
                  "BI"
                  );
                    }
                }

                // CUR is written before NM1, so it comes first in this loop's output.
                CUR(
                    loop2010AA, BillingProviderNode);
                NM1(
                    loop2010AA,
                    BillingProviderNode,
                    "85",
                    sProvFileAsIndividual,
                    true,
                    "Claim Submitter");

                // The address lines N3 and N4 are both written as required segments.
                N3(
                    loop2010AA,
                    BillingProviderNode,
                    true);
                N4(
                    loop2010AA,
                    BillingProviderNode,
                    true);

                string secIDQualifier;
                string secID;

                // The SSN check runs only when the secondary ID type is SY and the ID is
                // non-empty.
                secIDQualifier = getNodeValue(BillingProviderNode, "NPISecIDType");
                secID = getNodeValue(BillingProviderNode, "NPISecID");

                if (secIDQualifier != null && secIDQualifier == "SY" && secID != null && secID != "")
                {
                    // Non-digits are removed, then the value must be 9 digits and not all zeros.
                    // "123-45-6789" becomes "123456789" and passes; "12-345" becomes "12345" and
                    // fails.
                    Regex rPattern = new Regex(@"[^0-9]");
                    secID = rPattern.Replace(secID, "");
                    if (secID.Length != 9 || secID == "000000000")
                    {
                        throw new ASCX12N837.Exception("Billing Provider's SSN invalid");
                    }
                }


                // A primary ID type of XX requires a REF carrying the NPISecIDType and NPISecID
                // pair.
                if (getNodeValue(BillingProviderNode, "IDType") == "XX")
                {
                    REF(loop2010AA, true, BillingProviderNode, "NPISecIDType", "NPISecID", "Billing Provider ETIN or SSN is required when Prmary ID is NPI");
                }

                //SP2-P4C0044515 to check whether same NPI is used as both the primary and secondary ID of Billing Provider

                if (scrubError(scrubXml, "Practice/Group ID and Rendering Provider's ETIN or SSN", "1") &&
                    getNodeValue(ProviderGroupInfoNode, "providerGroupIDType") != null &&
                    getNodeValue(ProviderGroupInfoNode, "providerGroupID") != null &&
                    getNodeValue(ProviderGroupInfoNode, "providerGroupID") == getNodeValue(BillingProviderNode, "ID"))
                {
                    // Thrown when the scrub rule is flagged, a group ID type exists and the group
                    // ID equals the billing provider's ID.
                    throw new RequiredValueAbsentException("Billing Provider's Primary & Secondary Identification Numbers are same . Those must be different..");
                }

                // This placeholder is always overwritten by the phone value read below.
                stelephone = "Contact Phone";
                // orgName is used when present; otherwise the name is built from LN, FN and MI.
                // "Doe", "Jane", "Q" gives "Doe, Jane Q". With FN and MI empty, the second rule
                // gives "Doe" followed by two spaces.
                sBusinessContactName = getNodeValue(BillingProviderNode, "orgName");

                if (sBusinessContactName == null)
                {
                    string LN = getNodeValue(BillingProviderNode, "LN", "");
                    string FN = getNodeValue(BillingProviderNode, "FN", "");
                    string MI = getNodeValue(BillingProviderNode, "MI", "");
                    if (LN != "" || FN != "")
                        sBusinessContactName = LN + ", " + FN + " " + MI;
                    if (FN == "" && MI == "")
                        sBusinessContactName = LN + " " + FN + " " + MI;
                }

                stelephone = getNodeValue(BillingProviderNode, "phone");

                // PER is written only when a non-empty phone exists, and it uses the contact name
                // built above.
                if (stelephone != null && stelephone != "")
                {
                    PER(
                        loop2010AA,
                        sBusinessContactName,
                        stelephone);
                }
            }
            catch (ASCX12N837.Exception err)
            {
                loop2010AA.Exceptions.Enqueue(err, loop2010AA);
            }

            segmentContainer.closeLoop(loop2010AA);
        }

        //PT: CLAIM - Patient Control Number, Customer Number & SV1(Professional Service) - Procedure Performed
        //writes only one for each "claim"
        public override void loop2300(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            // Unlike the other loops here, errors are tagged with loop 2300 and rethrown, so the
            // caller decides how to handle them.
            logMessage("2300-Claims Info");
            XmlNode resubmitterinfo = null;

            string claimFrequencyCodes;
            string[] FreqCode;

            string sResubmissionReasonCode = "";
            string sResubmissionReference = "";

            // ResubmissionCode holds "reason;reference". "7;ABC123" gives reason "7" and reference
            // "ABC123", and "7" alone gives an empty reference. The reason is passed to CLM as the
            // claim frequency code.
            if ((claimFrequencyCodes = getNodeValue(Node, "ResubmissionCode")) != null)//FL-005
            {
                FreqCode = claimFrequencyCodes.Split(new char[] { ';' });
                sResubmissionReasonCode = FreqCode[0];
                sResubmissionReference = FreqCode.Length > 1 ? FreqCode[1] : "";
            }

            try
            {
                XmlNode claimNode = Node;
             
                #region CLM - CLAIM INFORMATION
    
                if (claimNode == null)
                {
                    throw new RequiredValueAbsentException(
                        "No Claim Information Found. (CLAIM Node Absent)",
                        "CLM",
                        "Superbill"
                        );
                }

                // CLM must be the first segment written in this loop.
                CLM(segmentContainer, claimNode, sResubmissionReasonCode);

             
                // 'Facility Code Value = 21' is only ever valid for Facilities.
                if (getNodeValue(claimNode, "siteType") == "21")
                {
                    // Place of service 21 without an admission date stops the claim.
                    if (getNodeValue(claimNode, "hospitalizationStartDate") == "" || getNodeValue(claimNode, "hospitalizationStartDate") == null)
                    {
                        throw new RequiredValueAbsentException("Place of Service 21, requires the hospital admission date");
                    }
                }

                // The admission date goes out under qualifier 435 and the end date under 096, each
                // as a single D8 date.
                if (getNodeValue(claimNode, "hospitalizationStartDate") != "" && getNodeValue(claimNode, "hospitalizationStartDate") != null)
                {
                    DTP(segmentContainer, claimNode, "435", "D8", "hospitalizationStartDate", null);
                }

                if (getNodeValue(Node, "hospitalizationEndDate", null) != null)
                {
                    DTP(segmentContainer, claimNode, "096", "D8", "hospitalizationEndDate", null);
                }

                #endregion CLM

                // Only the cause codes AA, AB, AP and OA add an accident date DTP under qualifier
                // 439.
                string accidentRelatedToTheTreatment = getNodeValue(claimNode, "relatedCausesCode");
                if (accidentRelatedToTheTreatment == "AA" ||
                    accidentRelatedToTheTreatment == "AB" ||
                    accidentRelatedToTheTreatment == "AP" ||
                    accidentRelatedToTheTreatment == "OA")
                {
                    DTP(segmentContainer, claimNode, "439", "D8", "accidentDate", null);
                }

                # region User Defined Data

                // The path starts with //, so it searches the whole document for a Control whose
                // Name is "1J", not only this claim. The dictionary is keyed by the path string
                // itself.
                string[] sPath = { @"//Control[Name=""1J""]" };
                Dictionary<string, string> myValue = UserDefinedXMLValue(claimNode, sPath);
                if (myValue != null && myValue.Count > 0)
                {
                    string tempValue = myValue[sPath[0]];
                    if (!string.IsNullOrEmpty(tempValue))
                    {
                        REF(segmentContainer, true, "1J", "1J", tempValue, tempValue, "Facility ID Number");
                    }
                }
                #endregion User Defined Data

                #region REF  - Referral Information
               
                // A prior authorization number goes out as REF G1 only when it is non-empty.
                if (getNodeValue(claimNode, "priorAuthorizationCode", "") != "")
                    REF(segmentContainer, true, "hard coded", "G1", "priorAuthorizationCode", getNodeValue(claimNode, "priorAuthorizationCode"), "Prior Authorization OR Referal Number");
                #region Condition - CLIA# is present && SendCLIA is zero
                // If Clia is not present - skip it only if its a paper claim
                if (resubmitterinfo != null && getNodeValue(resubmitterinfo, "CLIA", "") != "" && getNodeValue(resubmitterinfo, "SendCLIA", "") != "0")
                {
                    DataSegment REFJ = segmentContainer.openDataSegment("REF");
                    try
                    {
                        REFJ.addIDDataElement("*HARD CODED*", "X4", true, "REF01", "Reference Identification Qualifier", 2, 3);
                        REFJ.addANDataElement("CLIA", getNodeValue(resubmitterinfo, "CLIA"), true, "REF02", "Rendering Provider CLIA Number", 1, 30);
                    }
                    catch (ASCX12N837.Exception edi)
                    {
                        edi.dataSegment = "REF";
                        edi.dataSegmentDescription = "Rendering Provider CLIA Number";
                        throw;
                    }

                    segmentContainer.closeDataSegment(REFJ);
                }
                #endregion

                #endregion REF

                #region NTE - Account Note
                // NTE is written before HI, so the claim note precedes the diagnosis segment.
                NTE(segmentContainer, claimNode);
                #endregion

                HI(segmentContainer, claimNode);

            }
            catch (ASCX12N837.Exception edi)
            {
                // Tags the error with this loop before rethrowing so that the logged description
                // names loop 2300.
                edi.loop = "2300";
                edi.loopDescription = "Claim/Diagnosis Information";
                throw;
            }
        }

        //PT: Referring Provider
        public override void loop2310A(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2310A-Referring Pro");
            // The loop is tagged with the current superbill ID for error reports.
            loop loop2310A = segmentContainer.openLoop("2310A", "Referring Provider", "superbillID", currentSuperbillID.ToString());
            try
            {
                XmlNode ReferrerNode = Node.SelectSingleNode(@"REFERRER");

                // With no REFERRER node the loop is still opened and closed, but it holds no
                // segments.
                if (ReferrerNode != null)
                {
                    string qualID;
                    string priIDNumber;
                    string rIDType;
                    string rID;
                    qualID = getNodeValue(ReferrerNode, "IDType");
                    priIDNumber = getNodeValue(ReferrerNode, "ID");
                    rIDType = getNodeValue(ReferrerNode, "rIDType");
                    rID = getNodeValue(ReferrerNode, "rID");
                    // The qualifier and ID are sent only as a pair; if either is missing, both are
                    // cleared.
                    if (qualID == null || priIDNumber == null)
                    {
                        priIDNumber = null;
                        qualID = null;
                    }

                    // The referrer is written as entity DN with type "1" (person), and the segment
                    // is not required.
                    NM1(
                        loop2310A,
                        ReferrerNode,
                        "DN",
                        "1",
                        qualID, priIDNumber,
                        false,
                        "REFERRING PROVIDER");
                    //SP2-P4C0055800 PRV should be only written when Taxonomycode is able to scrub.
                    if (scrubError(scrubXml, "Referring Provider's Taxonomy Code (Specialty)", "1"))
                    {
                        PRV(
                        loop2310A,
                        ReferrerNode,
                        "RF"
                        );
                    }
                    else if (getNodeValue(ReferrerNode, "providerTaxonomyCode") != null && getNodeValue(ReferrerNode, "providerTaxonomyCode") != "")
                    {
                        PRV(
                  loop2310A,
                  ReferrerNode,
                  "RF"
                  );
                    }
                    /*P3C0022696	Referring provider number (UPIN) value added 3/7/2011*/
                    //SP2-P4C0057658 REF should be written only when id's are able to scrub.
                    if (scrubError(scrubXml, "Referring Provider ID Type", "1") || scrubError(scrubXml, "Referring Provider ID", "1"))
                    {
                        REF(loop2310A, true, ReferrerNode, "rIDType", "rID", "Referring Provider Payer Specific Identification (UPIN, medLicense, etc.)");
                    }
                    else if (rIDType != null && rIDType != "" && rID != null && rID != "")
                    {
                        REF(loop2310A, true, ReferrerNode, "rIDType", "rID", "Referring Provider Payer Specific Identification (UPIN, medLicense, etc.)");
                    }                   
                }

            }
            catch (ASCX12N837.Exception err)
            {
                loop2310A.Exceptions.Enqueue(err, loop2310A);
            }

            segmentContainer.closeLoop(loop2310A);
        }

        //PT: Service Line
        public override void loop2400(DataSegmentContainer segmentContainer, XmlNode Node, XmlNodeList OtherPayerProcs)
        {
            logMessage("2400AA-Service Lines");
            string frequencyType;
            // Any error below is queued on this loop, which stops writing the remaining service
            // lines.
            loop loop2400 = segmentContainer.openLoop("2400", "Service Lines", null, null);
            try
            {
                XmlNodeList procNodes = Node.SelectNodes(@"PROC");

                // A claim without PROC children produces a queued error and no LX or SV1 segments.
                if (procNodes.Count <= 0)
                {
                    throw new RequiredValueAbsentException(
                        "No Procedures Found. (PROC Nodes Absent)",
                        "SV1",
                        "Procedures"
                        );
                }

                for (int i = 0; i < procNodes.Count; i++)
                {

                    // The comparison is textual, so only the exact string "0.00" is rejected; "0"
                    // or "0.0" pass through.
                    string charge = getNodeValue(procNodes.Item(i), "charge");
                    if (charge == "0.00")
                    {
                        //FL-37
                        ASCX12N837.Exception errcharge = new ASCX12N837.Exception("Procedure Charge Zero.");
                        throw errcharge;
                    }
                    

                    // LX numbers service lines from 1 in PROC order.
                    LX(
                        loop2400,
                        (i + 1));

                    SV1(
                        loop2400,
                        procNodes.Item(i),
                        Node);

                    // An end date of at least 6 characters switches the date format to the range
                    // form RD8; otherwise D8 is used.
                    string seviceEndDateValue = getNodeValue(procNodes.Item(i), "serviceDateEnd");
                    if (seviceEndDateValue != null && seviceEndDateValue != "" && seviceEndDateValue.Length >= 6)
                    {
                        frequencyType = "RD8";
                    }
                    else { frequencyType = "D8"; }
                    DTP(
                        loop2400,
                        procNodes.Item(i),
                        "472",
                        frequencyType,
                        "serviceDate",
                        "serviceDateEnd");

                    #region REF6R - Line Item Control Number
                    // Each line carries its control number as REF 6R.
                    REF(loop2400, true, "hard coded", "6R", "lineControlNo", getNodeValue(procNodes.Item(i), "lineControlNo"), "Claim Sequence Number.");
                    #endregion
                }
            }
            catch (ASCX12N837.Exception err)
            {
                loop2400.Exceptions.Enqueue(err, loop2400);
            }
            segmentContainer.closeLoop(loop2400);
        }

        public override void CLM(DataSegmentContainer segmentContainer, XmlNode Node, string sClaimFrequencyCode)
        {
            #region Variables

            CompositeDataElement claimElement2005;
            string releaseOfInfoCode;
            string sRelatedCauseCode;

            #endregion

            #region Real Processing

            try
            {
                // Deals with Patient Information, Diagnosis and HCFA Place of Service & Insurer Info (if HCFA)
                DataSegment CLM = segmentContainer.openDataSegment("CLM");
                // CLM01 takes the medical record number from the claim node.
                CLM.addANDataElement("MedicalRecordNumber", getNodeValue(Node, "MedicalRecordNumber"), true, "CLM01", "Patient Medical Record Number", 1, 38);
                CLM.addRDataElement("totalBill", getNodeValue(Node, "totalBill"), true, "CLM02", "Total Claim Charge Amount S9(7)V99", 1, 18);
                CLM.addIDDataElement("filingCode", getNodeValue(Node, "filingCode"), false, "CLM03", "Claim Filing Indicator Code", 1, 2);
                CLM.addIDDataElement("typeCode", getNodeValue(Node, "typeCode"), false, "CLM04", "Non-Institutional Claim Type Code", 1, 2);

                // Composite CLM05 holds the site type, an empty qualifier and the frequency code
                // passed in from loop2300.
                claimElement2005 = CLM.openCompositeDataElement();
                string sType = getNodeValue(Node, "siteType");
                claimElement2005.addANDataElement("siteType", sType, true, "CLM05-1", "Facility Type Code", 1, 2);
                claimElement2005.addIDDataElement("CLM N/U", "", false, "CLM05-2", "Facility Code Qualifier", 1, 2);
                claimElement2005.addIDDataElement("claimFrequencyCode", sClaimFrequencyCode, false, "CLM05-3", "Claim Frequency Code", 1, 1);
                CLM.closeCompositeDataElement(claimElement2005);

                CLM.addIDDataElement("providerSignatureOnFile", getNodeValue(Node, "providerSignatureOnFile"), true, "CLM06", "Provider or Supplier Signature Indicator", 1, 1);

                CLM.addIDDataElement("providerAcceptAssignment", getNodeValue(Node, "providerAcceptAssignment"), true, "CLM07", "Medicare Assignment Code", 1, 1);

                CLM.addIDDataElement("patientAcceptAssignment", getNodeValue(Node, "patientAcceptAssignment"), true, "CLM08", "Benefits Assignment Certification Indicator", 1, 1);

                releaseOfInfoCode = getNodeValue(Node, "releaseOfInformation");  //FL-012
                CLM.addIDDataElement("releaseOfInformation", releaseOfInfoCode, true, "CLM09", "Release of Information Code", 1, 1);
                // With an empty release code, CLM10 is sent as an optional blank; any other value,
                // including null, makes the signature source required.
                if (releaseOfInfoCode == "")
                {
                    CLM.addIDDataElement("patientSignatureSource", "", false, "CLM10", "Patient Signature Source Code", 1, 1);
                }
                else
                {
                    CLM.addIDDataElement("patientSignatureSource", getNodeValue(Node, "patientSignatureSource"), true, "CLM10", "Patient Signature Source Code", 1, 1);
                }

                // CLM11 holds the related cause in part 1, leaves parts 2, 3 and 5 empty, and
                // requires the accident state in part 4 only for AA.
                claimElement2005 = CLM.openCompositeDataElement();
                sRelatedCauseCode = getNodeValue(Node, "relatedCausesCode");
                claimElement2005.addIDDataElement("relatedCausesCode", sRelatedCauseCode, false, "CLM11-1", "Condition Related Causes Code", 2, 3);
                claimElement2005.addIDDataElement("relatedCausesCode", null, false, "CLM11-2", "Related Causes Code", 2, 3);
                claimElement2005.addIDDataElement("relatedCausesCode", null, false, "CLM11-3", "Related Causes Code", 2, 3);
                //09964350 Added to write State Code in CLM*1-11 when Accident Related to Employment and Auto Accident Vs MedicalCoverage Type."
                if (sRelatedCauseCode == "AA")
                {
                    claimElement2005.addIDDataElement("relatedCausesCode", getNodeValue(Node, "accidentState"), true, "CLM11-4", "Related Causes State", 2, 2);
                }
                else
                {
                    claimElement2005.addIDDataElement("relatedCausesCode", getNodeValue(Node, "accidentState"), false, "CLM11-4", "Related Causes State", 2, 2);
                }
                claimElement2005.addIDDataElement("accidentState", null, false, "CLM11-5", "Related Causes Country Code", 2, 3);

                CLM.closeCompositeDataElement(claimElement2005);
                // The segment is closed only after both composites are closed.
                segmentContainer.closeDataSegment(CLM);

            }

            catch (ASCX12N837.Exception edi)
            {
                edi.dataSegment = "CLM";
                edi.dataSegmentDescription = "CLAIM INFORMATION";
                throw;
            }

            #endregion
        }

        /// <summary>
        /// Writes a fixed CUR segment with entity 85 and currency USD.
        /// </summary>
        public void CUR(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                DataSegment CUR = segmentContainer.openDataSegment("CUR");
                CUR.addIDDataElement("Hardcoded", "85", true, "CUR01", "Entity Identifier Code", 2, 3);
                CUR.addIDDataElement("Hardcoded", "USD", true, "CUR02", "C Code", 2, 3);
                segmentContainer.closeDataSegment(CUR);
            }
            catch (ASCX12N837.Exception edi)
            {
                edi.dataSegment = "CUR";
                edi.dataSegmentDescription = "FOREIGN CURRENCY INFORMATION";
                throw;
            }
        }

        //PT: NTE - Claim Account Note
        public override void NTE(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            try
            {
                // The note is sent with reference code DGN, limited to 80 characters.
                if (getNodeValue(Node, "ClaimNote") != "")
                {

                    DataSegment NTE = segmentContainer.openDataSegment("NTE");
                    //changes done for replacing ADD TO DGN.

                    NTE.addIDDataElement("ReferenceCode", "DGN", true, "NTE01", "Note Reference Code", 3, 3);
                    NTE.addANDataElement("Description", getNodeValue(Node, "ClaimNote"), false, "NTE02", "Description", 1, 80);
                    segmentContainer.closeDataSegment(NTE);
                }
            }
            catch (ASCX12N837.Exception edi)
            {
                edi.dataSegment = "NTE";
                edi.dataSegmentDescription = "CLAIM NOTE";
                throw;
            }
        }

        //PT: SV1 - Professional Service
        public override void SV1(DataSegmentContainer segmentContainer, XmlNode Node, XmlNode claimNode)
        {
            #region Variables

            CompositeDataElement claimElement;

            #endregion

            #region Real Processing

            try
            {
                DataSegment SV1 = segmentContainer.openDataSegment("SV1");

                claimElement = SV1.openCompositeDataElement();
                // The procedure is qualified as HC, followed by the code and up to four
                // 2-character modifiers.
                claimElement.addIDDataElement("hardCoded", "HC", true, "SV101-1", "Product or Service ID Qualifier", 2, 2);
                claimElement.addANDataElement("proc", getNodeValue(Node, "proc"), true, "SV101-2", "Procedure Code", 1, 48);
                claimElement.addANDataElement("procM1", getNodeValue(Node, "procM1"), false, "SV101-3", "Procedure Modifier", 2, 2);
                claimElement.addANDataElement("procM2", getNodeValue(Node, "procM2"), false, "SV101-4", "Procedure Modifier", 2, 2);
                claimElement.addANDataElement("procM3", getNodeValue(Node, "procM3"), false, "SV101-5", "Procedure Modifier", 2, 2);
                claimElement.addANDataElement("procM4", getNodeValue(Node, "procM4"), false, "SV101-6", "Procedure Modifier", 2, 2);
                claimElement.addANDataElement("SV1 N/U", "", false, "SV101-7", "Description", 1, 80);
                SV1.closeCompositeDataElement(claimElement);
                // Line Item Charge
                SV1.addRDataElement("charge", getNodeValue(Node, "charge"), true, "SV102 Line", "Item Charge Amount", 1, 18);

                SV1.addIDDataElement("unitType", getNodeValue(Node, "unitType"), true, "SV103", "Unit or Basis for Measurement Code", 2, 2);
                // Total Units
                SV1.addRDataElement("units", getNodeValue(Node, "units"), true, "SV104", "Service Unit Count", 1, 15);
                
                // The line's place of service is left blank when it equals the claim-level site
                // type and sent only when it differs.
                if (getNodeValue(claimNode, "siteType") == getNodeValue(Node, "serviceLocation"))
                    SV1.addANDataElement("serviceLocation", "", false, "SV105", "Place of Service Code", 1, 2);
                else
                    SV1.addANDataElement("serviceLocation", getNodeValue(Node, "serviceLocation"), false, "SV105", "Place of Service Code", 1, 2);

                SV1.addIDDataElement("procedureType", getNodeValue(Node, "procedureType"), false, "SV106", "Service Type Code", 1, 2);

                claimElement = SV1.openCompositeDataElement();
                // Up to eight diagnosis pointers are sent; only the first is required.
                claimElement.addNDataElement("diag1", getNodeValue(Node, "diag1"), true, "SV107-1", "Diagnosis Code Pointer", 1, 2,0);
                claimElement.addNDataElement("diag2", getNodeValue(Node, "diag2"), false, "SV107-2", "Diagnosis Code Pointer", 1, 2, 0);
                claimElement.addNDataElement("diag3", getNodeValue(Node, "diag3"), false, "SV107-3", "Diagnosis Code Pointer", 1, 2, 0);
                claimElement.addNDataElement("diag4", getNodeValue(Node, "diag4"), false, "SV107-4", "Diagnosis Code Pointer", 1, 2, 0);

                claimElement.addNDataElement("diag5", getNodeValue(Node, "diag5"), false, "SV107-5", "Diagnosis Code Pointer", 1, 2, 0);

                claimElement.addNDataElement("diag6", getNodeValue(Node, "diag6"), false, "SV107-6", "Diagnosis Code Pointer", 1, 2, 0);
                claimElement.addNDataElement("diag7", getNodeValue(Node, "diag7"), false, "SV107-7", "Diagnosis Code Pointer", 1, 2, 0);
                claimElement.addNDataElement("diag8", getNodeValue(Node, "diag8"), false, "SV107-8", "Diagnosis Code Pointer", 1, 2, 0);

                SV1.closeCompositeDataElement(claimElement);
                string emergencyValue = getNodeValue(Node, "emergency");
                // For emergency lines, an empty SV108 is added so that the Y indicator lands in
                // position SV109.
                if (emergencyValue == "Y")
                {
                    //MB-3871  added SV108  
                    SV1.addRDataElement("SV1 N/U", "", false, "SV108", "Monetary Amount", 1, 18);
                    SV1.addIDDataElement("emergency", emergencyValue, true, "SV109", "Emergency Indicator", 1, 1);
                }
                segmentContainer.closeDataSegment(SV1);
            }
            catch (ASCX12N837.Exception edi)
            {
                edi.dataSegment = "SV1";
                edi.dataSegmentDescription = "PROFESSIONAL SERVICE";
                throw;
            }

            #endregion
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Messages are written only when the base logger has debug output enabled.
        /// </summary>
        void logMessage(string Message)
        {
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }
        }
        #endregion
    }
}
