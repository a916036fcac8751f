using System;
using System.Data;
using ASCX12N837;
using System.Xml;
using System.Diagnostics;
using System.Linq;
using log4net;

using System.Data.SqlClient;
using System.Collections.Generic;

namespace EDI837Creator
{
    /// <summary>
    /// PracticeInsight837Creator.
    /// </summary>
    public class PracticeInsight_Creator : XML837Adapter
    {
        private SqlCommand cmd;
        private SqlCommand cmdInsertClaimBatchdetail;
        private SqlCommand cmdSelectClaimBatchdetail;
        private SqlCommand cmdReportRows;
        private SqlDataReader SqlReader;
        private Guid ClaimBatchSuperBills = Guid.Empty;
        private Guid ReportDetailUid = Guid.Empty;

        public PracticeInsight_Creator( IXML837AdapterLogger myEventLog )
            : base( myEventLog )
        {
        }

        #region Claim File Helpers

        /// <summary>
        /// Write the claim file header and return the Functional Group.
        /// PI version.
        /// </summary>
        /// <param name="writer">The IWriter to use</param>
        /// <param name="clearingHouseNode">An XmlNode which is the Transaction parent to a given lab result (with attribute sID) or Root if no sID and not claimsonly)</param>
        /// <param name="submitterID">The submitter ITX_RECEIVER_ID to use for the submitter in the interchange control and functional group headers</param>
        /// <param name="receiverID">The receiver ITX_RECEIVER_ID to use for the receiver in the interchange control and functional group headers</param>
        /// <returns>The FunctionalGroupSegment written</returns>
        /// <param name="ClaimBatchGuid"></param>
        public override FunctionalGroup writeClaimFileHeader(
            IWriter writer, 
            XmlNode clearingHouseNode,
            string submitterID, 
            string receiverID,
            Guid ClaimBatchGuid)
        {
            // Header, functional group and transaction set state live on the adapter, so only one
            // claim file can be open at a time; the footer must close it before the next header.
            if (openInterchangeControlHeader != null
                || openFunctionalGroup != null
                || openTransactionSet != null)
            {
                throw new System.Exception("XML837Adapter, writeClaimFileHeader: Only 1 claim file is allowed to be open at any one time.");
            }
            //so we can write the InterchangeControlHeader we need to parse additional information from the clearing house node concerning how we should
            //submit the claim after we've watnessed a transaction created for the clearing house.
            string SubmissionMode = clearingHouseNode.Attributes["SubmissionMode"] != null ? clearingHouseNode.Attributes["SubmissionMode"].Value : "P";
            // TransactionID must parse as an integer when present; a non-numeric value throws
            // FormatException. If absent it defaults to 1, and SubmissionMode defaults to "P".
            int    TransactionID  = clearingHouseNode.Attributes["TransactionID"]  != null ? Int32.Parse( clearingHouseNode.Attributes["TransactionID" ].Value ) : 1 ;
            // Kept so GetSuperBills can later find the superbills of this batch when ANSI errors
            // are reported.
            ClaimBatchSuperBills = ClaimBatchGuid;
            logMessage("BillingID in File Header :" + submitterID);
            // open the interchange control
           openInterchangeControlHeader = new InterchangeControl( writer, submitterID, receiverID, SubmissionMode, TransactionID, "ZZ" );
          // Notify the progress Bar
           Creator.iPercent += Convert.ToInt16(Creator.fPercent * 5 / 100);
            // open the functional group
            openFunctionalGroup = openInterchangeControlHeader.openFunctionalGroup( submitterID, "005010X222A1", receiverID );

            // Notify the progress Bar
            Creator.iPercent += Convert.ToInt16(Creator.fPercent * 5 / 100);
            // return the openFunctionalGroup for the caller to 
            // add transaction sets to
            return openFunctionalGroup;  
        }

        /// <summary>
        /// Write the claim file footer for this XML837Adapter's currently open fileX
        /// </summary>
        public override void writeClaimFileFooter()
        {
            // make sure that we have an open interchange control and open functional group
            if ( openInterchangeControlHeader == null
                || openFunctionalGroup == null )
            {
                throw new System.Exception("XML837Adapter, writeClaimFileFooter: writeClaimFileHeader must be called before writeClaimFileFooter.");
            }
            // close the functional group 
            openInterchangeControlHeader.closeFunctionalGroup( openFunctionalGroup );

            // Notify the progress Bar with latest Percentage.
            Creator.iPercent += Convert.ToInt16(Creator.fPercent * 5 / 100);
            // close the interchange control
            openInterchangeControlHeader.closeLevel();
            // Notify the progress Bar with latest Percentage.
            Creator.iPercent += Convert.ToInt16(Creator.fPercent * 5 / 100);

            // The progress value is raised to at least fileCount * fPercent, so once a footer is
            // written the bar reflects every completed file even if the 5 percent steps fell short
            // through rounding.
            if (Creator.iPercent < (Creator.fileCount*Creator.fPercent))
            {
                // Notify the progress Bar with latest Percentage.
                Creator.iPercent = (Creator.fileCount * Creator.fPercent);
            }
            logMessage("Percent Completed::" + Creator.iPercent.ToString());
        }

        /// <summary>
        /// Write one complete X12 transaction set for a given providerSite to openFunctionalGroup using the given sBHTSegment
        /// and updates loopTotalClaims and loopTotalErrors with the number of total claims to be sent and the number
        /// of claims which could not be included from this provider due to missing or invalid information. This method
        /// is responsible for calling on the eventLogger to generate the provider specific portions of the eClaimsEventLog
        /// detailing the success of this claim.
        /// </summary>
        /// <param name="openFG">Open Functional Group to write Transaction Set to</param>
        /// <param name="Node">Below Element has below nodes Database-Table information
        /// 1.PracticeName- site
        /// 2.ProviderName- PhysProfView
        /// 3.FacilityName-[primaryFacilityRef
        ///  FacilityView]
        /// 4.
        ///SubscriberName-[InsuranceCarrierView] </param>
        /// <param name="fcNode">Root handle of the document</param>
        /// <param name="submitter">Contains the below information in Element Node.Loop Nodes.s1000AInterchangeNode
        /// 1.Provider Name
        /// 2.Provider TaxID
        /// 3.Provider NPI
        /// 4.Provider Tax ID Qualifier</param>
        /// <param name="receiver">Contains the below information in Element Node.  
        /// 1.Payer Name
        /// 2.Payer Country
        /// 3.Payer NPI
        /// 4.Payer Code
        /// 5.Payer Code Qualifier
        /// This Xml Node has Pre-Header Information of EDI File -Receiver to be sent to</param>
        /// <param name="sBHTSegment">Transaction Heading Type Segment to be written at the top of each EDI file</param>
        /// <param name="loopTotalClaims">Number of claims written in this loop</param>
        /// <param name="loopTotalErrors">Number of Errors encountered while generating the</param>
        /// <returns>The number of claims written less the number of errors</returns>
        public override int transactionSet(
            FunctionalGroup openFG,
            XmlNode Node, XmlNode fcNode, XmlNode submitter, XmlNode receiver,
            string sBHTSegment,
            ref int loopTotalClaims, ref int loopTotalErrors)
        {
            TransactionSet openTransactionSet;
            int iLoopCount = 0; //Child Loop Count information in HL
            int iErrorCount = 0; // Number of Errors

            // Both totals are reset here, so callers add them to their own running totals
            // themselves rather than passing in a sum.
            loopTotalClaims = 0;
            loopTotalErrors = 0;

            try
            {
                claimCount = 0;
                claimErrors = 0;

                // A missing or malformed eClaimBatchGUID makes the Guid constructor throw. That is
                // not an ASCX12N837.Exception, so it leaves this method without the rollback
                // below.
                currentEClaimBatchGUID = new Guid( getNodeValue( Node, "eClaimBatchGUID" ) );
                logMessage("ClaimBatchGUID::" + currentEClaimBatchGUID.ToString());

                // begin a transaction on the FG					
                openFG.beginTransaction();
                // open the transaction set
                openTransactionSet = openFG.openTransactionSet(
                    "SiteID", getNodeValue( Node, "PID" ), // uniquely identifies transaction among transactions for an FG
                    "004010X098A1", sBHTSegment );

                EventLog.beginNewClaimBatch( currentEClaimBatchGUID, Node );

                logMessage("Source Xml Updated of the Node :" + Node.Name);
                loop1000A( openTransactionSet, submitter, fcNode);
                logMessage("Loop 1000A- in PI module created successfully");
                // Notify the progress Bar
                // Number of Claims in that BillingGroup (Considered as one File) 
                // for ex-If 5 claims per Billing Group then for each Claim 5 percent in one billing group
                Creator.iPercent += Convert.ToInt16(Creator.fPercent * 5 / 100);
                loop1000B( openTransactionSet, receiver);
                logMessage("Loop 1000B- in PI module created successfully");



                // Notify the progress Bar
                Creator.iPercent += Convert.ToInt16(Creator.fPercent * 5 / 100);
                // write Loop 2000 - Provider HLs
                logMessage("Node to Provider HL:" + Node.Name);

                // Provider loops are written only if loops 1000A/1000B raised no queued
                // exceptions; otherwise the transaction is left for the rollback below.
                if (openFG.Exceptions.Count == 0)
                {
                    iLoopCount = providerHL( openTransactionSet, Node,fcNode);

                    logMessage("child Loop Count: " + iLoopCount.ToString());
                    // If no provider loop was written the set is rolled back and counted as an
                    // error, so an empty transaction set is never committed.
                    if (iLoopCount > 0)
                    {
                        openFG.closeTransactionSet(openTransactionSet);
                        openFG.commitTransaction();
                    }
                    else
                    {
                        iErrorCount++;
                        openFG.rollbackTransaction();
                    }
                }

                // This adds counts kept by the base-class claim loops; both counters were zeroed
                // at the start of this method.
                loopTotalClaims += claimCount;
                loopTotalErrors += claimErrors;

                logMessage("total Claim count :" + claimCount.ToString());
                // SUCCESS is logged even when exceptions are queued and the transaction is rolled
                // back below.
                EventLog.finishClaimBatch( "SUCCESS", claimCount, claimErrors );
                // successfully wrote a transaction set

                currentEClaimBatchGUID = Guid.Empty;
            }
            catch (ASCX12N837.Exception myException)
            {
                iErrorCount++;
                // assert a Transaction Set error
                if (myException.hierarchicalLevel == null)
                {
                    myException.hierarchicalLevel = "Transaction Set";
                }
                // The exception is queued rather than rethrown, so a failed transaction set is
                // reported through the rollback block and the other sets in the group can still be
                // written.
                openFG.Exceptions.Enqueue( myException, openFG );
            }

          
            // if there are any errors rollback
            if (openFG.Exceptions.Count > 0)
            {
                // This rollback can follow the one in the iLoopCount branch, and iErrorCount is
                // incremented again, so one failing set can count more than one error.
                openFG.rollbackTransaction();
                iErrorCount++;

                cmdInsertClaimBatchdetail = new SqlCommand();
                ASCX12N837.Exception eachEx;
                using (SqlConnection conn = new SqlConnection(XML837AdapterCommon.dbContext.ConnectString))
                {
                    conn.Open();
                    // One ereportdetails row is inserted per failed transaction set with
                    // reportnumber 'Scrub:Ansi'; its id is read back by the next query.
                    cmdInsertClaimBatchdetail.CommandText = @"INSERT INTO ereportdetails values(newid(),getdate(), getdate(), null, 'Scrub:Ansi',null, null, null, null, null, null,null, null, getdate())";
                    cmdInsertClaimBatchdetail.CommandType = CommandType.Text;
                    cmdInsertClaimBatchdetail.Connection = conn;
                    cmdInsertClaimBatchdetail.ExecuteNonQuery();
                    cmdInsertClaimBatchdetail.Dispose();

                    cmdSelectClaimBatchdetail = new SqlCommand();
                    // The new row's id is taken as the newest 'Scrub:Ansi' row by
                    // LastModifiedDate. Another process inserting at the same time could be picked
                    // up instead.
                    cmdSelectClaimBatchdetail.CommandText = @"select Top 1 * from ereportdetails WHERE reportnumber = 'Scrub:Ansi' order by LastModifiedDate desc";
                    cmdSelectClaimBatchdetail.CommandType = CommandType.Text;
                    cmdSelectClaimBatchdetail.Connection = conn;
                    SqlReader = cmdSelectClaimBatchdetail.ExecuteReader();
                    SqlReader.Read();
                    cmdSelectClaimBatchdetail.Dispose();
                    // Column 0 is taken to be the row's uid; the column order of ereportdetails
                    // must keep it first.
                    ReportDetailUid = SqlReader.GetGuid(0);
                    SqlReader.Dispose();

                    // The queue is drained, so every error is logged and recorded once and the
                    // group starts the next set with no exceptions.
                    while (openFG.Exceptions.Count > 0)
                    {
                        eachEx = openFG.Exceptions.Dequeue();

                        EventLog.logUserLevelError("ERROR", eachEx.toErrorDescription(), "",
                                                    currentProvider, currentSubscriberID,
                                                    currentPatientID, currentSuperbillID,
                                                    currentPayerID, currentelecPayerID);

                        // this info is added to eReportRows for each superbill of the claim batch
                        String sErrorMessage = "Missing: " + eachEx.dataElement + " - " + eachEx.dataElementDescription + " :" + eachEx.dataSegment;
                        // Each error adds one eReportRows row for every superbill in the batch, so
                        // the row count is errors times superbills.
                        GetSuperBills(sErrorMessage, ReportDetailUid);
                    }
                }

            }

            // finish writing the transaction set
            claimCount = loopTotalClaims;
            logMessage("Total ClaimsCount = " + claimCount.ToString());
            logMessage("Errors :" + iErrorCount.ToString());
            return claimCount - iErrorCount;
        }

        public void checkhospitalizationDatesForSiteType(XmlNode claimNode)
        {
            // These are place-of-service codes. The date check runs only when the scrub rule with
            // this text is enabled in scrubXml.
            string[] hospOnlySites = new string[]{"21", "51", "61"};  //POS values
            string siteType = getNodeValue(claimNode, "siteType");
            string hosp = getNodeValue(claimNode, "hospitalizationStartDate");

            if (hospOnlySites.Contains(siteType) && XML837Adapter.scrubError(scrubXml, "Hospitalized from date required for inpatient claims with POS 21, 51, 61.", "1"))
            {
                if (String.IsNullOrEmpty(hosp))
                    addANSIError("E", "Hospitalized from date is required for inpatient POS 21, 51 or 61.");
            }
        }

        /// <summary>
        /// Write a loop 2300 claim information based on the Node Attribute Superbill. Throw an exception if
        /// there's any missing data.
        /// </summary>
        /// <param name="segmentContainer">The DataSegmentContainer being written uses. Loop 2300's container's parent is write 2000B's container</param>
        /// <param name="Node">Element Node</param>
        public override void loop2300(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2300-Claims Info");

            XmlNode Renderer = null;
            string type = "";

            // This reads ResubmissionCode with two lookups; the value is already a string, so
            // ToString changes nothing.
            if (getNodeValue(Node, "ResubmissionCode") != null)
                type = getNodeValue(Node, "ResubmissionCode").ToString();

            string sResubmissionCode = "";
            string sOriginalClaimReferenceNumber="";

            // No code means an original claim, frequency "1", with no F8 reference. A value with
            // ';' is split into code and reference, so "7;ABC" gives code "7" and reference "ABC".
            if (type != "")
            {
                if (type.Length > 1)
                {
                    if (type.Contains(";"))
                    {
                        string[] sResubmissionDetails = type.Split(';');
                        sResubmissionCode = sResubmissionDetails[0];
                        // For references longer than 29 characters, only the first 29 characters
                        // are kept. A 35-character reference keeps 29.
                        if (sResubmissionDetails[1].Length > 29)
                        {
                            sOriginalClaimReferenceNumber = sResubmissionDetails[1].Substring(0, 29);
                        }
                        else
                        {
                            sOriginalClaimReferenceNumber = sResubmissionDetails[1];
                        }
                    }
                    else
                    {
                        // With no ';' only the first character is the code, and the reference
                        // comes from the ICN node, or empty if absent.
                        sResubmissionCode = type.Remove(1);
                        sOriginalClaimReferenceNumber = getNodeValue(Node, "ICN") ?? "";
                    }
                }
                else
                {
                    sResubmissionCode = type;
                    sOriginalClaimReferenceNumber = getNodeValue(Node, "ICN") ?? "";
                }
            }
            else
            {
                sResubmissionCode = "1";
                sOriginalClaimReferenceNumber = "";
            }

            try
            {
                XmlNode claimNode = Node;
                if (claimNode == null)
                {
                    throw new RequiredValueAbsentException("No Claim Information Found. (CLAIM Node Absent)", "CLM", "Superbill");
                }
                CLM(segmentContainer, claimNode, sResubmissionCode);

                if (getNodeValue(claimNode, "DateLastSeenBySupervising") != "" && getNodeValue(claimNode, "DateLastSeenBySupervising") != null)
                {
                    logMessage("Loop 2300- DTP DateLastSeenBySupervising");
                    DTP(segmentContainer, claimNode, "304", "D8", "DateLastSeenBySupervising");
                }

                if (getNodeValue(claimNode, "onsetCurrentDate") != "" && getNodeValue(claimNode, "onsetCurrentDate") != null)
                {
                    logMessage("Loop 2300- DTP onsetCurrentDate");
                    DTP(segmentContainer, claimNode, "431", "D8", "onsetCurrentDate");
                }
                // For Onset/Symptom Date (431), the first available is used from dependent Illness Date, Injury Date, or Pregnancy Date fields.
                WriteDTP_OnsetFirstDate_Segment(segmentContainer, claimNode);
                // The DTP segments are written in this fixed order; moving a call changes their
                // order in the file.
                if (getNodeValue(claimNode, "InitialTreatmentDate") != "" && getNodeValue(claimNode, "InitialTreatmentDate") != null)
                {
                    logMessage("Loop 2300- DTP InitialTreatmentDate");
                    DTP(segmentContainer, claimNode, "454", "D8", "InitialTreatmentDate");
                }
                // For Maintenance Date (011), the first available is used from dependent Disability From, PTR Date, Last X-Ray Date, and Other Similar Services Date fields.
                WriteDTPClaimSegment(segmentContainer, claimNode);
                String relatedCausesCode = getNodeValue(claimNode, "relatedCausesCode");
                // The accident date is written only for these related-cause codes.
                if (relatedCausesCode == "AA" || relatedCausesCode == "AB" || relatedCausesCode == "AP" || relatedCausesCode == "OA" || relatedCausesCode == "EM")
                {
                    logMessage("Loop 2300- DTP accidentDate");
                    DTP(segmentContainer, claimNode, "439", "D8", "accidentDate");
                }

                if (getNodeValue(claimNode, "LMPDate") != "" && getNodeValue(claimNode, "LMPDate") != null)
                {
                    logMessage("Loop 2300- DTP LMPDate");
                    DTP(segmentContainer, claimNode, "484", "D8", "LMPDate");
                }

                if (getNodeValue(claimNode, "noWorkFromDate") != "" && getNodeValue(claimNode, "noWorkFromDate") != null)
                    DTP(segmentContainer, claimNode, "297", "D8", "noWorkFromDate");

                if (getNodeValue(claimNode, "noWorkToDate") != "" && getNodeValue(claimNode, "noWorkToDate") != null)
                    DTP(segmentContainer, claimNode, "296", "D8", "noWorkToDate");

                // If POS is 21 hospitalizationStartDate need to be send, not empty
                if (getNodeValue(claimNode, "siteType") == "21")
                {
                    // POS 21 always requires the admission date, whatever the scrub settings. The
                    // generic check below also covers 51 and 61, but only when its scrub rule is
                    // enabled.
                    if (getNodeValue(claimNode, "hospitalizationStartDate") == "" || getNodeValue(claimNode, "hospitalizationStartDate") == null)
                    {
                        throw new RequiredValueAbsentException("Place of Service 21, requires the hospital admission date");
                    }
                }

                checkhospitalizationDatesForSiteType(claimNode);

                if (getNodeValue(claimNode, "hospitalizationStartDate") != "" && getNodeValue(claimNode, "hospitalizationStartDate") != null)
                {
                    logMessage("Loop 2300- DTP hospitalizationStartDate");
                    DTP(segmentContainer, claimNode, "435", "D8", "hospitalizationStartDate");
                }

                if (getNodeValue(Node, "hospitalizationEndDate", null) != null)
                {
                    logMessage("Loop 2300- DTP hospitalizationEndDate");
                    DTP(segmentContainer, claimNode, "096", "D8", "hospitalizationEndDate");
                }
                
                if (getNodeValue(Node, "AssumedDate", null) != null)
                {
                    logMessage("Loop 2300- DTP AssumedDate");
                    DTP(segmentContainer, claimNode, "090", "D8", "AssumedDate");
                }

                if (getNodeValue(Node, "RelinquishedDate", null) != null)
                {
                    logMessage("Loop 2300- DTP RelinquishedDate");
                    DTP(segmentContainer, claimNode, "091", "D8", "RelinquishedDate");
                }

                PWK(segmentContainer, claimNode);

                String paidAmount = getNodeValue(claimNode, "PatientPaidAmount");
                if (!String.IsNullOrEmpty(paidAmount))
                {
                    logMessage("Loop 2300- AMT PatientAmountPaid");
                    Decimal intPaidAmount;
                    // A paid amount that does not parse as a decimal is skipped silently, with no
                    // AMT segment and no error.
                    if (Decimal.TryParse(paidAmount, out intPaidAmount))
                    {
                        AMT(segmentContainer, claimNode, "F5", intPaidAmount, "PatientAmountPaid", "Patient Amount Paid");
                    }
                }

                // REF (Reference Information)
                // "EW" for "MamographyCertNo"
                Renderer = claimNode.SelectSingleNode("RENDERER");
                if (Renderer != null)
                {
                    // The certification number is sent unless SendMamographyCertNo is exactly "0";
                    // a missing flag counts as send.
                    if (getNodeValue(Renderer, "MamographyCertNo", "") != "" && getNodeValue(Renderer,"SendMamographyCertNo","") != "0")
                    {
                        DataSegment refSegment = segmentContainer.openDataSegment("REF");
                        logMessage("Loop 2300- REF MamographyCertNo");
                        try
                        {
                            // If adding an element fails, the exception is tagged with this
                            // segment and rethrown before closeDataSegment, so the segment is left
                            // open and the enclosing transaction is rolled back.
                            refSegment.addIDDataElement( "*HARD CODED*", "EW", true, "REF01", "Reference Identification Qualifier", 2, 3 );
                            refSegment.addANDataElement( "MamographyCertNo", getNodeValue( Renderer, "MamographyCertNo" ), true, "REF02", "Rendering Provider Mammography Certification Number", 1, 30 );
                        }
                        catch ( ASCX12N837.Exception myException )
                        {
                            myException.dataSegment = "REF";
                            myException.dataSegmentDescription = "Rendering Provider Mammography Certification Number";
                            throw;
                        }
                        segmentContainer.closeDataSegment( refSegment );
                    }
                }

                //REF (Reference Information)
           
                logMessage("Loop 2300- REF priorAuthorizationCode");
                string[] xpath = new string[] { "//Control[Name=\"1J\"]" };
                Dictionary<String, String> userDefinedValues = UserDefinedXMLValue(claimNode, xpath);
                if (userDefinedValues != null && userDefinedValues.Count > 0)
                {
                    // The dictionary is indexed by the XPath string, so the key must match
                    // xpath[0] exactly.
                    String facilityID = userDefinedValues[xpath[0]];
                    if (!string.IsNullOrEmpty(facilityID))
                    {
                        REF(segmentContainer, true, "1J", "1J", facilityID, facilityID, "Facility ID Number");
                    }
                }

                // Prior Authorization or Referral Number
                if (getNodeValue(claimNode, "priorAuthorizationCode", "") != "")
                {
                    String AuthReferralIndicator = getNodeValue(claimNode, "AuthReferralIndicator");
                    // AuthReferralIndicator supplies the REF01 qualifier; a null value is passed
                    // on to REF unchanged.
                    REF(segmentContainer, true, "priorAuthorizationCode", AuthReferralIndicator, "priorAuthorizationCode", getNodeValue(claimNode, "priorAuthorizationCode"), "Prior Authorization OR Referal Number");
                }

                // "F8" for "original Claim Reference Number"
                if (sOriginalClaimReferenceNumber != "")
                {
                    logMessage("Loop 2300- REF ORIGINAL REFERENCE NUMBER (ICN/DCN)");
                    DataSegment refSegment = segmentContainer.openDataSegment("REF");
                    try
                    {
                        refSegment.addIDDataElement( "*HARD CODED*", "F8", true, "REF01","Reference Identification Qualifier", 2, 3);
                        refSegment.addANDataElement( "OrigRefNumber", sOriginalClaimReferenceNumber, true, "REF02", "Claim Original Reference Number (ICN/DCN)", 1, 30);
                    }
                    catch (ASCX12N837.Exception myException)
                    {
                        myException.dataSegment = "REF";
                        myException.dataSegmentDescription = "ORIGINAL REFERENCE NUMBER (ICN/DCN)";
                        throw;
                    }
                    segmentContainer.closeDataSegment(refSegment);
                }

                // "X4" for "CLIA"
                logMessage("Loop 2300- REF CLIA");
                if (Renderer != null)
                {
                    if (getNodeValue(Renderer, "CLIA", "") != "" && getNodeValue(Renderer, "SendCLIA", "") != "0")
                    {
                        DataSegment refSegment = segmentContainer.openDataSegment("REF");
                        try
                        {
                            refSegment.addIDDataElement( "*HARD CODED*", "X4", true, "REF01", "Reference Identification Qualifier", 2, 3 );
                            refSegment.addANDataElement( "CLIA", getNodeValue( Renderer, "CLIA" ), true, "REF02", "Rendering Provider CLIA Number", 1, 30 );
                        }
                        catch ( ASCX12N837.Exception myException )
                        {
                            myException.dataSegment = "REF";
                            myException.dataSegmentDescription = "Rendering Provider CLIA Number";
                            throw;
                        }
                        segmentContainer.closeDataSegment( refSegment );
                    }
                }

                // "D9" for "claimIdForClearingHouses?"
                logMessage("Loop 2300-REF*D9 ");
                WriteREFD9(segmentContainer, claimNode);
                // Note Segment.
                if (getNodeValue(claimNode, "NoteReferenceCode") != "" && getNodeValue(claimNode, "NoteReferenceCode") != null
                    && getNodeValue(claimNode, "Note") != "" && getNodeValue(claimNode, "Note") != null)
                {
                    logMessage("Loop 2300- NTE ");
                    NTE(segmentContainer, claimNode);
                }

                // To send CR2 Segment.
                logMessage("Loop 2300-CR2 ");
                WriteCR2Segment(segmentContainer, claimNode);

                // Homebound Segment.
                logMessage("Loop 2300-CRC");
                WriteCRCHomeboundSegment(segmentContainer, claimNode);
                // EPSDT Referral
                if (getNodeValue(claimNode, "EPSDTReferralCondIndicator1") != null && getNodeValue(claimNode, "EPSDTReferralCondIndicator1") != "")
                {
                    logMessage("Loop 2300- CRC EPSDT REFERRAL");
                    CRC(segmentContainer, claimNode,"EPSDT REFERRAL");
                }

                // Write all the diagnosis code in HI segment
                logMessage("Loop 2300-HI ");
                HI(segmentContainer, claimNode);


                logMessage("Loop 2300- in PI module created successfully");

            }
            catch (ASCX12N837.Exception myException)
            {
                // Every claim-level exception is tagged with loop 2300 before being rethrown, so
                // the error description names the loop.
                myException.loop = "2300";
                myException.loopDescription = "Claim/Diagnosis Information";
                throw;
            }
        }

        /// <summary>
        /// Get SuperBills from claimbatchdetail
        /// </summary>
        private void GetSuperBills(string sErrorMessage, Guid ReportDetailUid)
        {
            SqlConnection conn1;
            SqlConnection conn2;
            try
            {
                conn1 = new SqlConnection(XML837AdapterCommon.dbContext.ConnectString);
                // Two connections are needed because conn1 is busy with the open reader while rows
                // are inserted on conn2.
                conn2 = new SqlConnection(XML837AdapterCommon.dbContext.ConnectString);
                cmd = new SqlCommand();
                conn1.Open();
                conn2.Open();
                cmd.CommandText = "select * from claimbatchdetail WHERE claimbatchuid=@claimBatchUid";
                // ClaimBatchSuperBills is set in writeClaimFileHeader; if that header was not
                // written for this batch, Guid.Empty is used.
                cmd.Parameters.Add("@claimBatchUid", SqlDbType.UniqueIdentifier).Value = ClaimBatchSuperBills;
                cmd.CommandType = CommandType.Text;
                cmd.Connection = conn1;
                SqlReader = cmd.ExecuteReader();
                while (SqlReader.Read())
                {
                    // Column 2 of claimbatchdetail is read as the superbill uid, so the table's
                    // column order matters here.
                    Guid superbillid = SqlReader.GetGuid(2);

                    cmdReportRows = new SqlCommand();
                    cmdReportRows.CommandText = "INSERT INTO eReportRows values(newid(),@reportDetailUid"
                        + ",'00000000-0000-0000-0000-000000000010',null,@superbillUid"
                        + ", null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null, null,"
                        + "@errorMessage"
                        + ",null ,null,null,null,null,null,null,null,null,null,null,null,'E',null,null,null,getdate(),null, 0)";
                    cmdReportRows.Parameters.Add("@reportDetailUid", SqlDbType.UniqueIdentifier).Value = ReportDetailUid;
                    cmdReportRows.Parameters.Add("@superbillUid", SqlDbType.UniqueIdentifier).Value = superbillid;
                    cmdReportRows.Parameters.Add("@errorMessage", SqlDbType.VarChar).Value = sErrorMessage;
                    cmdReportRows.CommandType = CommandType.Text;
                    cmdReportRows.Connection = conn2;
                    cmdReportRows.ExecuteNonQuery();

                }
                cmd.Parameters.Clear();
                SqlReader.Dispose();
                cmd.Dispose();
                cmdReportRows.Dispose();
                conn1.Close();
                conn2.Close();
            }
            catch (ASCX12N837.Exception ex)
            {
                logMessage(ex.Message);
            }

            finally
            {
                // This closes only conn1. If an exception happens before conn2.Close, conn2 stays
                // open, and if creating conn1 fails, cmd may still be null or left over from a
                // previous call.
                cmd.Connection.Close();
                cmd.Parameters.Clear();
            }
        }

        /// <summary>
        /// This function will log the Message to log4net
        /// </summary>
        /// <param name="Message">string MEssage</param>
        private void logMessage(string Message)
        {

            // Messages are built by the callers even when debug logging is off; only the write is
            // skipped.
            if (logger.IsDebugEnabled)
                logger.Debug(Message);
        }
        #endregion
    }

}
