/*
 * Reads a clearing-house response file from disk, decides from the characters at index 5 to 7 of
 * its name whether it is a 997 acknowledgement or a TA1 report, and turns its segments into
 * readable status text plus database rows. ParseReportFile is the entry point. For a 997 it loads
 * the whole file into sContent and takes the date and submission number from its first fields; the
 * AK3, AK4, AK5 and AK9 handlers then each regex-match their segment and append numbered text to
 * the shared sErrorDesc and sErrorMsg, with later handlers overwriting the flag and status set by
 * earlier ones. For a TA1 file it walks the lines and handles each line that starts with TA1 in
 * turn. The lookup tables from FillDefinitions must exist before any handler runs, and iErrorNo,
 * iRowCounter and CountAK5 carry numbering across calls on the same instance.
 */
using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Configuration;

using Neo.Core;
using cyviRix.Framework.NeoWrapper;

using System.Text.RegularExpressions;


namespace EDI837Xmitter
{
	/// <summary>
	/// Class to parse Health Send 997 ANSI XML Response file
	/// </summary>
	internal class AlaskaReportParser : ReportParserBase
	{
		/// <summary>
		/// Reader reused by GetSummary and ParseClaimResponseFile; each opens a new reader on the
		/// file and closes it after reading.
		/// </summary>
		private StreamReader ReportReader;
		/// <summary>
		/// Set by ParseReportFile before parsing; GetSummary reads it to choose between counting
		/// TA1 lines and reading the 997 header fields.
		/// </summary>
		private bool isAcknowledgementReport = false;
		/// <summary>
		/// Number of distinct AK5 segment texts seen; it is never reset, so a second file parsed by
		/// the same instance adds to the first file's count.
		/// </summary>
		private int CountAK5 = 0;
		/// <summary>
		/// Running item number printed as "n) " before each reported segment; it starts at 1 and is
		/// shared by all the Process methods.
		/// </summary>
		int iErrorNo = 1;
		/// <summary>
		/// Row index into the superbill query result used by InsertReportRowsAK5: the first AK5
		/// segment takes row 0, the second row 1, and so on.
		/// </summary>
		int iRowCounter = 0;

		/// <summary>
		/// One command shared by the query in InsertReportRowsAK5 and the base-class inserts it is
		/// handed to, so its parameters must be cleared between uses.
		/// </summary>
		SqlCommand cmd = new SqlCommand();
		/// <summary>
		/// Code-to-description lookups built by FillDefinitions and keyed by the code text exactly
		/// as it appears, so a key "1" does not match "01".
		/// </summary>
		Hashtable AK304ErrorDefinitions;
		Hashtable AK403ErrorDefinitions;
		Hashtable AK501ErrorDefinitions;
		Hashtable AK502ErrorDefinitions;
		Hashtable AK901ErrorDefinitions;
		Hashtable TA105ErrorDefinitions;

		/// <summary>
		/// Text returned after the status header: the built messages for a 997, or the raw file
		/// followed by the messages for a TA1 report.
		/// </summary>
		string sReportText = "";

		/// <summary>
		/// Full path kept so GetSummary can reopen the file by itself.
		/// </summary>
		string sFileName = "";

		/// <summary>
		/// Opens the connection at once and binds the shared command to it; it stays open for the
		/// life of the instance.
		/// </summary>
		public AlaskaReportParser(string sConnectionString)
		{
			Connection = new SqlConnection(sConnectionString);
			Connection.Open();

			cmd.Connection = Connection;
		}
		/// <summary>
		/// Closes the connection when the instance is collected, if it is still open.
		/// </summary>
		~AlaskaReportParser()
		{
			if (Connection != null && Connection.State == System.Data.ConnectionState.Open)
			{
				Connection.Close();
			}
			Connection = null;

		}

		/// <summary>
		/// Entry point to parse HealthSend response file
		/// </summary>
		/// <param name="fileName"></param>
		public string ParseReportFile(string fileName, Guid insertedGuid, ObjectContext oc)
		{
			// Stored first because GetSummary reopens the file by this path on the TA1 branch.
			sFileName = fileName;
			try
			{
				string filename = Path.GetFileName(fileName);

				// The type is taken from the bare name: for ABCDE997X.txt, Substring(5, 3) gives
				// 997 and the file is parsed as an acknowledgement; anything else is treated as
				// TA1. A bare name shorter than eight characters throws here, and the catch below
				// logs it.
				if (fileName.Length > 2 && filename.Substring(5, 3) == "997")
				{
					sReportNumber = "997";
					isAcknowledgementReport = true;

					ReportReader = new StreamReader(fileName);
					// The 997 handlers match segments by regex over the whole text, so the file is
					// read in one piece into sContent.
					sContent = ReportReader.ReadToEnd();
					ReportReader.Close();

					// Builds the lookup tables before any handler can index them.
					FillDefinitions();
					ParseAcknowledgementFile(cmd, insertedGuid, oc);
					// For a 997 only the built messages are returned, not the file text.
					sReportText = sErrorMsg;
				}
				else
				{
					sReportNumber = "TA1";
					isAcknowledgementReport = false;

					ReportReader = new StreamReader(fileName);
					// The raw text is kept for the result, while sContent is reused line by line
					// during parsing.
					sReportText = ReportReader.ReadToEnd();
					ReportReader.Close();
					ParseClaimResponseFile(cmd, insertedGuid, fileName, oc);
					sReportText = sReportText + "\n" + sErrorMsg;
				}

			}
			catch (System.Exception Ex)
			{
				// Any failure the handlers do not catch themselves is only logged; the method
				// still returns whatever text was built up to that point.
				logMessage("Report Parser Error: " + Ex.Message);
			}

			// By now sSuperbillNo holds the headings and per-superbill prefixes added by
			// ProcessAK5 or ParseClaimResponseFile.
			return sSuperbillNo + "\nStatus/Error Description:\n" + sReportText;
		}

		/// <summary>
		/// Parse 997 file to read response
		/// </summary>
		protected void ParseAcknowledgementFile(SqlCommand cmd, Guid insertedGuid, ObjectContext oc)
		{

 
			// GetSummary must run before InsertReportDetails and the handlers, since it sets
			// sReportDate and sSubmissionNo from the start of sContent, which the AK5 inserts use.
			GetSuperbillStatusUids();
			GetSummary();
			InsertReportDetails(oc, insertedGuid);

			// Handler order matters: each overwrites sErrorFlag and sReportStatus, so a matched
			// AK9 result is the one left for the prefix below, while AK5 has already written its
			// rows.
			FillDefinitions();
			ProcessAK3();
			ProcessAK4();
			ProcessAK5(oc);
			ProcessAK9();
			// Only an accepted result "I" counts as information; a partial "P" and a rejected "E"
			// both get the error prefix.
			if (sErrorFlag == "I")
			{
				sErrorDesc = "Clearing House Information: " + sErrorDesc;
				logMessage("Clearing House Information: " + sErrorDesc);
			}
			else
			{
				sErrorDesc = "Clearing House Error: " + sErrorDesc;
			}
		}

        /// TA1 Functional Acknowledgement
        /// Use this segment to report on the validity of the interchange control 
        /// >> information in the header and trailer of the transmission.
        private void ProcessTA1()
        {
            // Takes the first TA1 segment made only of letters, digits and asterisks up to a
            // tilde; a TA1 whose text before the tilde holds any other character, such as a space,
            // is not matched.
            Regex regEx = new Regex(@"(TA1[A-Za-z0-9*]*)~");

            try
            {

                if (regEx.IsMatch(sContent))
                {
                    int x;
                    // Only the first match is used; when called from ParseClaimResponseFile,
                    // sContent is the current line, so this covers that line's segment.
                    string s = regEx.Match(sContent).Groups[1].ToString();

                    string[] items = s.Split('*');

                    // A matched TA1 is reported as a rejection here; ParseClaimResponseFile sets
                    // the final flag from the acknowledgement code afterwards.
                    sErrorFlag = "E";
                    sReportStatus = "Rejected";

                    //SegmentID: TA1, Submission No, Report Date & Time, Error
                    sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") SegmentID: " +
                        items[0] + ", Submission No: " + items[1];
                    sErrorMsg = sErrorMsg + "SegmentID: " + items[0] + "\n";
                    sErrorMsg = sErrorMsg + "Submission No: " + items[1]  + "\n";

                    // The date shown comes from sReportDate, already set by the caller, not from
                    // the split items.
                    if (items.Length > 3)
                    {
                        sErrorDesc = sErrorDesc + ", Report Date & Time: " + sReportDate;
                        sErrorMsg = sErrorMsg + "Report Date & Time: " + sReportDate + "\n";

                    }
                    if (items.Length > 4)
                    {
                        // Converting to int and back normalises the code, so "022" becomes "22"
                        // and matches the table key; a non-numeric code or one missing from the
                        // table throws an exception this catch does not handle.
                        x = Convert.ToInt32(items[5]);
                        sErrorDesc = sErrorDesc + ", Error: " + TA105ErrorDefinitions[x.ToString()].ToString();
                        sErrorMsg = sErrorMsg + "Error: " + TA105ErrorDefinitions[x.ToString()].ToString();

                    }

                    // iErrorNo only advances when the segment was fully reported; an
                    // IndexOutOfRangeException from a short segment leaves any text already
                    // appended and skips the increment.
                    iErrorNo = iErrorNo + 1;
                }
				
			}
            catch (System.IndexOutOfRangeException)
			{
			}
        }

        ///Transaction Set Response Header
        /// Use this segment to start acknowledgment of a single transaction set. 
        /// >>	Return the transaction set header segment value from the functional group being acknowledged.
        private void ProcessAK3()
        {
            // Same matching rule as the TA1 handler, applied to the first AK3 segment in the whole
            // 997 text; later AK3 segments are not reported.
            Regex regEx = new Regex(@"(AK3[A-Za-z0-9*]*)~");

            try
            {
                if (regEx.IsMatch(sContent))
                {

                    string s = regEx.Match(sContent).Groups[1].ToString();

                    string[] items = s.Split('*');

                    // Any AK3 segment is itself treated as a rejection marker.
                    sErrorFlag = "E";
                    sReportStatus = "Rejected";

                    //SegmentID: AK3,SegmentPosition, LoopID, Error 

                    sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") SegmentID: " +
                        items[1] + ", SegmentPosition: " + items[2];

                    if (items.Length > 3)
                    {
                        sErrorDesc = sErrorDesc + ", LoopID: " + items[3];
                    }

                    if (items.Length > 4)
                    {
                        // The code is looked up as raw text; a code with no entry gives null, and
                        // ToString on it throws NullReferenceException, which passes this catch
                        // and reaches the one in ParseReportFile.
                        sErrorDesc = sErrorDesc + ", Error: " + AK304ErrorDefinitions[items[4]].ToString();

                    }
                    // Appends the whole running sErrorDesc, not only this segment's part.
                    sErrorMsg = sErrorMsg + sErrorDesc + "\n";
                    iErrorNo = iErrorNo + 1;
                }

			}
            catch (System.IndexOutOfRangeException)
            {
            }
        }

        ///Data Element Response
        /// Use this segment to begin acknowledgment of a single data element. 
        /// >> Return the data element acknowledged and any data element in error.
        private void ProcessAK4()
        {
            // Handles only the first AK4 segment in the 997 text.
            Regex regEx = new Regex(@"(AK4[A-Za-z0-9*]*)~");

            try
            {
                if (regEx.IsMatch(sContent))
                {

                    string s = regEx.Match(sContent).Groups[1].ToString();

                    string[] items = s.Split('*');

                    sErrorFlag = "E";
                    sReportStatus = "Rejected";

                    // With fewer than three items, items[2] throws before either string is
                    // assigned, so nothing is added for this segment.
                    sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") PositionInSegment: " +
                         items[1] + ", RefNo: " + items[2];

                    sErrorMsg = sErrorMsg + " " + iErrorNo.ToString() + ") PositionInSegment: " +
                         items[1] + ", RefNo: " + items[2];

                    if (items.Length > 3)
                    {
                        // An unknown code concatenates as empty text, because the null from the
                        // lookup is not dereferenced here.
                        sErrorDesc = sErrorDesc + ", Error: " + AK403ErrorDefinitions[items[3]];
                        sErrorMsg = sErrorMsg + ", Error: " + AK403ErrorDefinitions[items[3]];
                    }

                    if (items.Length > 4)
                    {
                        sErrorDesc = sErrorDesc + ", Baddata: " +
                            items[4];

                        // A newline ends the entry only when bad data is present; otherwise the
                        // next entry continues on the same line.
                        sErrorMsg = sErrorMsg + ", Baddata: " + items[4] + "\n";

                    }
                    iErrorNo = iErrorNo + 1;
                }
				
			}
            catch (System.IndexOutOfRangeException)
            {
            }
        }

        ///Transaction Set Response Trailer
        /// Use this segment to acknowledge acceptance or rejection and to report errors in a single transaction set
        private void ProcessAK5(ObjectContext oc)
        {
            Regex regEx = new Regex(@"(AK5[A-Za-z0-9*]*)~");
            // Two working copies: sContent1 is used up to count segments, sContent2 to walk them
            // in order.
            sContent1 = sContent;
            sContent2 = sContent;

            try
            {
                while (regEx.IsMatch(sContent1))
                {
                    string s = regEx.Match(sContent1).Groups[1].ToString();
                    string[] items = s.Split('*');
                    // Replace removes every occurrence of the matched text, so identical segments
                    // count once: two segments both reading AK5*A leave CountAK5 at 1, and the
                    // single-segment branch runs.
                    sContent1 = sContent1.Replace(s, "");
                    CountAK5 = CountAK5 + 1;

                }
                // Headings go into sSuperbillNo, which ParseReportFile returns ahead of the report
                // text.
                sSuperbillNo += "997 document Information:\n\n";
                sSuperbillNo += "For Superbill ID :\n";

                if (CountAK5 > 1)
                {
                    int iLineCount = 1;
                    while (regEx.IsMatch(sContent2))
                    {
                        string s = regEx.Match(sContent2).Groups[1].ToString();
                        // Cutting at the match and dropping the matched text moves past each
                        // segment in document order, so repeated identical segments are each
                        // visited here.
                        string fullstr = sContent2.Substring(sContent2.IndexOf(s));//Finds string from match onwards
                        sContent2 = fullstr.Substring(s.Length);
                        string[] items = s.Split('*');

                        // Only A counts as accepted; any other status code becomes a rejection.
                        if (items[1] == "A")
                        {
                            sErrorFlag = "I";
                            sReportStatus = "Accepted";
                        }
                        else
                        {
                            sErrorFlag = "E";
                            sReportStatus = "Rejected";
                        }

                        sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") Transaction Set Level Status:" +
                            AK501ErrorDefinitions[items[1]];

                        sErrorMsg = sErrorMsg + " " + iErrorNo.ToString() + ") Transaction Set Level Status:" +
                             AK501ErrorDefinitions[items[1]];

                        //If rejected then fill error codes
                        for (int i = 2; i < items.Length; i++)
                        {
                            // sErrorDesc is not cleared between segments, so each inserted row
                            // carries the text of all earlier AK5 segments as well.
                            sErrorDesc = sErrorDesc + ", Error: " + AK502ErrorDefinitions[items[i]];

                            sErrorMsg = sErrorMsg + ", Error: " + AK502ErrorDefinitions[items[i]] + "\n";
                        }


                        iErrorNo = iErrorNo + 1;
                        sErrorMsg = sErrorMsg + "\n";

                        sErrorID = "";
                        // The line number goes in first; InsertReportRowsAK5 then appends the
                        // matching superbill ID and a colon, giving text such as "1) 12345: ".
                        sSuperbillNo = sSuperbillNo + iLineCount.ToString() + ") ";
                        InsertReportRowsAK5(cmd, true, oc);
                        iLineCount = iLineCount + 1;

                    }
                }
                else
                {

                    // With zero or one distinct AK5 text, the first AK5 in the whole file is
                    // reported and one set of rows is written for the submission.
                    if (regEx.IsMatch(sContent))
                    {
                        string s = regEx.Match(sContent).Groups[1].ToString();

                        string[] items = s.Split('*');

                        if (items[1] == "A")
                        {
                            sErrorFlag = "I";
                            sReportStatus = "Accepted";
                        }
                        else
                        {
                            sErrorFlag = "E";
                            sReportStatus = "Rejected";
                        }

                        sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") Transaction Set Level Status:" +
                            AK501ErrorDefinitions[items[1]];
                        sErrorMsg = sErrorMsg + " " + iErrorNo.ToString() + ") Transaction Set Level Status:" +
                            AK501ErrorDefinitions[items[1]];

                        //If rejected then fill error codes
                        for (int i = 2; i < items.Length; i++)
                        {
                            sErrorDesc = sErrorDesc + ", Error: " + AK502ErrorDefinitions[items[i]];
                            sErrorMsg = sErrorMsg + ", Error: " + AK502ErrorDefinitions[items[i]] + "\n";
                        }


                        iErrorNo = iErrorNo + 1;
                    }

                    sErrorID = "";
                    DateTime RptDate;
                    // If the date set by GetSummary does not parse, the current time is stored
                    // instead.
                    if (DateTime.TryParse(sReportDate, out RptDate) == false)
                        RptDate = System.DateTime.Now;

                    // This runs even when no AK5 segment matched, writing rows by submission
                    // number with whatever flag and text exist so far.
                    InsertReportRowsByClaim(
                        sSubmissionNo,
                        RptDate,
                        sErrorFlag,
                        sErrorDesc, oc);
                }
				
			}
            catch (System.IndexOutOfRangeException)
            {
            }
        }

        ///Functional Group Response Trailer
        /// Use this segment to indicate the result of data syntax tests and to communicate explicit acknowledgement decisions. 
		/// Also indicate the number of transaction sets received and accepted. 
		/// This segment is the end of a functional group acknowledgement.
        private void ProcessAK9()
        {
            Regex regEx = new Regex(@"(AK9[A-Za-z0-9*]*)~");

            try
            {
                
                    // With no AK9 segment the group is empty, Split yields one empty item,
                    // items[1] throws, and the catch leaves the flag and status as the AK5 handler
                    // set them.
                    string s = regEx.Match(sContent).Groups[1].ToString();

                    string[] items = s.Split('*');


                    // A, P and any other code map to the flags I, P and E.
                    if (items[1] == "A")
                    {
                        sErrorFlag = "I";
                        sReportStatus = "Accepted";
                    }
                    else if (items[1] == "P")
                    {
                        sErrorFlag = "P";
                        sReportStatus = "Partially accepted";
                    }
                    else
                    {
                        sErrorFlag = "E";
                        sReportStatus = "Rejected";
                    }

                    sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") Functional Group Level Status:" +
                    AK901ErrorDefinitions[items[1]];
                    sErrorMsg = sErrorMsg + " " + iErrorNo.ToString() + ") Functional Group Level Status:" +
                      AK901ErrorDefinitions[items[1]];

                    // The counts are nested: each is shown only when all earlier ones exist, and
                    // the closing newline comes only with the accepted count.
                    if (items.Length > 2)
                    {
                        sErrorDesc = sErrorDesc + ", Total Transaction Sets: " + items[2];
                        sErrorMsg = sErrorMsg + ", Total Transaction Sets: " + items[2];


                        if (items.Length > 3)
                        {
                            sErrorDesc = sErrorDesc + ", Received Transaction Sets: " + items[3];
                            sErrorMsg = sErrorMsg + ", Received Transaction Sets: " + items[3];

                            if (items.Length > 4)
                            {
                                sErrorDesc = sErrorDesc + ", Accepted Transaction Sets: " + items[4];
                                sErrorMsg = sErrorMsg + ", Accepted Transaction Sets: " + items[4] + "\n";
                            }

                        }

                    }

				
			}
            catch (System.IndexOutOfRangeException)
			{
			}
        }
        /// <summary>
        /// Fill in the error definitions for TA105 - Request Acknowledgement
        /// Fill in the error definitions for AK304 - Data Element Syntax Errors
        /// Fill in the error definitions for AK403 - Data Element Syntax Errors
        /// Fill in the error definitions for AK501 - Transaction Set Acknowledgement Report
        /// Fill in the error definitions for AK502 - Transaction Set Syntax Errors
        /// Fill in the error definitions for AK901 - Functional Group Syntax Errors
        /// </summary>
        private void FillDefinitions()
        {
            // Each call replaces every table with a new one; Hashtable.Add throws on a repeated
            // key, so each code appears once per table, and the constructor number is only an
            // initial capacity.
            TA105ErrorDefinitions = new Hashtable(32);
            TA105ErrorDefinitions.Add("0", "No error");
            TA105ErrorDefinitions.Add("1", "The Interchange Control Number in the Header and Trailer DO Not Match");
            TA105ErrorDefinitions.Add("2", "This Standard as Noted in the Control Standards Identifier is Not Supported.");
            TA105ErrorDefinitions.Add("3", "This Version of the Controls is Not Supported");
            TA105ErrorDefinitions.Add("4", "The Segment Terminator is Invalid");
            TA105ErrorDefinitions.Add("5", "Invalid Interchange ID Qualifier for Sender");
            TA105ErrorDefinitions.Add("6", "Invalid Interchange Sender ID");
            TA105ErrorDefinitions.Add("7", "Invalid Interchange ID Qualifier for Receiver");
            TA105ErrorDefinitions.Add("8", "Invalid Interchange Receiver ID");
            TA105ErrorDefinitions.Add("9", "Unknown Interchange Receiver ID");
            TA105ErrorDefinitions.Add("10", "Invalid Authorization Information Qualifier Value");
            TA105ErrorDefinitions.Add("11", "Invalid Authorization Information Value");
            TA105ErrorDefinitions.Add("12", "Invalid Security Information Qualifier Value");
            TA105ErrorDefinitions.Add("13", "Invalid Security Information Value");
            TA105ErrorDefinitions.Add("14", "Invalid Interchange Date Value");
            TA105ErrorDefinitions.Add("15", "Invalid Interchange Time Value");
            TA105ErrorDefinitions.Add("16", "Invalid Interchange Standards Identifier Value");
            TA105ErrorDefinitions.Add("17", "Invalide Interchange Version ID Value");
            TA105ErrorDefinitions.Add("18", "Invalid Interchange Control Number Value");
            TA105ErrorDefinitions.Add("19", "Invalid Acknowledgment Requested Value");
            TA105ErrorDefinitions.Add("20", "Invalid Test indicator Value");
            TA105ErrorDefinitions.Add("21", "Invalid Number of Included Groups Value");
            TA105ErrorDefinitions.Add("22", "Invalid Control Structure");
            TA105ErrorDefinitions.Add("23", "Improper (Premature) End-of-File (Transmission)");
            TA105ErrorDefinitions.Add("24", "Invalid Interchange Content(e.g., Invalid GS Segment)");
            TA105ErrorDefinitions.Add("25", "Duplicate Interchange Control Number");
            TA105ErrorDefinitions.Add("26", "Invalid Data Element Separator");
            TA105ErrorDefinitions.Add("27", "Invalid Component Element Separator");
            TA105ErrorDefinitions.Add("28", "Invalid Delivery Date in Deferred Delivery Request");
            TA105ErrorDefinitions.Add("29", "Invalid Delivery Time Code in Deferred Delivery Request");
            TA105ErrorDefinitions.Add("30", "Invalid Delivery Time Code in Deferred Delivery Request");
            TA105ErrorDefinitions.Add("31", "Invalid Grad of Service code");


            AK304ErrorDefinitions = new Hashtable(8);
            AK304ErrorDefinitions.Add("1", "Unrecognized segment ID");
            AK304ErrorDefinitions.Add("2", "Unexpected segment");
            AK304ErrorDefinitions.Add("3", "Mandatory segment missing");
            AK304ErrorDefinitions.Add("4", "Loop Occurs Over Maximum Times");
            AK304ErrorDefinitions.Add("5", "Segment Exceeds Maximum Use");
            AK304ErrorDefinitions.Add("6", "Segment Not in Defined Transaction Set");
            AK304ErrorDefinitions.Add("7", "Segment Not in Proper Sequence");
            AK304ErrorDefinitions.Add("8", "Segment Has Data Element Errors");

            AK403ErrorDefinitions = new Hashtable(10);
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

            // Holds only A and R, so any other AK5 status prints with an empty description.
            AK501ErrorDefinitions = new Hashtable(2);
            AK501ErrorDefinitions.Add("A", "Accepted");
            AK501ErrorDefinitions.Add("R", "Rejected with explation");

            // Has no keys 14 or 18 to 22, so those codes show no description.
            AK502ErrorDefinitions = new Hashtable(21);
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

            AK901ErrorDefinitions = new Hashtable(3);
            AK901ErrorDefinitions.Add("A", "Accepted");
            AK901ErrorDefinitions.Add("R", "Rejected");
            AK901ErrorDefinitions.Add("P", "Partially Accepted, At Least One Transaction Set Was Rejected");
        }
		///If 997 has multiple AK5 segments then claimid is not present in 997 segments
		/// so I need to do the below weird thing of searching for related superbill
		/// which could have returned multiple records.
		/// Note, due to Health Send errors, a Superbill ID may have multiple related claims
		private void InsertReportRowsAK5(SqlCommand cmd, bool bPlaceHolder, ObjectContext oc)
		{
            try
            {
                // Lists the external IDs of the superbills in the batches with this submission
                // number for the clearing house named in the subquery; with no ORDER BY, which
                // superbill pairs with which AK5 segment follows the order the server returns rows
                // in.
                string strSelClaimId = @"SELECT ExternalID FROM Superbill sb
                                        INNER JOIN ClaimBatchDetail cbd ON sb.SuperbillUid=cbd.SuperbillUid
                                        INNER JOIN ClaimBatch cb ON cb.ClaimBatchUid=cbd.ClaimBatchUid and cb.ClaimClearingHouseUid in
                                        (select ClaimClearingHouseUid from ListClaimClearingHouse where Name='Alaska Medicaid')
                                         WHERE cb.SubmissionNumber=@SubmissionNumber";
                cmd.CommandText = strSelClaimId;

                cmd.Parameters.Add("@SubmissionNumber", SqlDbType.Int);
                // The submission number must be numeric after trimming; otherwise int.Parse
                // throws, the catch logs it, and the finally removes the parameter.
                cmd.Parameters["@SubmissionNumber"].Value = int.Parse(sSubmissionNo.Trim());

                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                using (PrmDataSet ds = new cyviRix.Framework.NeoWrapper.PrmDataSet())
                {
                    da.Fill(ds);
                    // Cleared right after the query because the same command is handed to
                    // InsertReportRowsBySuperbill next.
                    cmd.Parameters.Clear();
                    if (ds.Tables.Count > 0)
                    {
                        // If there are fewer rows than AK5 segments, the row indexer throws, the
                        // exception is logged, no row is written for this segment, and iRowCounter
                        // does not advance.
                        sSuperbillId = ds.Tables[0].Rows[iRowCounter][0].ToString();
                        sSuperbillNo = sSuperbillNo + sSuperbillId.ToString() + ": ";
                        DateTime RptDate;
                        if (DateTime.TryParse(sReportDate, out RptDate) == false)
                            RptDate = System.DateTime.Now;
                        InsertReportRowsBySuperbill(cmd, sSuperbillNo, RptDate,
                            sErrorFlag, sErrorDesc, oc);
                        iRowCounter = iRowCounter + 1;
                    }
                }
            }
            catch (System.Exception ex)
            {
                logMessage(ex.Message);
            }            
			finally
			{
				// Also covers the failure paths, so the next call can add the parameter again.
				cmd.Parameters.Clear();
			}
		}

		/// <summary>
		/// Read Health Send TA1 95V Data Format File
		/// </summary>
		/// <param name="fileName"></param>
		private void ParseClaimResponseFile(SqlCommand cmd, Guid insertedGuid, string fileName, ObjectContext oc)
		{
			// GetSummary reads the whole file on the shared reader to count TA1 lines before the
			// detail pass below.
			GetSuperbillStatusUids();
			GetSummary();

			// The reader is closed and reopened so the detail pass starts from the first line.
			if (ReportReader != null)
			{
				ReportReader.Close();
			}

			ReportReader = new StreamReader(fileName);
			// sContent holds one line at a time, which ProcessTA1 then matches against.
			while ((sContent = ReportReader.ReadLine()) != null)
			{
				string[] aData = sContent.Split(new char[] {'*'});
				// Only lines whose first '*'-separated field is TA1 are handled; other lines are
				// skipped.
				if (aData[0] == "TA1")
				{
					sSubmissionNo = aData[1].ToString();
					// Fields 2 and 3 are joined with a space into the date text that FormatDate
					// works on.
					sReportDate = aData[2].ToString() + " " + aData[3].ToString();
					FormatDate();
					// A TA1 line needs at least six fields; a shorter one throws out of this
					// method to the catch in ParseReportFile, ending the pass.
					string sFlag = aData[4].ToString();
					string sError = aData[5].ToString();
					// Drops the last character, so "022~" becomes "022".
					sError = sError.Substring(0, sError.Length - 1); // Remove new line characters
					FillDefinitions();
					ProcessTA1();

					if (sFlag == "R")
					{
						sErrorID = "";
						sErrorFlag = "E";
						sReportStatus = "REJECTED";
					}
					else
					{
						sErrorID = "";
						sErrorFlag = "I";
						sReportStatus = "ACCEPTED";
					}

					// Details and headings are written once per TA1 line, so a file with several
					// TA1 lines yields several sets of rows and repeated headings.
					InsertReportDetails(oc, insertedGuid);
					sSuperbillNo = sSuperbillNo + "TA1 Rejected Information:\n\n";
					sSuperbillNo = sSuperbillNo + "For Superbill ID:\n";
					DateTime RptDate;
					if (DateTime.TryParse(sReportDate, out RptDate) == false)
						RptDate = System.DateTime.Now;

					InsertReportRowsByClaim(
						sSubmissionNo,
						RptDate,
						sErrorFlag,
						sErrorDesc, oc);
				}
			}

			// After the loop sContent is null.
			ReportReader.Close();
		}
		#region "Summary"

		/// <summary>
		/// Calculates summary of total claims and rejected claims
		/// </summary>
		private void GetSummary()
		{
			BatchErrors = new string[10];

			int iTotalClaims = 0;
			int iRejClaims = 0;

			// The TA1 branch reads the file line by line; the 997 branch works on sContent, which
			// ParseReportFile has already filled.
			if (!isAcknowledgementReport)
			{
				sReportDate = "";
				sRejectedClaims = sTotalClaims = sRejectedCharges = sTotalCharges = "0";
				ReportReader = new StreamReader(sFileName);
				while ((sContent = ReportReader.ReadLine()) != null)
				{
					string[] aData = sContent.Split(new char[] { '*' });
					if (aData[0] == "TA1")
					{
						string State = aData[4].ToString();

						iTotalClaims = iTotalClaims + 1;

						// Counts every TA1 line and those whose fifth field is R; three TA1 lines
						// with one R give totals of 3 and 1, while both charge values stay "0".
						if (State == "R")
						{
							iRejClaims = iRejClaims + 1;
						}
					}
				}

				sRejectedClaims = iRejClaims.ToString();
				sTotalClaims = iTotalClaims.ToString();


				if (ReportReader != null)
				{
					ReportReader.Close();
				}
			}
			else // In case of 997 loading of partially correct or incorrect
			{
				Regex regEx = new Regex(@"(ISA.*)~");
				String sCount = regEx.Match(sContent).Groups[1].ToString();

				// The whole file is split on '*' with no regard for '~', so field indexes count
				// across segment boundaries.
				string[] aData = sContent.Split(new char[] { '*' });

				// Fields 9 and 10 from the start of the file give the date and time.
				sReportDate = aData[9].ToString() + " " + aData[10].ToString();
				FormatDate();

				sRejectedClaims = sTotalClaims = sRejectedCharges = sTotalCharges = "0";

				// Field 28 is cut at the first '~' to get the submission number, so a field
				// reading 1234~AK2 yields 1234.
				string[] aID = aData[28].Split(new char[] { '~' });
				sSubmissionNo = aID[0];
			}
		}

		#endregion // Summary
	}
}
