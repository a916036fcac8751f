/*
 * Writes an X12 837 claim file through the ASCX12N837 library and records failures in report
 * tables. writeClaimFileHeader opens the interchange and functional group. transactionSet then
 * builds one transaction set per claim batch node: submitter loop 1000A, receiver loop 1000B, then
 * the provider hierarchy, all inside a begin/commit/rollback transaction on the group.
 * writeClaimFileFooter closes the group and the interchange. The inherited open* fields carry
 * state between these calls, so the header must come first and only one file can be open at a
 * time. When a transaction set ends with queued exceptions, an ereportdetails row is inserted and
 * read back, and each exception becomes eReportRows error rows through GetSuperBills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ASCX12N837;
using Exception = System.Exception;
using System.Xml.XPath;
using System.Xml;
using System.Reflection;
using System.Data.SqlClient;
using System.Data;
 

namespace EDI837Creator
{
    /// <summary>
    /// Creates the specific adapter
    /// </summary>
    public class Availity_Creator : XML837Adapter
    {
        /// <summary>
        /// Shared connection built from the common connect string; transactionSet opens and closes
        /// it around its report-detail insert and select, so it has to be closed again before
        /// another failing transaction set reopens it.
        /// </summary>
        private System.Data.SqlClient.SqlConnection scon = 
            new System.Data.SqlClient.SqlConnection(XML837AdapterCommon.dbContext.ConnectString);
        /// <summary>
        /// Command used by GetSuperBills; its finally block reaches the reader connection through
        /// this field.
        /// </summary>
        private System.Data.SqlClient.SqlCommand cmd;
        private System.Data.SqlClient.SqlCommand cmdInsertClaimBatchdetail;
        private System.Data.SqlClient.SqlCommand cmdSelectClaimBatchdetail;
        private System.Data.SqlClient.SqlCommand cmdReportRows;
        private System.Data.SqlClient.SqlDataReader SqlReader;
        Guid ClaimBatchSuperBills = System.Guid.Empty;
        /// <summary>
        /// Id of the ereportdetails row read back in transactionSet, passed to GetSuperBills so
        /// every error row points at that report detail.
        /// </summary>
        Guid ReportDetailUid = System.Guid.Empty;
                
        /// <summary>
        /// Only hands the logger to the base adapter; all state is set up by field initializers and
        /// later calls.
        /// </summary>
        public Availity_Creator(IXML837AdapterLogger myEventLog)
            : base(myEventLog)
        {
        }

        /// <summary>
        /// Opens the interchange control header and functional group and returns the group for
        /// transactionSet to write into. writeClaimFileFooter later closes the same objects through
        /// the inherited fields.
        /// </summary>
        public override FunctionalGroup writeClaimFileHeader(IWriter writer, XmlNode clearingHouseNode, string submitterID, string receiverID, Guid ClaimBatchGuid)
        {
            // A non-null field means an earlier header was not closed, and opening a second
            // interchange would orphan it.
            if (openInterchangeControlHeader != null || openFunctionalGroup != null || openTransactionSet != null)
            {
                throw new Exception("XML837Adapter, writeClaimFileHeader: Only 1 claim file is allowed to be open at any one time.");
            }
            // A missing SubmissionMode attribute falls back to "P".
            string submission_mode = clearingHouseNode.Attributes["SubmissionMode"] != null ? clearingHouseNode.Attributes["SubmissionMode"].Value : "P";
            // A missing TransactionID falls back to 1; a present but non-numeric value makes
            // Int32.Parse throw FormatException.
            int transaction_id = clearingHouseNode.Attributes["TransactionID"] != null ? Int32.Parse(clearingHouseNode.Attributes["TransactionID"].Value) : 1;
            logMessage("BillingID in File Header :" + submitterID);
            openInterchangeControlHeader = new InterchangeControl(writer, submitterID, receiverID, submission_mode, transaction_id, "01");
            // Progress step of five percent of Creator.fPercent; with fPercent 40 that is 40 * 5 /
            // 100 = 2 added to iPercent.
            Creator.iPercent += Convert.ToInt16(((Creator.fPercent * 5)) / 100);
            // Hard coded Submitter ID
            submitterID = "SUBMITTER_ID";
            // The interchange above was built with the caller's submitterID, while the functional
            // group gets the fixed value assigned just before, so the two headers carry different
            // sender IDs.
            openFunctionalGroup = openInterchangeControlHeader.openFunctionalGroup(submitterID, "004010X098A1", receiverID);
            Creator.iPercent += Convert.ToInt16(((Creator.fPercent * 5)) / 100);
            return (openFunctionalGroup);
        }

        /// <summary>
        /// Finishes writing the footer.
        /// </summary>
        public override void writeClaimFileFooter()
        {
            // Only the interchange and group are checked, because those are the two objects closed
            // below.
            if (openInterchangeControlHeader == null || openFunctionalGroup == null)
            {
                throw new Exception("XML837Adapter, writeClaimFileFooter: writeClaimFileHeader must be called before writeClaimFileFooter.");
            }
            
            // The group is closed before the interchange level so its trailer is written inside
            // the interchange envelope.
            openInterchangeControlHeader.closeFunctionalGroup(openFunctionalGroup);
            Creator.iPercent += Convert.ToInt16(((Creator.fPercent * 5)) / 100);
            openInterchangeControlHeader.closeLevel();
            Creator.iPercent += Convert.ToInt16(((Creator.fPercent * 5)) / 100);
            // Raises progress to at least the share due for the files finished so far; with
            // fileCount 3 and fPercent 20, iPercent becomes at least 60.
            if (Creator.iPercent < Creator.fileCount * Creator.fPercent)
                Creator.iPercent = Creator.fileCount * Creator.fPercent;
            
            logMessage("Percent Completed::" + Creator.iPercent.ToString());
        }


        /// <summary>
        /// Writes one transaction set for a claim batch node and returns claimCount minus the error
        /// tally ierr. The ref totals are reset to 0 and filled only when the set finishes without
        /// throwing.
        /// </summary>
        public override int transactionSet(FunctionalGroup openFG, XmlNode Node, XmlNode fcNode, XmlNode submitter, XmlNode receiver, string sBHTSegment, ref int loopTotalClaims, ref int loopTotalErrors)
        {
            int claimedCount = 0;
            int _transactionCnt = 0;
            int ierr = 0;
            loopTotalClaims = 0;
            loopTotalErrors = 0;
            TransactionSet tsHeader;

            try
            {
                openFG.beginTransaction();
                // Inherited per-batch counters are reset so the totals copied into the ref
                // parameters cover only this node.
                claimCount = 0;
                claimErrors = 0;

                // new Guid throws FormatException for text that is not a GUID; that is not an
                // ASCX12N837.Exception, so it passes straight out of this method.
                currentEClaimBatchGUID = new Guid(getNodeValue(Node, "eClaimBatchGUID"));
                logMessage("ClaimBatchGUID::" + currentEClaimBatchGUID.ToString());
                openFG.beginTransaction();
                tsHeader = openFG.openTransactionSet("SiteID", getNodeValue(Node, "PID"), "004010X098A1", sBHTSegment);
                // Paired with finishClaimBatch below; currentEClaimBatchGUID is cleared after that
                // call.
                EventLog.beginNewClaimBatch(currentEClaimBatchGUID, Node);
                
                logMessage("Source Xml Updated of the Node :"+Node.Name);
                
                loop1000A(tsHeader, submitter, fcNode);

                logMessage("Loop 1000A- in Availity module created successfully");
                Creator.iPercent += Convert.ToInt16(((Creator.fPercent * 5)) / 100);

                loop1000B(tsHeader, receiver);

                logMessage("Loop 1000B- in PI module created successfully");
                Creator.iPercent += Convert.ToInt16(((Creator.fPercent * 5)) / 100);

                logMessage("Node to Provider HL:"+Node.Name);
                // The provider hierarchy is written only when loops 1000A and 1000B queued no
                // exceptions on the group.
                if (openFG.Exceptions.Count == 0)
                {
                    _transactionCnt = providerHL(tsHeader, Node, fcNode);
                   
                    logMessage("child Loop Count: " + _transactionCnt); 
                    // A set is committed only if providerHL reported at least one child loop; a
                    // zero count rolls the set back and counts as one error.
                    if (_transactionCnt > 0)
                    {
                        openFG.closeTransactionSet(tsHeader);
                        openFG.commitTransaction();
                    }
                    else
                    {
                        ierr = ierr + 1;
                        openFG.rollbackTransaction();
                    }
                }
                
                // Reached only when nothing threw; after a throw the ref totals stay 0.
                loopTotalClaims = loopTotalClaims + claimCount ;
                loopTotalErrors = loopTotalErrors + claimErrors;
                logMessage("total Claim count :" + claimCount.ToString());
                EventLog.finishClaimBatch("SUCCESS", claimCount, claimErrors);
                currentEClaimBatchGUID = Guid.Empty;
                
            }
            catch (ASCX12N837.Exception ex)
            {
                ierr = ierr + 1;
                 if (ex.hierarchicalLevel == null)
                 {
                     ex.hierarchicalLevel = "Transaction Set";
                 }

                 openFG.Exceptions.Enqueue(ex, openFG);
            }

             // Any queued exception discards the whole set. ierr rises again here, so a thrown
             // exception adds 2 to it in total.
             if (openFG.Exceptions.Count > 0)
             {
                 openFG.rollbackTransaction();
                 ierr = ierr + 1;

                 cmdInsertClaimBatchdetail = new System.Data.SqlClient.SqlCommand();

                 scon.Open();

                 // Positional insert of a new report detail row with reportnumber 'Scrub:Ansi';
                 // its key comes from newid() on the server, so it has to be read back to be
                 // known.
                 cmdInsertClaimBatchdetail.CommandText = "INSERT INTO ereportdetails values" +
                     "(newid(),getdate(), getdate(), null, 'Scrub:Ansi',null, " +
                     "null, null, null, null, null,null, getdate())";
                 cmdInsertClaimBatchdetail.CommandType = System.Data.CommandType.Text;
                 cmdInsertClaimBatchdetail.Connection = scon;

                  cmdInsertClaimBatchdetail.ExecuteNonQuery();
                 cmdInsertClaimBatchdetail.Dispose();

                 cmdSelectClaimBatchdetail = new System.Data.SqlClient.SqlCommand();
                 // Reads back the newest 'Scrub:Ansi' row by LastModifiedDate to recover the id
                 // just generated.
                 cmdSelectClaimBatchdetail.CommandText = "select Top 1 * from ereportdetails WHERE reportnumber = 'Scrub:Ansi' order by LastModifiedDate desc";
                
                 cmdSelectClaimBatchdetail.CommandType = System.Data.CommandType.Text;                
                 cmdSelectClaimBatchdetail.Connection = scon;
                 SqlReader = cmdSelectClaimBatchdetail.ExecuteReader();
                              
        
                 // The result of Read is not checked; GetGuid(0) needs a row to exist and the id
                 // to be its first column.
                 SqlReader.Read();
                 cmdSelectClaimBatchdetail.Dispose();
                 ReportDetailUid = SqlReader.GetGuid(0);
                 SqlReader.Dispose();
                 // Closed here so the shared connection can be reopened by the next failing
                 // transaction set.
                 scon.Close();

                 // Drains the queue: each exception is logged with the current patient and payer
                 // context and then written as report rows.
                 while (openFG.Exceptions.Count > 0)
                 {
                     ASCX12N837.Exception ex = openFG.Exceptions.Dequeue();
                     EventLog.logUserLevelError("ERROR", ex.toErrorDescription(), "", currentProvider,
                                                currentSubscriberID, currentPatientID, currentSuperbillID, currentPayerID, currentelecPayerID);
                     // For example, dataElement "NM109", description "Identification Code" and
                     // segment "NM1" give "Missing: NM109 - Identification Code :NM1".
                     string ErrMessage = "Missing: " + ex.dataElement + " - " + ex.dataElementDescription + " :" + ex.dataSegment;

                     GetSuperBills(ErrMessage, ReportDetailUid);
                 }
             
             }
             // After a throw, loopTotalClaims is still 0, so claimCount becomes 0 and the result
             // is 0 minus ierr. With ierr 2 the method returns -2.
             claimCount = loopTotalClaims;
             logMessage("Total ClaimsCount = " + claimCount.ToString());
             logMessage("Errors :" + ierr.ToString());
             claimedCount = claimCount - ierr;

            return claimedCount;
        }

        /// <summary>
        /// Writes the claim-level loop: CLM first, then date, amount, reference, CRC and note
        /// segments that depend on the data present, and HI last. Any library exception is tagged
        /// with loop 2300 and rethrown.
        /// </summary>
        public override void loop2300(DataSegmentContainer segmentContainer, XmlNode Node)
        {
            logMessage("2300-Claims Info");
            XmlNode node = null;
            string sfreqCode = "";
            string[] sfreqArray;
            string resubCode = "";
            string OrigRefNo = "";

            // ResubmissionCode gives the claim frequency code and the original reference number.
            // "7;ABC123" gives "7" and "ABC123", keeping at most 29 characters of the reference.
            // "78" keeps "7" and takes the reference from ICN. "7" also uses ICN. A missing or
            // empty value gives "1" and no reference.
            if (getNodeValue(Node, "ResubmissionCode") != null)
            {
                sfreqCode = getNodeValue(Node, "ResubmissionCode").ToString();
            }
            if (sfreqCode != "")
            {
                if (sfreqCode.Length > 1)
                {
                    if (sfreqCode.Contains(";"))
                    {
                        sfreqArray = sfreqCode.Split(';');
                        resubCode = sfreqArray[0];
                        // 29 = Length of "original reference number";
                        if (sfreqArray[1].Length > 29)
                            OrigRefNo = sfreqArray[1].Substring(0, 29);
                        else
                            OrigRefNo = sfreqArray[1];
                    }
                    else
                    {
                        resubCode = sfreqCode.Remove(1);
                        OrigRefNo = getNodeValue(Node, "ICN") ?? "";
                    }
                }
                else
                {
                    resubCode = sfreqCode;
                    OrigRefNo = getNodeValue(Node, "ICN") ?? "";
                }
            }
            else
            {
                // With no resubmission code the frequency defaults to "1" and no F8 REF is
                // written.
                resubCode = "1";
                OrigRefNo = "";
            }

            try
            {
                XmlNode claim = Node;
                // Node is assigned directly to claim, so this check turns a null node into a CLM
                // required-value exception.
                if (claim == null)
                {
                    
                    throw new ASCX12N837.RequiredValueAbsentException("No Claim Information Found. (CLAIM Node Absent)",
                                                                      "CLM", "Superbill");

                }
                // The frequency code parsed above goes into the CLM segment.
                CLM(segmentContainer, claim, resubCode);

                // Each date gets a DTP segment only when its node value is neither null nor empty,
                // and is paired with its own qualifier and format D8.
                if (getNodeValue(claim, "DateLastSeenBySupervising") != "" && getNodeValue(claim, "DateLastSeenBySupervising") != null)
                {
                    DTP(segmentContainer, claim, "304", "D8", "DateLastSeenBySupervising");
                    logMessage("Loop 2300- DTP DateLastSeenBySupervising");
                }




                if (getNodeValue(claim, "onsetCurrentDate") != "" && getNodeValue(claim, "onsetCurrentDate") != null)
                {
                    logMessage("Loop 2300- DTP onsetCurrentDate");
                    DTP(segmentContainer, claim, "431", "D8", "onsetCurrentDate");
                }

                if (getNodeValue(claim, "onsetFirstDate") != "" && getNodeValue(claim, "onsetFirstDate") != null)
                {
                    logMessage("Loop 2300- DTP onsetFirstDate");
                    // Node and claim are the same object, so this reads the same element as the
                    // checks on claim.
                    DTP(segmentContainer, Node, "438", "D8", "onsetFirstDate");
                }
                if (getNodeValue(claim, "InitialTreatmentDate") != "" && getNodeValue(claim, "InitialTreatmentDate") != null)
                {
                    logMessage("Loop 2300- DTP InitialTreatmentDate");
                    DTP(segmentContainer, Node, "454", "D8", "InitialTreatmentDate");
                }

                // An accident DTP is written only for these five related-causes codes, and its
                // value is not checked first.
                string egtype = getNodeValue(claim, "relatedCausesCode");
                if (egtype == "AA" || egtype == "AB" || egtype == "AP" ||
                    egtype == "OA" || egtype == "EM")
                {
                    logMessage("Loop 2300- DTP accidentDate");
                    DTP(segmentContainer, claim, "439", "D8", "accidentDate");
                }
                if (getNodeValue(claim, "LMPDate") != "" && getNodeValue(claim, "LMPDate") != null)
                {
                    DTP(segmentContainer, claim, "484", "D8", "LMPDate");
                    logMessage("Loop 2300- DTP LMPDate");
                }
                if (getNodeValue(claim, "noWorkFromDate") != "" && getNodeValue(claim, "noWorkFromDate") != null)
                {
                    DTP(segmentContainer, claim, "297", "D8", "noWorkFromDate");
                }

                if (getNodeValue(claim, "noWorkToDate") != "" && getNodeValue(claim, "noWorkToDate") != null)
                {
                    DTP(segmentContainer, claim, "296", "D8", "noWorkToDate");
                }

                // Place of service 21 makes the admission date mandatory. The throw is caught
                // below and tagged with loop 2300.
                if( getNodeValue(claim, "siteType") == "21")
                {
                    if(getNodeValue(claim, "hospitalizationStartDate") == "" || getNodeValue(claim, "hospitalizationStartDate") == null)
                    {
                        throw new RequiredValueAbsentException("Place of Service 21, requires the hospital admission date");
                    }
                }

                if (getNodeValue(claim, "hospitalizationStartDate") != "" && getNodeValue(claim, "hospitalizationStartDate") != null)
                {
                    logMessage("Loop 2300- DTP hospitalizationStartDate");
                    DTP(segmentContainer, claim, "435", "D8", "hospitalizationStartDate");
                }

                // These three dates use a null default and are checked only for null, unlike the
                // dates above that also skip empty strings.
                if (getNodeValue(Node, "hospitalizationEndDate", null) != null)
                {
                    logMessage("Loop 2300- DTP hospitalizationEndDate");
                    DTP(segmentContainer, claim, "096", "D8", "hospitalizationEndDate");
                }

                if (getNodeValue(Node, "AssumedDate", null) != null)
                {
                    logMessage("Loop 2300- DTP AssumedDate");
                    DTP(segmentContainer, claim, "090", "D8", "AssumedDate");
                }

                if (getNodeValue(Node, "RelinquishedDate", null) != null)
                {
                    logMessage("Loop 2300- DTP RelinquishedDate");
                    DTP(segmentContainer, claim, "091", "D8", "RelinquishedDate");
                }

                // The amount is written only when it parses as a decimal under the current
                // culture; unparseable text writes nothing.
                string patientPaidAmt = getNodeValue(claim, "PatientPaidAmount");
                if (!string.IsNullOrEmpty(patientPaidAmt))
                {
                    logMessage("Loop 2300- AMT PatientAmountPaid");
                    decimal patientAmountPaid;
                    if (Decimal.TryParse(patientPaidAmt, out patientAmountPaid))
                    {
                        AMT(segmentContainer, claim, "F5", patientAmountPaid, "PatientAmountPaid", "Patient Amount Paid");
                    }
                }

                // The RENDERER child is kept in node and reused for the CLIA reference further
                // down.
                node = claim.SelectSingleNode("RENDERER");
                // A certification number is sent unless SendMamographyCertNo is "0"; a missing
                // flag defaults to "" and still sends.
                if (node != null
                    && (getNodeValue(node, "MamographyCertNo", "") != ""
                    && getNodeValue(node, "SendMamographyCertNo", "") != "0"))
                {
                    var ds = segmentContainer.openDataSegment("REF");

                    try
                    {
                        logMessage("Loop 2300- REF MamographyCertNo");
                        // REF01 allows 2 to 3 characters and REF02 allows 1 to 30; the element
                        // calls are expected to raise a library exception when a value breaks its
                        // bounds.
                        ds.addIDDataElement("*HARD CODED*", "EW", true, "REF01", "Reference Identification Qualifier", 2, 3);
                        ds.addANDataElement("MamographyCertNo", getNodeValue(node, "MamographyCertNo"),
                                            true, "REF02", "Rendering Provider Mammography Certification Number", 1, 30);
                    }
                    catch (ASCX12N837.Exception qEx)
                    {
                        // The segment is named before rethrowing, and the outer catch adds the
                        // loop, so the error description names both.
                        qEx.dataSegment = "REF";
                        qEx.dataSegmentDescription = "Rendering Provider Mammography Certification Number";
                        throw;
                    }
                    segmentContainer.closeDataSegment(ds);
                }
                //Facility ID Number

                string[] xpaths = new string[] { "//Control[Name=\"1J\"]" };
                // Results are indexed by the xpath string, and a non-empty value produces a REF
                // with qualifier 1J.
                var results = UserDefinedXMLValue(claim, xpaths);
                if (results != null && results.Count > 0)
                {
                    var result = results[xpaths[0]];

                    if (!string.IsNullOrEmpty(result))
                    {
                        REF(segmentContainer, true, "1J", "1J", result, result, "Facility ID Number");

                    }
                }


                if (getNodeValue(claim, "priorAuthorizationCode", "") != "")
                {
                    string sref;
                    // The REF qualifier comes from AuthReferralIndicator, so the same number can
                    // be sent as a prior authorization or a referral.
                    sref = getNodeValue(claim, "AuthReferralIndicator");
                    logMessage("Loop 2300- REF priorAuthorizationCode");
                    REF(segmentContainer, true, "priorAuthorizationCode", sref,
                        "priorAuthorizationCode", getNodeValue(claim, "priorAuthorizationCode"), "Prior Authorization OR Referal Number");
                }

                // OrigRefNo is set only by the resubmission parsing above, so this F8 REF appears
                // only for resubmitted claims with a reference.
                if (OrigRefNo != "")
                {
                    var ds = segmentContainer.openDataSegment("REF");
                    try
                    {
                        ds.addIDDataElement("*HARD CODED*", "F8", true, "REF01", "Reference Identification Qualifier", 2, 3);
                        ds.addANDataElement("OrigRefNumber", OrigRefNo, true,
                            "REF02", "Claim Original Reference Number (ICN/DCN)", 1, 30);
                    }
                    catch (ASCX12N837.Exception qEx)
                    {
                        qEx.dataSegment = "REF";
                        qEx.dataSegmentDescription = "ORIGINAL REFERENCE NUMBER (ICN/DCN)";
                        throw;
                    }
                    segmentContainer.closeDataSegment(ds);

                }
                // Follows the same rule as the mammography REF: it needs a CLIA value, and
                // SendCLIA "0" suppresses it.
                if (node != null
                && (getNodeValue(node, "CLIA", "") != ""
                && getNodeValue(node, "SendCLIA", "") != "0"))
                {
                    logMessage("Loop 2300- REF CLIA");
                    var ds = segmentContainer.openDataSegment("REF");
                    try
                    {
                        
                        ds.addIDDataElement("*HARD CODED*", "X4", true, "REF01", "Reference Identification Qualifier", 2, 3);
                        ds.addANDataElement( "CLIA", getNodeValue(node, "CLIA"),
                            true, "REF02", "Rendering Provider CLIA Number", 1, 30);

                    }
                    catch (ASCX12N837.Exception qEx)
                    {
                        qEx.dataSegment = "REF";
                        qEx.dataSegmentDescription = "Rendering Provider CLIA Number";
                        throw;
                    }
                    segmentContainer.closeDataSegment(ds);
                }

                if (getNodeValue(claim, "EPSDTReferralCondIndicator1") != null && 
                    getNodeValue(claim, "EPSDTReferralCondIndicator1") != "")
                {
                    logMessage("Loop 2300- CRC EPSDT REFERRAL");
                    CRC(segmentContainer, claim, "EPSDT REFERRAL");
                }


                // A note segment needs both a reference code and note text.
                if (getNodeValue(claim, "NoteReferenceCode") != "" && getNodeValue(claim, "NoteReferenceCode") != null
                     && getNodeValue(claim, "Note") != "" && getNodeValue(claim, "Note") != null)
                {
                    logMessage("Loop 2300- NTE ");
                    NTE(segmentContainer, claim);
                }

                logMessage("Loop 2300- HI ");
                
                // HI is always written, and written last, once every earlier segment has
                // succeeded.
                HI(segmentContainer, claim);

                logMessage("Loop 2300- in Availity module created successfully");
            }
            catch (ASCX12N837.Exception ex)
            {
                ex.loop = "2300";
                ex.loopDescription = "Claim/Diagnosis Information";
                throw;
            }
        }

       
        /// <summary>
        /// Writes one eReportRows error row per claimbatchdetail row of ClaimBatchSuperBills,
        /// taking the superbill id from column index 2. All rows get the same message and report
        /// detail id.
        /// </summary>
        private void GetSuperBills(string sErrorMessage, Guid ReportDetailUid )
        {

            string conString = XML837AdapterCommon.dbContext.ConnectString;

            try
            {
                System.Data.SqlClient.SqlDataReader SqlReader;
                System.Data.SqlClient.SqlConnection myConnection = new System.Data.SqlClient.SqlConnection(conString);
                // A second connection is needed because the reader keeps myConnection busy, and
                // without multiple active result sets an insert cannot run on it while the reader
                // is open.
                System.Data.SqlClient.SqlConnection conReportRow = new System.Data.SqlClient.SqlConnection(conString);
                cmd = new System.Data.SqlClient.SqlCommand();
                
                myConnection.Open();
                conReportRow.Open();
                cmd.CommandText = "select * from claimbatchdetail WHERE claimbatchuid=@ClaimBatchUid";
                cmd.Parameters.AddWithValue("@ClaimBatchUid", ClaimBatchSuperBills);
                cmd.CommandType = System.Data.CommandType.Text;
                cmd.Connection = myConnection;
                SqlReader = cmd.ExecuteReader();
                while (SqlReader.Read())
                {
                    Guid SuperBill = (Guid)SqlReader.GetGuid(2);
                    cmdReportRows = new System.Data.SqlClient.SqlCommand();
                    // Positional insert: only the new id, report detail, superbill, message, the
                    // 'E' flag and getdate() vary; every other column is null or constant.
                    cmdReportRows.CommandText = "INSERT INTO eReportRows values" +
                 "(newid(),@ReportDetailUid,'00000000-0000-0000-0000-000000000010',null,@SuperBill, " +
                 "null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null," +
                 "null,null,null,null,null,null,null,null,null,null,null,null,null, null,@ErrorMessage," +
                 "null ,null,null,null,null,null,null,null,null,null,null,null,null,'E',null,null,null,getdate(),null)";
                    cmdReportRows.Parameters.AddWithValue("@ReportDetailUid", ReportDetailUid);
                    cmdReportRows.Parameters.AddWithValue("@SuperBill", SuperBill);
                    // A null message is stored as an empty string.
                    cmdReportRows.Parameters.AddWithValue("@ErrorMessage", sErrorMessage ?? "");
                 
                    cmdReportRows.CommandType = System.Data.CommandType.Text;                
                    cmdReportRows.Connection = conReportRow;
                    cmdReportRows.ExecuteNonQuery();

                }

                cmd.Parameters.Clear();
                SqlReader.Dispose();
                cmd.Dispose();
                if (cmdReportRows != null)
                    cmdReportRows.Dispose();
                myConnection.Close();
                conReportRow.Close();

                return;
            }
            catch (ASCX12N837.Exception e)
            {
                logMessage(e.Message);
                return;

            }
            finally
            {
                // Closes the reader connection through cmd; calling Close on a connection that is
                // already closed has no effect.
                cmd.Connection.Close();
                cmd.Parameters.Clear();
            }
        }

        #region Privates
        /// <summary>
        /// If the logger is enabled will log the message provided
        /// </summary>
        private void logMessage(string Message)
        {
            // Messages are dropped unless the logger has debug output enabled, so none of this
            // method's calls change claim output.
            if (logger.IsDebugEnabled)
                logger.Debug(Message);
        }

        #endregion
    }
}
