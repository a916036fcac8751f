/*
 * Reads files received from a clearinghouse for claims and turns them into report entries.
 * ParseReportFile picks a handler from the upper-cased file name and the content, and passes each
 * handler a command on one SQL connection. Outbound 837 files and their XML responses, X12 997/999
 * acknowledgements, and line-based HDR/ACK/CST claim responses are handled. Each handler sets
 * shared report fields such as sReportDate, sReportNumber and sErrorFlag and then calls the
 * inherited insert methods, so those fields carry state from one call to the next. Acknowledgement
 * segments become readable text through the code tables filled by the constructors. Parse835 runs
 * on its own and hands unprocessed ERA transmissions to an ERA processor loaded by type name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using Neo.Core;
using cyviRix.Framework.InterfaceEngine;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using System.Linq;

namespace EDI837Xmitter
{
    /// <summary>
    /// Handlers pass results through instance fields rather than return values, so each parse
    /// overwrites what the previous one left.
    /// </summary>
    public class CorepointReportParser : ReportParserBase
    {
        #region private member variable.
        /// <summary>
        /// Holds the GS06 group control number of the last outbound 837 file; only Process837File
        /// sets it.
        /// </summary>
        private string sfileControlNo;
        /// <summary>
        /// Code tables are keyed by the element value as a string, such as "8" or "A", and a lookup
        /// gives null for a code that is not listed.
        /// </summary>
        private Hashtable AK304ErrorDefinitions;
        private Hashtable AK403ErrorDefinitions;
        private Hashtable AK501ErrorDefinitions;
        private Hashtable AK502ErrorDefinitions;
        private Hashtable AK901ErrorDefinitions;
        private Hashtable AK905ErrorDefinitions;
        /// <summary>
        /// Backing field for idbContext; neither constructor sets it.
        /// </summary>
        IDBContext _idbContext;
        #endregion
        public IDBContext idbContext
        {
            get { return _idbContext; }
            set { _idbContext = value; }
        }
        private string sReportText = "";
        private string sFileName = "";
        /// <summary>
        /// Does not assign the inherited connectionString, which ParseReportFile uses to open its
        /// connection.
        /// </summary>
        public CorepointReportParser()
        {
            FillDefinitions();
        }

        /// <summary>
        /// Copies only the connection string from dbCtx; the idbContext property is left unset.
        /// </summary>
        public CorepointReportParser(IDBContext dbCtx)
        {
            this.connectionString = dbCtx.ConnectString;
            FillDefinitions();
        }

        /// <summary>
        /// Maps X12 acknowledgement code values to text for each element. Lookups elsewhere call
        /// ToString on the result, so a code that is not listed here throws NullReferenceException,
        /// except for AK403, where an unlisted code is shown as is.
        /// </summary>
        private void FillDefinitions()
        {
            //Unrecognized segment ID
            AK304ErrorDefinitions = new Hashtable();
            AK304ErrorDefinitions.Add("1", "Unrecognized segment ID");
            AK304ErrorDefinitions.Add("2", "Unexpected segment");
            AK304ErrorDefinitions.Add("3", "Mandatory segment missing");
            AK304ErrorDefinitions.Add("4", "Loop Occurs Over Maximum Times");
            AK304ErrorDefinitions.Add("5", "Segment Exceeds Maximum Use");
            AK304ErrorDefinitions.Add("6", "Segment Not in Defined Transaction Set");
            AK304ErrorDefinitions.Add("7", "Segment Not in Proper Sequence");
            AK304ErrorDefinitions.Add("8", "Segment Has Data Element Errors");

            //Unrecognized Transaction Message
            AK403ErrorDefinitions = new Hashtable();
            AK403ErrorDefinitions.Add("1", "Mandatory data element missing");
            AK403ErrorDefinitions.Add("2", "Conditional required data element missing.");
            AK403ErrorDefinitions.Add("3", "Too many data elements.");
            AK403ErrorDefinitions.Add("4", "Data element too short.");
            AK403ErrorDefinitions.Add("5", "Data element too long.");
            AK403ErrorDefinitions.Add("6", "Invalid character in data element.");
            AK403ErrorDefinitions.Add("7", "Invalid code value.");
            AK403ErrorDefinitions.Add("8", "Invalid Date");
            AK403ErrorDefinitions.Add("9", "Invalid Time");
            AK403ErrorDefinitions.Add("10", "Exclusion Condition Violated");


            //Unrecognized Functional Group Message
            AK501ErrorDefinitions = new Hashtable();
            AK501ErrorDefinitions.Add("A", "Accepted");
            AK501ErrorDefinitions.Add("E", "Accepted But Errors Were Noted");
            AK501ErrorDefinitions.Add("M", "Rejected, Message Authentication Code (MAC)Failed");
            AK501ErrorDefinitions.Add("R", "Rejected");
            AK501ErrorDefinitions.Add("W", "Rejected, Assurance Failed Validity Tests");
            AK501ErrorDefinitions.Add("X", "Rejected, Content After Decryption Could Not Be");

            //Unrecognized Functional Group Message
            AK502ErrorDefinitions = new Hashtable();
            AK502ErrorDefinitions.Add("1", "Transaction Set Not Supported");
            AK502ErrorDefinitions.Add("2", "Transaction Set Trailer Missing");
            AK502ErrorDefinitions.Add("3", "Transaction Set Control Number in Header and Trailer Do Not Match");
            AK502ErrorDefinitions.Add("4", "Number of Included Segments Does Not Match Actual Count");
            AK502ErrorDefinitions.Add("5", "One or More Segments in Error");
            AK502ErrorDefinitions.Add("6", "Missing or Invalid Transaction Set Identifier");
            AK502ErrorDefinitions.Add("7", "Missing or Invalid Transaction Set Control Number");
            AK502ErrorDefinitions.Add("8", "Authentication Key Name Unknown");
            AK502ErrorDefinitions.Add("9", "Encryption Key Name Unknown");
            AK502ErrorDefinitions.Add("10", "Requested Service (Authentication or Encrypted)Not Available");
            AK502ErrorDefinitions.Add("11", "Unknown Security Recipient");
            AK502ErrorDefinitions.Add("12", "Incorrect Message Length (Encryption Only)");
            AK502ErrorDefinitions.Add("13", "Message Authentication Code Failed");
            AK502ErrorDefinitions.Add("15", "Unknown Security Originator");
            AK502ErrorDefinitions.Add("16", "Syntax Error in Decrypted Text");
            AK502ErrorDefinitions.Add("17", "Security Not Supported");
            AK502ErrorDefinitions.Add("23", "Transaction Set Control Number Not Unique within the Functional Group");
            AK502ErrorDefinitions.Add("24", "S3E Security End Segment Missing for S3S Security Start Segment");
            AK502ErrorDefinitions.Add("25", "S3S Security Start Segment Missing for S3E Security End Segment");
            AK502ErrorDefinitions.Add("26", "S4E Security End Segment Missing for S4S Security Start Segment");
            AK502ErrorDefinitions.Add("27", "S4S Security Start Segment Missing for S4E Security End Segment");

            //Functional Group Response Definitons
            AK901ErrorDefinitions = new Hashtable();
            AK901ErrorDefinitions.Add("A", "Accepted");
            AK901ErrorDefinitions.Add("E", "Accepted But Errors Were Noted");
            AK901ErrorDefinitions.Add("M", "Rejected, Message Authentication Code (MAC)Failed");
            AK901ErrorDefinitions.Add("R", "Rejected");
            AK901ErrorDefinitions.Add("W", "Rejected, Assurance Failed Validity Tests");
            AK901ErrorDefinitions.Add("X", "Rejected, Content After Decryption Could Not Be");
            AK901ErrorDefinitions.Add("P", "Partially Accepted, At Least One Transaction Set Was Rejected");

            //AK905": Functional Group-Level Syntax Error Codes
            AK905ErrorDefinitions = new Hashtable();
            AK905ErrorDefinitions.Add("1", "Functional Group Not Supported");
            AK905ErrorDefinitions.Add("2", "Functional Group Version Not Supported");
            AK905ErrorDefinitions.Add("3", "Functional Group Trailer Missing");
            AK905ErrorDefinitions.Add("4", "Group Control Number in the Functional Group Header and Trailer Do Not Agree");
            AK905ErrorDefinitions.Add("5", "Number of Included Transaction Sets Does Not Match Actual Count");
            AK905ErrorDefinitions.Add("6", "Group Control Number Violates Syntax");
            AK905ErrorDefinitions.Add("10", "Authentication Key Name Unknown");
            AK905ErrorDefinitions.Add("11", "Encryption Key Name Unknown");
            AK905ErrorDefinitions.Add("12", "Requested Service (Authentication or Encryption)");
            AK905ErrorDefinitions.Add("13", "Unknown Security Recipient");
            AK905ErrorDefinitions.Add("14", "Unknown Security Originator");
            AK905ErrorDefinitions.Add("15", "Syntax Error in Decrypted Text");
            AK905ErrorDefinitions.Add("16", "Security Not Supported");
            AK905ErrorDefinitions.Add("17", "Incorrect Message Length (Encryption Only)");
            AK905ErrorDefinitions.Add("18", "Message Authentication Code Failed");
            AK905ErrorDefinitions.Add("23", "S3E Security End Segment Missing for S3S Security Start Segment");
            AK905ErrorDefinitions.Add("24", "S3S Security Start Segment Missing for S3E End Segment");
            AK905ErrorDefinitions.Add("25", "S4E Security End Segment Missing for S4S Security Start Segment");
            AK905ErrorDefinitions.Add("26", "S4S Security Start Segment Missing for S4E Security End Segment");

        }

        //Validate the 837 file, add Tilda (Default) as the segment delimiter. It would be 105 in ISA segment in 837Claim File.
        //ISA Segment must be 106 & Last Char of ISA Segment should be segment delimiter

        private bool Init837ISASegment(string sContent, out char segmentDelimiter, out char dataElementDelimiter, out string interchangeDate, out string interchangeTime)
        {
            // The data element delimiter handed back is always '*'; only the ISA itself is split
            // on the separator found at index 3.
            dataElementDelimiter = '*';
            interchangeDate = "";
            interchangeTime = "";
            segmentDelimiter = '~';
            // When content does not start with ISA, the method returns false with the defaults
            // above, and every caller then stops without writing anything.
            if (!sContent.StartsWith("ISA")) return false;

            // Substring throws ArgumentOutOfRangeException for content shorter than 106
            // characters; callers let it reach the catch in ParseReportFile.
            string isaSegment = sContent.Substring(0, 106);
            // The character right after ISA is the element separator of the interchange, for
            // example '*' in ISA*00*...
            char compElementDelimiter = isaSegment.Substring(3, 1).ToCharArray()[0];

            string[] strTokens = isaSegment.Split(compElementDelimiter);
            // Token 9 is ISA09, the interchange date, and token 10 is ISA10, the time; callers
            // join them with a space into sReportDate.
            interchangeDate = strTokens[9];
            interchangeTime = strTokens[10];

            // Index 105 is the last character of the fixed-length ISA, which is the segment
            // terminator for the whole interchange.
            segmentDelimiter = sContent[105];
            return true;
        }

        /// <summary>
        /// Records an outbound 837 file: the GS group control number becomes the submission number,
        /// the file text is stored under it, and the inherited insert calls then run with flag I.
        /// </summary>
        private void Process837File(SqlCommand cmd, DateTime rptDate, string content, Guid insertedGuid, ObjectContext oc)
        {
            char dataElementDelimiter = '*';
            char segmentDelimiter = '~';
            string reportDate;
            string reportTime;
            // Returns without touching any report field when the content is not an ISA
            // interchange.
            if (!Init837ISASegment(content, out segmentDelimiter, out dataElementDelimiter, out reportDate, out reportTime)) return;
            string[] strTokens = content.Split(segmentDelimiter);
            sReportDate = reportDate + " " + reportTime;
            FormatDate();

            sReportNumber = "837Claim";
            // The totals are shared fields and are reset here, so values from an earlier parse are
            // not carried over.
            sTotalCharges = sTotalClaims = sRejectedCharges = sRejectedClaims = "0";
            foreach (string strToken in strTokens)
            {
                if (strToken.StartsWith("GS"))
                {
                    string[] subToken = strToken.Split('*');
                    // GS06 is the group control number, so GS*HC*S*R*D*T*1001*X gives 1001.
                    // Without a GS segment, sSubmissionNo keeps whatever the previous parse left.
                    sSubmissionNo = sfileControlNo = subToken[6];
                    break;
                }
            }
            // The file image is stored before the report entries are written, and all three calls
            // get the same submission number.
            UpdateClaimFileImage(cmd, sSubmissionNo, content);
            InsertReportDetails(oc, insertedGuid);

            sErrorFlag = "I";
            sErrorDesc = "OutBound 837 File";
            InsertReportRowsByClaim(sSubmissionNo, rptDate, sErrorFlag, sErrorDesc, oc);
        }

        /// <summary>
        /// Handles an XML response to an outbound 837. A missing RequestID or DateTime_Created node
        /// makes InnerText throw NullReferenceException, which is caught in ParseReportFile.
        /// </summary>
        private void Process837ResponseFile(SqlCommand cmd, DateTime rptDate, string content, Guid insertedGuid, ObjectContext oc)
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.LoadXml(content);
            XmlNode reqId = xDoc.SelectSingleNode("Response/RequestID");
            // RequestID takes the role that the GS06 number has in Process837File and goes to the
            // same three calls.
            sSubmissionNo = reqId.InnerText;
            reqId = xDoc.SelectSingleNode("Response/DateTime_Created");
            sReportDate = reqId.InnerText;
            FormatDate();
            sReportNumber = "837Claim";
            sTotalCharges = sTotalClaims = sRejectedCharges = sRejectedClaims = "0";

            UpdateClaimFileImage(cmd, sSubmissionNo, content);
            InsertReportDetails(oc, insertedGuid);

            sErrorFlag = "I";
            sErrorDesc = "OutBound 837 File";
            InsertReportRowsByClaim(sSubmissionNo, rptDate, sErrorFlag, sErrorDesc, oc);
        }

        /// <summary>
        /// Returns AK102, the group control number being acknowledged, so "AK1*HC*1001" gives
        /// "1001"; a shorter segment gives "". The caller uses this value as the claim number for
        /// the report row.
        /// </summary>
        private string ProcessAK1(string sAK1, char delimiter)
        {
            string[] ak1List = sAK1.Split(delimiter);
            if (ak1List.Length >= 3)
            {
                return ak1List[2];
            }
            return "";
        }

        private string ProcessAK2(string sAK2, char delimiter)
        {
            return "";
        }

        private string ProcessAK3(string sAK3, char delimiter, int errCnt)
        {
            // Fields 1 and 2 are indexed unconditionally, so a segment with fewer than three
            // fields throws.
            string[] ak3List = sAK3.Split(delimiter);

            // Sets the shared status fields to REJECTED and E as a side effect, whatever the
            // segment says.
            sReportStatus = "REJECTED";
            sErrorFlag = "E";
            // For "AK3*CLM*22**8" with errCnt 0, the result is "0) SegmentID:CLM
            // Position:22LOOP:Error:Segment Has Data Element Errors", because the parts are joined
            // without spaces.
            string returnString = errCnt.ToString() + ") SegmentID:" + ak3List[1] + " Position:" + ak3List[2];
            
            if (ak3List.Length > 3)
            {
                returnString = returnString + "LOOP:" + ak3List[3];
            }
            
            if (ak3List.Length > 4)
            {
                returnString = returnString + "Error:" + AK304ErrorDefinitions[ak3List[4]].ToString();
            }
            return returnString;
        }

        private string ProcessAK4(string sAK4, char delimiter, int errCnt)
        {
            string[] ak4List = sAK4.Split(delimiter);
            // For "AK4*2*782*1" with errCnt 1, the result is "1) Position In Segment:2Data Element
            // Reference Number782Syntax Error Code:Mandatory data element missing".
            string returnString = errCnt.ToString() + ") Position In Segment:" + ak4List[1] + "Data Element Reference Number" + ak4List[2];
            if (ak4List.Length > 3)
            {
                returnString = returnString + "Syntax Error Code:" + (AK403ErrorDefinitions[ak4List[3]] ?? ak4List[3]).ToString();
            }
            if (ak4List.Length > 4)
            {
                returnString = returnString + "Bad Data Element:" + ak4List[4];
            }
            return returnString;
        }

        /// <summary>
        /// Only AK501 code A fills the outputs, with ACCEPTED and I. Any other code leaves them
        /// empty and sets the shared sReportStatus and sErrorFlag instead. The result is always
        /// true.
        /// </summary>
        private bool ProcessAK5(string sAK5, char delimiter, out string status, out string flag)
        {
            status = "";
            flag = "";

            string[] ak5List = sAK5.Split(delimiter);

            if (ak5List[1] == "A")
            {
                status = "ACCEPTED";
                flag = "I";
            }
            else
            {
                sReportStatus = "REJECTED";
                sErrorFlag = "E";
            }

            return true;
        }

        private string ProcessAK9(string sAK9, char delimiter, int errCnt, out string status, out string flag)
        {
            string[] ak9List = sAK9.Split(delimiter);

            // Any code other than A, including E and P, gives REJECTED and E.
            if (ak9List[1] == "A")
            {
                status = "ACCEPTED";
                flag = "I";
            }
            else
            {
                status = "REJECTED";
                flag = "E";
            }

            // For "AK9*P*2*2*1" with errCnt 3, the result is "3) Functional Group Acknowledge
            // Code:Partially Accepted, At Least One Transaction Set Was Rejected Number of
            // Transaction Sets:2 Number of Received Transaction Sets:2 Number of Accepted
            // Transaction Sets:1".
            string returnString = errCnt.ToString() + ") Functional Group Acknowledge Code:" + AK901ErrorDefinitions[ak9List[1]].ToString();
            if (ak9List.Length > 2)
            {
                returnString = returnString + " Number of Transaction Sets:" + ak9List[2];
            }
            if (ak9List.Length > 3)
            {
                returnString = returnString + " Number of Received Transaction Sets:" + ak9List[3];
            }
            if (ak9List.Length > 4)
            {
                returnString = returnString + " Number of Accepted Transaction Sets:" + ak9List[4];
            }
            if (ak9List.Length > 5)
            {
                // Only AK905, the first error code, is shown; any codes after it are not read.
                returnString = returnString + " Error:" + AK905ErrorDefinitions[ak9List[5]].ToString();
            }
            return returnString;
        }

        private string ProcessIK3(string sIK3, char delimiter, int errCnt)
        {
            // Fields up to index 4 are read, so a segment with fewer than five fields throws. For
            // the sample below, the empty fields come out blank: Name(CLM) Position() Loop ID()
            // Error(8:2300).
            string[] ik3List = sIK3.Split(delimiter);

            //"IK3*CLM***8:2300"
            string returnString = $" {errCnt} : IK3 Data Segment Error - Name({ik3List[1]}) Position({ik3List[2]}) Loop ID({ik3List[3]}) Error({ik3List[4]})";
            return returnString;
        }

        private string ProcessIK4(string sIK4, char delimiter, int errCnt, out string status, out string flag)
        {
            string[] ik4List = sIK4.Split(delimiter);

            // Field 1 is compared with A. In the sample below it is "1", so the outputs become
            // REJECTED and E.
            if (ik4List[1] == "A")
            {
                status = "ACCEPTED";
                flag = "I";
            }
            else
            {
                status = "REJECTED";
                flag = "E";
            }

            //"IK4*1**7*CLAIM*DELETED CLM01. C-090620140249-01"
            string returnString = "";
            // A segment with fewer than five fields still sets the outputs but adds no text. With
            // errCnt 0 the sample gives " 0 : IK4 Data Element Error - Position(1) Reference
            // Number() Error Code(7) Data Element(CLAIM)".
            if (ik4List.Length >= 5)
            {
                returnString = $" {errCnt} : IK4 Data Element Error - Position({ik4List[1]}) Reference Number({ik4List[2]}) Error Code({ik4List[3]}) Data Element({ik4List[4]})";
            }
            return returnString;
        }

        private bool ProcessIK5(string sIK5, char delimiter, out string status, out string flag)
        {
            status = "";
            flag = "";

            string[] ik5List = sIK5.Split(delimiter);

            // R and E each map to their own status; A and any unknown code count as ACCEPTED.
            switch (ik5List[1])
            {
                case "R":
                    status = "REJECTED";
                    break;
                case "E":
                    status = "ACCEPTED WITH ERRORS";
                    break;
                case "A":
                default:
                    status = "ACCEPTED";
                    break;
            }

            // The flag is the raw IK501 code, not the I/E pair the other handlers set; the
            // caller's prefix test compares it with I.
            flag = ik5List[1];

            return true;
        }

        /// <summary>
        /// Turns one 997/999 acknowledgement into a single report row. Segments are read in order
        /// and their error text is accumulated. The status and flag left by the last segment that
        /// sets them decide the flag of the row.
        /// </summary>
        private void ParseAcknowledgementFile(SqlCommand cmd, string dataVal, Guid insertedGuid, ObjectContext oc)
        {
            string strRpt;
            // Raw X12 is used as it is. Otherwise the X12 is expected inside Response/Content of
            // an XML wrapper, and a missing node ends the parse with nothing written.
            if (dataVal.StartsWith("ISA"))
            {
                strRpt = dataVal;
            }
            else
            {
                XmlDocument xDoc = new XmlDocument();
                if (xDoc == null) return;

                xDoc.LoadXml(dataVal);
                XmlNode content = xDoc.SelectSingleNode("Response/Content");
                if (content == null) return;
                strRpt = content.InnerText;
            }

            char dataElementDelimiter = '*';
            char segmentDelimiter = '~';
            string strDate;
            string strTime;

            if (!Init837ISASegment(strRpt, out segmentDelimiter, out dataElementDelimiter, out strDate, out strTime))
            {
                return;
            }
            sReportDate = strDate + " " + strTime;
            FormatDate();
            // If the date in sReportDate after FormatDate does not parse, the current time is used
            // so the entries still get a date.
            if (!DateTime.TryParse(sReportDate, out DateTime dtDate))
                dtDate = DateTime.Now;
            sReportNumber = "ACK";
            // The header entry is written before any segment is read, so it exists even if a later
            // code lookup throws.
            InsertReportDetails(oc, insertedGuid, dtDate, sReportNumber, 0, 0, 0, 0);

            string[] strTokens = strRpt.Split(segmentDelimiter);

            string errorText = "";
            string claimNumber = "";
            string status = "";
            string flag = "";
            int errCnt = 0;
            // Stops one short of the last token, which is whatever follows the final segment
            // terminator, such as a trailing newline.
            for (int iCnt = 0; iCnt < strTokens.Length - 1; iCnt++)
            {
                if (strTokens[iCnt].StartsWith("AK1"))
                {
                    claimNumber = ProcessAK1(strTokens[iCnt], dataElementDelimiter);
                }
                else if (strTokens[iCnt].StartsWith("AK3"))
                {
                    // An AK3 is appended to the running text, so errors gathered before it are
                    // kept.
                    errorText = errorText + ProcessAK3(strTokens[iCnt], dataElementDelimiter, errCnt);
                    // errCnt numbers entries from 0 across AK3, AK4, AK9, IK3 and IK4 alike, so
                    // all of them share one sequence.
                    errCnt++;
                }
                else if (strTokens[iCnt].StartsWith("AK4"))
                {
                    errorText = errorText + ProcessAK4(strTokens[iCnt], dataElementDelimiter, errCnt);
                    // An AK4 sets REJECTED and E, but a later AK5, AK9, IK4 or IK5 overwrites
                    // them; only the last values reach the row.
                    status = "REJECTED";
                    flag = "E";
                    errCnt++;
                }
                else if (strTokens[iCnt].StartsWith("AK5"))
                {
                    // The return value is ignored; see ProcessAK5 for when the outputs stay empty.
                    ProcessAK5(strTokens[iCnt], dataElementDelimiter, out status, out flag);
                }
                else if (strTokens[iCnt].StartsWith("AK9"))
                {
                    errorText = errorText + ProcessAK9(strTokens[iCnt], dataElementDelimiter, errCnt, out status, out flag);
                    errCnt++;
                }
                else if (strTokens[iCnt].StartsWith("IK3"))
                {
                    errorText = errorText + ProcessIK3(strTokens[iCnt], dataElementDelimiter, errCnt);
                    errCnt++;
                }
                else if (strTokens[iCnt].StartsWith("IK4"))
                {
                    errorText = errorText + ProcessIK4(strTokens[iCnt], dataElementDelimiter, errCnt, out status, out flag);
                    errCnt++;
                }
                else if (strTokens[iCnt].StartsWith("IK5"))
                {
                    ProcessIK5(strTokens[iCnt], dataElementDelimiter, out status, out flag);
                }
            }

            if (flag == "I")
                errorText = "ACK REPORT: ClearingHouse Information:" + errorText;
            else
                errorText = "ACK REPORT: ClearingHouse Error:" + errorText;

            // claimNumber comes from the last AK1 seen and is "" when there is none.
            InsertReportRowsByClaim(claimNumber, dtDate, flag, errorText, oc);
        }

        private void ParseClaimResponseFile(SqlCommand cmd, Guid insertedGuid, string fileName, DateTime receivedDate, string content, ObjectContext oc)
        {
            // HDR text is parsed directly. A <Response> wrapper is unwrapped first. Any other
            // content is ignored without error.
            if (content.StartsWith("HDR"))
            {
                ParseHDRClaimResponseFile(cmd, insertedGuid, fileName, receivedDate, content, oc);
            }
            else if(content.StartsWith("<Response>"))
            {
                XmlDocument xDoc = new XmlDocument();
                if (xDoc == null) return;

                xDoc.LoadXml(content);
                XmlNode contentNode = xDoc.SelectSingleNode("Response/Content");
                if (contentNode == null) return;
                content = contentNode.InnerText;
                // The unwrapped text must itself hold HDR, ACK or CST lines for anything to be
                // written.
                ParseHDRClaimResponseFile(cmd, insertedGuid, fileName, receivedDate, content, oc);
            }
        }

        private void ParseHDRClaimResponseFile(SqlCommand cmd, Guid insertedGuid, string fileName, DateTime receivedDate, string content, ObjectContext oc)
        {
            // HDR lines open a report entry and give a fallback date; each ACK or CST line adds a
            // row keyed by its col[3].
            sReportNumber = "Response";
            DateTime? transDate = null;
            // CRLF is turned into LF so one split handles both line endings; empty lines are
            // dropped.
            content = content.Replace("\r\n", "\n");
            string[] strTokens = content.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Every non-empty line is read, including the final one.
            for (int iCnt = 0; iCnt < strTokens.Length; iCnt++)
            {
                if (strTokens[iCnt].StartsWith("HDR"))
                {
                    // Fields are split on '*', or on ';' when the line has no '*' at all.
                    string[] col = strTokens[iCnt].Split('*');
                    if (col.Length == 1)
                    {
                        col = strTokens[iCnt].Split(';');
                    }
                    // A short HDR line stops the whole parse, so the lines after it are not read.
                    if (col == null || col.Length < 4)
                    {
                        return;
                    }
                    // HDR field 3 is the transaction date; if it does not parse, the received date
                    // is used.
                    if (!DateTime.TryParse(col[3], out DateTime dt))
                    {
                        dt = receivedDate;
                    }
                    InsertReportDetails(oc, insertedGuid, dt, sReportNumber, 0, 0, 0, 0);
                    // Kept as the fallback date for the ACK and CST lines that follow this HDR.
                    transDate = dt;
                }
                else if(strTokens[iCnt].StartsWith("ACK") || strTokens[iCnt].StartsWith("CST"))
                {
                    string[] col = strTokens[iCnt].Split('*');
                    if (col.Length == 1)
                    {
                        col = strTokens[iCnt].Split(';');
                    }
                    // Lines with fewer than nine fields are skipped without notice.
                    if (col != null && col.Length >= 9)
                    {
                        string ackType = col[1];
                        string subType = col[2];
                        string info = col[3];
                        string default1 = col[4];
                        string transType = col[5];
                        // When col[6] is not a date, the date of the last HDR is used, or the
                        // received date if no HDR came first.
                        if (!DateTime.TryParse(col[6], out DateTime dt))
                        {
                            if (transDate.HasValue)
                            {
                                dt = transDate.GetValueOrDefault(receivedDate);
                            }
                            else
                            {
                                dt = receivedDate;
                            }
                        }
                        // ACK*1*2*SB1*0*REJ*x*7*Missing NPI gives the message "REJ: Missing NPI",
                        // flag E and key SB1, with a fallback date because x does not parse.
                        string errMsg = transType + ": " + col[8];
                        string flag = "";
                        // Only transType REJ is an error; every other value, including an empty
                        // one, is informational.
                        if (transType == "REJ")
                        {
                            flag = "E";
                        }
                        else
                        {
                            flag = "I";
                        }
                        InsertReportRowsBySuperbill(cmd, info, dt, flag, errMsg, oc);
                    }
                }
            }
        }

        /// <summary>
        /// Returns ERA_STARTED only when the clearinghouse of the transmission is found and its
        /// ERAStatus equals Enabled. An empty Guid or a missing record gives ERA_NOTSTARTED.
        /// </summary>
        private int getERAStartState(TransmissionData td)
        {
            ListClaimClearingHouseFactory clfact = new ListClaimClearingHouseFactory(td.Context);
            ListClaimClearingHouse clch = null;
            var guid = td.ClaimClearingHouseUid;
            if (guid != Guid.Empty)
            {
                clch = clfact.FindObject(guid);
                if (clch != null)
                {
                    if (clch.ERAStatus == (int)cyviRix.Prm.BusinessObject.ListClaimClearingHouse.eListClaimRESStatus.Enabled)
                    {
                        return (int)ERAStates.ERA_STARTED;
                    }
                    else {
                        return (int)ERAStates.ERA_NOTSTARTED;
                    }
                }
            }
            return (int)ERAStates.ERA_NOTSTARTED;
        }

        /// <summary>
        /// Returns false when the processor type cannot be created or no ERA partner message
        /// exists. It returns true otherwise, including when nothing is pending.
        /// </summary>
        public bool Parse835(IDBContext idbContext, Guid? clearinghouseUid)
        {
            //Parse 835 file
            string erarulesClass = "cyviRix.Framework.eRARules.Processor.ERADralanoVaultProcessor, eRARules";
            // The processor is resolved by type name at run time, so the cast gives null if the
            // type cannot be created as IERAInterfaceProessor.
            IERAInterfaceProessor iermp = Framework.Activation.TypeResolver.CreateInstance(erarulesClass) as IERAInterfaceProessor;
            if (iermp == null) return false;
            using (ObjectContext oc = idbContext.GetObjectContext(this.GetType().ToString() + " - CorepointReportParser.Parse835", true))
            {
                var transFileFact = new TransmissionDataFactory(oc);

                // Selects only rows not yet processed, so a file that fails the checks below keeps
                // that state and is picked again on the next call.
                var olist1 = transFileFact.Find("MessageProcessed = {0} AND ClaimClearingHouseUid = {1} AND TransmissionType = {2}", false, clearinghouseUid, "ERA");

                if (olist1 == null || olist1.Count == 0) return true;

                HL7PartnerMessageFactory fact = new HL7PartnerMessageFactory(oc);
                // The first partner message of type ERA supplies the field mapping XML that every
                // file in this run is consumed with.
                HL7PartnerMessage er = fact.FindFirst("MessageType = {0}", "ERA");
                if (er == null) return false;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(er.FieldMappingTable);
                if (doc == null) return false;

                foreach (var ERAFile in olist1)
                {
                    // The ISA is fixed at 106 characters, so shorter content cannot hold one and
                    // is skipped.
                    if (ERAFile.DataContent != null && ERAFile.DataContent.Length >= 106)
                    {
                        string isaSegment = ERAFile.DataContent.Substring(0, 106);
                        if (isaSegment.StartsWith("ISA"))
                        {
                            // Parse the ERA through the ERA rules processor.
                            char compElementDelimiter = isaSegment.Substring(3, 1).ToCharArray()[0];
                            string[] strTokens = isaSegment.Split(compElementDelimiter);
                            if (strTokens.Length >= 15)
                            {
                                // Token 12 is ISA12, the interchange version; only these two
                                // values are passed on.
                                if (strTokens[12] == "00401" || strTokens[12] == "00501")
                                {
                                    // Mark as Processed if it is a 835 file
                                    string t;
                                    // Builds ST*835* with the interchange's own separator, so it
                                    // becomes ST|835| when the separator is '|'.
                                    t = "ST" + compElementDelimiter.ToString() + "835" + compElementDelimiter.ToString();
                                    if (ERAFile.DataContent.Contains(t))
                                    {
                                        // The file is marked and saved before it is consumed, so a
                                        // file whose consumption throws stays marked and is not
                                        // picked again.
                                        ERAFile.MessageProcessed = true;
                                        oc.SaveChanges(true);
                                        int st = getERAStartState(ERAFile);
                                        // Pass the File XML(Dataset) to the ERA rules XML machinery
                                        using (var newContext = idbContext.GetObjectContext(this.GetType().ToString() + ERAFile.TransmissionDataUid.ToString(), true))
                                        {
                                            // The processor instance is reused for every file, so
                                            // FileName and FileID are set each time; consumption
                                            // runs in a context opened just for this file.
                                            iermp.FileName = ERAFile.Filename;
                                            iermp.FileID = null;
                                            iermp.ConsumeERATDMessage(newContext, ERAFile.DataContent, doc, st);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Tests run in order and the first match wins. For example, 999ACK.TXT goes to
        /// acknowledgement parsing even though it ends in .TXT, while a name ending in 835 that
        /// matches no earlier test gets no handler.
        /// </summary>
        public string ParseReportFile(string fileName, DateTime ReceivedDate, string sContent, Guid insertedGuid, ObjectContext oc)
        {
            sFileName = fileName;

            string fName = "";
            try
            {
                // One connection is opened for the whole parse, and its command is passed to
                // whichever handler runs.
                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        fName = Path.GetFileName(fileName);
                        fName = fName.ToUpper();

                        // The Length check needs at least three characters in the name.
                        if (fName.Length > 2 && (fName.StartsWith("997", StringComparison.CurrentCultureIgnoreCase) || fName.StartsWith("999", StringComparison.CurrentCultureIgnoreCase)))
                        {
                            if (sContent.StartsWith("ISA"))
                            {
                                ParseAcknowledgementFile(cmd, sContent, insertedGuid, oc);
                            }
                            else
                            {
                                // A 997/999 file that is not raw X12 goes to the claim response
                                // parser, which reads HDR text or a <Response> wrapper.
                                ParseClaimResponseFile(cmd, insertedGuid, fileName, ReceivedDate, sContent, oc);
                            }
                        }
                        else if (fName.EndsWith(".TXT") && sContent.StartsWith("<Response>"))
                        {
                            Process837ResponseFile(cmd, ReceivedDate, sContent, insertedGuid, oc);
                        }
                        else if (fName.EndsWith(".TXT") || sContent.Contains("ST*837*"))
                        {
                            Process837File(cmd, ReceivedDate, sContent, insertedGuid, oc);
                        }
                        else if (fName.StartsWith("RSP") || fName.EndsWith("RSP") || fName.StartsWith("INS"))
                        {
                            ParseClaimResponseFile(cmd, insertedGuid, fileName, ReceivedDate, sContent, oc);
                        }
                        else if (!fName.EndsWith("835"))
                        {
                            // Every remaining name that does not end in 835 is tried as a claim
                            // response.
                            ParseClaimResponseFile(cmd, insertedGuid, fileName, ReceivedDate, sContent, oc);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in a handler, such as a short ISA or a missing XML node, is logged
                // and swallowed, so the caller still gets a return value.
                logMessage("Report Parser Error: " + ex.Message);
            }
            if (string.IsNullOrEmpty(sReportText))
            {
                sReportText = "\"Practice Insight Report\" file is empty.";
            }

            return sReportText;
        }
    }


}
