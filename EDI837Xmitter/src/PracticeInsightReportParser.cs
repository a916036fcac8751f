/*
 * Turns clearinghouse response files, stored as downloaded-file records, into one eReportDetails
 * record plus one eReportRows record per claim, and updates each matching superbill's status and
 * filed dates. ParseReportFile filters by file name, decodes the stored bytes as UTF-8 and sends
 * the text to an X12 997/999 acknowledgement parser, an external 835 importer, a 277 segment
 * parser, or a line-based ACK/CST response parser. The three parsers kept in this class create the
 * detail through InsertReportDetails, which stores its Uid in ReportDetailUid. Then, for each
 * claim, they set sSuperbillId, sReportStatus, sErrorFlag and sErrorDesc and call the per-row
 * InsertReportRows, which reads those fields back. Because this hand-off runs through instance
 * fields rather than arguments, the set-then-call order inside each parser matters. Row and detail
 * creation log failures at debug level and carry on, while ParseReportFile logs and rethrows
 * anything else that escapes a parser.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.IO;
using cyviRix.Framework.NeoWrapper;
using cyviRix.FrameworkBO.Services.Financials.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;

using System.Text.RegularExpressions;
using log4net;
using Neo.Core;
using cyviRix.Framework.Context;
using System.Linq;
using cyviRix.Framework.InterfaceEngine;
using cyviRix.Framework;

namespace EDI837Xmitter
{
	/// <summary>
	/// The public s-prefixed fields hold the state of the file being parsed; the parsers write them
	/// and InsertReportDetails and InsertReportRows read them, so their values at call time decide
	/// what gets stored.
	/// </summary>
	public class PracticeInsightReportParser : IPracticeInsightReportParser
	{
		/// <summary>
		/// Written to only through logMessage, which logs at debug level, so messages are lost when
		/// debug logging is off.
		/// </summary>
		private ILog logger = cyviRix.Framework.Util.Logging.MyLogger;
		/// <summary>
		/// Report-level values are kept as strings because they come from file text;
		/// InsertReportDetails converts the counts and charges back with int.Parse and
		/// decimal.Parse.
		/// </summary>
		public string sReportNumber;
		public string sReportDate;
		public string sTotalClaims;
		public string sRejectedClaims;
		public string sTotalCharges;
		public string sRejectedCharges;
		public string sReportStatus;
		/// <summary>
		/// ExternalID of the superbill that the next report row and status update are for; the
		/// parsers overwrite it before each InsertReportRows call.
		/// </summary>
		public string sSuperbillId;
		/// <summary>
		/// "I" marks an informational or accepted row and "E" an error; InsertReportRows uses "I"
		/// together with SetInformationToReviewed to pick the row's ClaimReportStatusUid.
		/// </summary>
		public string sErrorFlag;
		public string sErrorID;
		public string sErrorDesc;
		public string SuperbillStatus;
        public string sPayerName;
        
        /// <summary>
        /// Suffixes checked by IsRecognizedReportFile with a case-sensitive EndsWith, so a
        /// lower-case ".rsp" name is not recognized.
        /// </summary>
        public string[] validResponseExtensions = new string[] { "997", "999", "INS", "RSP" };
		public string[] downloadableResponsePatterns = new string[] { "997*.997", "999*.999", "*999*.INS", "RSP*.RSP", "*.RSP", "INS*.INS", "*.*" }; 

		/// <summary>
		/// Set from the AK2 segment's third field and later parsed as an int to find the claim
		/// batch whose superbills get acknowledgement rows.
		/// </summary>
		private string sSubmissionNo;
		/// <summary>
		/// Chooses which branch of GetSummery runs: the ISA header date for acknowledgements, or
		/// the HDR/ACK/CST line counts otherwise.
		/// </summary>
		private bool isAcknowledgementReport;
		private string[] BatchErrors;
		/// <summary>
		/// Succeeded, Rejected and Filed hold ListSuperbillStatus Guids as text, filled by
		/// GetSuperbillStatusUids; they stay empty until it runs or if the name is not in the
		/// table.
		/// </summary>
		private string Succeeded = "";
		private string Rejected = "";
		private string Filed = "";
		/// <summary>
		/// Set when AK5 reports "A"; while true, InsertReportRows skips superbill status changes,
		/// and the batch InsertReportRows clears it after writing the batch's rows.
		/// </summary>
		private bool b997Accepted;
		/// <summary>
		/// Running number put in front of each acknowledgement error appended to sErrorDesc; each
		/// matched AK3, AK4, AK5 or AK9 segment bumps it by one.
		/// </summary>
		private int iErrorNo = 1;
		/// <summary>
		/// Uid of the most recently created eReportDetails; every eReportRows created afterwards is
		/// linked to it.
		/// </summary>
		private Guid ReportDetailUid;
		/// <summary>
		/// Used for the raw ADO.NET queries; the parameterless constructor leaves it null.
		/// </summary>
		private string connectionString;
        private string sFileName = "";

        /// <summary>
        /// Code-to-text tables built by FillDefinitions. A Hashtable lookup of an unknown code
        /// yields null, which appends nothing when concatenated directly but throws
        /// NullReferenceException where ToString() is called on it.
        /// </summary>
        Hashtable AK304ErrorDefinitions, AK403ErrorDefinitions, AK501ErrorDefinitions, AK502ErrorDefinitions, AK901ErrorDefinitions, AK905ErrorDefinitions, RALMEFEN01ErrorDefinitions;
		DBContext _dbContext = null;


        /// <summary>
        /// Source of the ObjectContexts opened by process277Report, the superbill update helpers,
        /// GetPayerUid and GetInformationResponseSetting; only the three-argument constructor sets
        /// it.
        /// </summary>
        public DBContext dbContext
        {
            get
            {
                return _dbContext;
            }
            set
            {
                _dbContext = value;
            }
        }
        
        Guid _claimClearinghouseUid = Guid.Empty;
        /// <summary>
        /// Read by Is835File, by Parse835's caller and by InsertReportRows when it maps the report
        /// status to a superbill status, in place of the clearinghouse Guid passed to
        /// ParseReportFile.
        /// </summary>
        public Guid claimClearinghouseUid
        {
            get
            {
                return _claimClearinghouseUid;
            }
            set
            {
                _claimClearinghouseUid = value;
            }
        }
        /// <summary>
        /// Defaults to true; GetInformationResponseSetting replaces it with the stored product
        /// parameter, and it must run before parsing to affect the rows written.
        /// </summary>
        bool _setInformationToReviewed = true;
        public bool SetInformationToReviewed
        {
            get
            {
                return _setInformationToReviewed;
            }
            set
            {
                _setInformationToReviewed = value;
            }
        }

		public PracticeInsightReportParser()
		{
		}

		public PracticeInsightReportParser(string sConnectionString)
		{
			connectionString = sConnectionString;
		}
        /// <summary>
        /// The only constructor that sets dbContext and the clearinghouse, which the 277, 835 and
        /// superbill update paths need.
        /// </summary>
        public PracticeInsightReportParser(string sConnectionString, DBContext dbCtx, Guid clearingHouseUid)
        {
            connectionString = sConnectionString;
            dbContext = dbCtx;
            claimClearinghouseUid = clearingHouseUid;
        }
        /// <summary>
        /// Maps a report status string to the superbill status Guid to assign; Guid.Empty means
        /// leave the superbill unchanged, which InsertReportRows checks before updating.
        /// </summary>
        public Guid GetSuperbillStatusByReportStatus(Guid clearinghouseUid, string reportStatus)
        {
            // For IsEmedixClearingHouse clearinghouses only a rejection changes the superbill, so
            // "ACCEPTED" here returns Guid.Empty instead of Succeeded.
            if(EmedixXmitter.IsEmedixClearingHouse(clearinghouseUid))
            {
                string sReportStatus = reportStatus.ToUpper();
                if (sReportStatus == "REJECTED")
                {
                    return SystemGuid.ListSuperbillStatus_Rejected;
                }
                else
                {
                    // Do not change the superbill status to accepted after file uploaded.
                    return Guid.Empty;
                }
            }
            // Comparison is on the upper-cased text, so "Accepted" from AK9 and "ACCEPTED" from
            // the other parsers both give Succeeded, while any other value, such as "Response",
            // falls to Filed.
            switch (reportStatus.ToUpper())
            {
                case "REJECTED":
                    return SystemGuid.ListSuperbillStatus_Rejected;
                case "ACCEPTED":
                    return SystemGuid.ListSuperbillStatus_Succeeded;
                default:
                    return SystemGuid.ListSuperbillStatus_Filed;
            }
        }
        /// <summary>
        /// Loads the downloadedFiles record with the given Guid from rptOC and decodes its
        /// fileImage as UTF-8; a missing record or an empty image gives an empty string rather than
        /// null.
        /// </summary>
        public string GetFileData(Guid insertedGuid, ObjectContext rptOC)
        {
            downloadedFilesFactory fact = new downloadedFilesFactory(rptOC);

            downloadedFiles fileToUpdate = fact.FindObject(insertedGuid);

            if (fileToUpdate == null)
            {
                return String.Empty;
            }
            else
            {
                byte[] byteContents = fileToUpdate.fileImage;

                if (byteContents == null || byteContents.Length == 0)
                {
                    return String.Empty;
                }

                string sFileData = System.Text.Encoding.UTF8.GetString(byteContents, 0, byteContents.Length);

                return sFileData;
            }
        }
		/// <summary>
		/// Plain suffix test with no dot required, so "report.997" and "abc997" both pass and
		/// "report.txt" does not.
		/// </summary>
		public bool IsRecognizedReportFile(string fileName)
		{
            foreach (string c in validResponseExtensions)
            {
                if (fileName.EndsWith(c))
                    return true;
            }

            return false;
		}

        /// <summary>
        /// Decides whether the file is a 997/999 acknowledgement; unlike Is835File, this uses the
        /// clearinghouse Guid it is given.
        /// </summary>
        public bool IsACKFile(string fileName, Guid ClearingHouseUid, string fileData)
        {
            if(EmedixXmitter.IsEmedixClearingHouse(ClearingHouseUid))
            {
                //filename: 093315 06-27-2019 999 5103475 1.4.835
                string[] arrfileName = fileName.Split(' ');
                // Fewer than three space-separated tokens cannot hold the type token, so the file
                // is not an acknowledgement.
                if(arrfileName.Length < 3)
                {
                    return false;
                }
                if(arrfileName[2] == "999")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Only the name part is tested, so directories in fileName do not affect the prefix
            // check.
            string sFilename = Path.GetFileName(fileName);
            {
                if (fileName.Length > 2)
                {
                    // The name must start with 997 or 999, characters four to six must not be
                    // "TXT" in any case, and the content must start with "ISA"; "999_ABC.999"
                    // holding "ISA*..." passes, while "999.TXT" fails because its characters four
                    // to six are "TXT".
                    if (sFilename.Substring(0, 3) == "997" || sFilename.Substring(0, 3) == "999")
                    {
                        if (sFilename.Substring(4, 3).ToUpper() != "TXT" && fileData.StartsWith("ISA"))
                            return true;
                    }
                }
            }
            return false;
        }
        public bool Is835File(string fileName, Guid ClaimClearingHouseUid, string fileData)
        {
            // This checks the claimClearinghouseUid property, not the parameter, and the third
            // space-separated token must be "835".
            if (EmedixXmitter.IsEmedixClearingHouse(claimClearinghouseUid))
            {
                //filename: 093315 06-27-2019 999 5103475 1.4.835
                string[] arrfileName = fileName.Split(' ');
                if (arrfileName.Length < 3)
                {
                    return false;
                }
                if (arrfileName[2] == "835")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            // Outside that clearinghouse the test is only the trailing "835", so "remit.835"
            // qualifies whatever the content.
            if (fileName.Length > 2 && fileName.EndsWith("835"))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns "" for names IsRecognizedReportFile rejects, before any database work; otherwise
        /// returns the file text, or a fixed message when the stored file is empty.
        /// </summary>
        public string ParseReportFile(string fileName, Guid ClaimClearinghouseUid, Guid insertedGuid, ObjectContext rptOC)
        {
			if (!IsRecognizedReportFile(fileName))
			{
				return "";
			}

            sFileName = fileName;

            // The text is loaded before the connection opens, so the type checks below can look at
            // its content.
            string sFileData = GetFileData(insertedGuid, rptOC);

            try
            {
                // One open connection and one SqlCommand serve the whole parse; the helpers clear
                // its parameters after use so the next query starts with none.
                using (SqlConnection cnn = new SqlConnection(connectionString))
                {
                    cnn.Open();

                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cnn;

                        // Acknowledgement is tested first, then 835, then the 277 content check,
                        // so a file matching more than one test takes the first branch.
                        if (IsACKFile(fileName, ClaimClearinghouseUid, sFileData))
                        {
                            sReportNumber = "ACK";
                            isAcknowledgementReport = true;
                            FillDefinitions();
                            ParseAcknowledgementFile(cmd, insertedGuid, sFileData, rptOC);
                        }
                        else if(Is835File(fileName, ClaimClearinghouseUid, sFileData))
                        {
                            // Passes the claimClearinghouseUid property, not the
                            // ClaimClearinghouseUid argument, and this class writes no report
                            // detail or rows for 835 files.
                            Parse835(fileName, claimClearinghouseUid, insertedGuid);
                        }
                        else
                        {
                            sReportNumber = "Response";
                            isAcknowledgementReport = false;
                            // A 277 is recognized by content only: the text must start with "ISA"
                            // and contain "ST*277*"; anything else is treated as the line-based
                            // ACK/CST format.
                            if (sFileData.StartsWith("ISA") && sFileData.Contains("ST*277*"))
                            {
                                sReportNumber = "277 Report";
                                process277Report(cmd, insertedGuid, sFileData);
                            }
                            else
                            {
                                ParseClaimResponseFile(cmd, insertedGuid, fileName, sFileData, rptOC);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged at debug level and rethrown, so the caller still sees the failure.
                logMessage("Report Parser Error: " + ex.Message);
                throw;
            }

			// Only reached for recognized file names, since unrecognized ones already returned "".
			if (String.IsNullOrEmpty(sFileData))
			{
				sFileData = "\"Practice Insight Report\" file is empty.";
			}

			return sFileData;
        }
        /// <summary>
        /// Builds one detail for the acknowledgement and writes the same accumulated status and
        /// description onto a row for every superbill of the batch that AK2 names.
        /// </summary>
        private void ParseAcknowledgementFile(SqlCommand cmd, Guid insertedGuid, string sFileData, ObjectContext rptOC)
        {
            // GetSummery reads the ISA date here because ParseReportFile set
            // isAcknowledgementReport to true beforehand.
            GetSuperbillStatusUids();
            GetSummery(sFileData);
            // The detail is created before the AK segments are read, so its report number and date
            // come from the header, not from the acknowledgement result.
            InsertReportDetails(cmd, insertedGuid, rptOC);

            FillDefinitions();

            // AK2 runs first because it supplies sSubmissionNo, which the batch row insert needs
            // to find the superbills.
            ProcessAK2(sFileData);
            ProcessAK3(sFileData);
            ProcessAK4(sFileData);
            ProcessAK5(sFileData);
            // AK9 runs last, so its status and flag replace those set by AK5, while b997Accepted
            // keeps AK5's result; with AK5*A and AK9*R the rows say Rejected with flag "E" but
            // superbill statuses stay unchanged.
            ProcessAK9(sFileData);

            sErrorID = "";

            // The prefix goes on after all segments have appended, so it appears once at the front
            // of the combined text.
            if (sErrorFlag == "I")
                sErrorDesc = "Clearing House Information: " + sErrorDesc;
            else
                sErrorDesc = "Clearing House Error: " + sErrorDesc;

            // Writes a row for each superbill in the batch, all sharing the description and status
            // built above.
            InsertReportRows(cmd, true, rptOC);
        }

		/// <summary>
		/// Reads the first AK2 segment only; the pattern allows letters, digits and '*' up to '~',
		/// so a segment holding any other character, such as a space or '-', does not match and
		/// sSubmissionNo keeps its earlier value.
		/// </summary>
		public void ProcessAK2(string sFileData)
		{
			Regex re = new Regex("(AK2[A-Za-z0-9*]*)~");
			try
			{
				if (re.IsMatch(sFileData))
				{
					String s = re.Match(sFileData).Groups[1].ToString();

					// For "AK2*837*0001~" the fields are "AK2", "837", "0001", so sSubmissionNo
					// becomes "0001".
					String[] arrFields = s.Split('*');

                    if (arrFields.Length > 2)
                    {
                        sSubmissionNo = arrFields[2];
                    }
				}
			}
			catch (IndexOutOfRangeException)
			{

			}

		}
		/// <summary>
		/// Reads the first AK3 segment only and appends a numbered segment error; any AK3 at all
		/// marks the report rejected.
		/// </summary>
		private void ProcessAK3(string sFileData)
		{
			Regex re = new Regex("(AK3[A-Za-z0-9*]*)~");
			try
			{
				if (re.IsMatch(sFileData))
				{
					String s = re.Match(sFileData).Groups[1].ToString();

					String[] arrFields = s.Split('*');

					sErrorFlag = "E";
					sReportStatus = "Rejected";

					// For "AK3*NM1*12*2010*8~" this appends " 1) SegmentID: NM1, SegmentPosition:
					// 12, LoopID: 2010, Error: Segment Has Data Element Errors" when iErrorNo is
					// 1.
					sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") SegmentID: " + arrFields[1] +
								", SegmentPosition: " + arrFields[2];

					if (arrFields.Length > 3)
					{
						sErrorDesc = sErrorDesc + ", LoopID: " + arrFields[3];
					}

					if (arrFields.Length > 4)
					{
                        sErrorDesc = sErrorDesc + ", Error: " + AK304ErrorDefinitions[arrFields[4]].ToString();
					}

					iErrorNo++;
				}
			}
			catch (IndexOutOfRangeException)
			{

			}
		}
		/// <summary>
		/// Reads the first AK4 segment only and appends a numbered data-element error; like AK3,
		/// any match marks the report rejected.
		/// </summary>
		private void ProcessAK4(string sFileData)
		{
			Regex re = new Regex("(AK4[A-Za-z0-9*]*)~");
			try
			{
				if (re.IsMatch(sFileData))
				{
					String s = re.Match(sFileData).Groups[1].ToString();

					String[] arrFields = s.Split('*');

					sErrorFlag = "E";
					sReportStatus = "Rejected";

					sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") PositionInSegment: " + arrFields[1] +
							", RefNo: " + arrFields[2];

					if (arrFields.Length > 3)
					{
                        // No ToString() on this lookup, so an unknown code appends ", Error: "
                        // with no text instead of throwing.
                        sErrorDesc = sErrorDesc + ", Error: " + AK403ErrorDefinitions[arrFields[3]];
					}

					if (arrFields.Length > 4)
					{
						sErrorDesc = sErrorDesc + ", Baddata: " + arrFields[4];
					}

					iErrorNo++;
				}
			}
			catch (IndexOutOfRangeException)
			{

			}
		}
		/// <summary>
		/// Reads the first AK5 segment; only "A" counts as accepted, so "E" (accepted with errors)
		/// and every other code set flag "E" and status Rejected.
		/// </summary>
		public void ProcessAK5(string sFileData)
		{
			Regex re = new Regex("(AK5[A-Za-z0-9*]*)~");
			try
			{
				if (re.IsMatch(sFileData))
				{
					String s = re.Match(sFileData).Groups[1].ToString();
					String[] arrFields = s.Split('*');

					if (arrFields[1] == "A")
					{
						sErrorFlag = "I";
						sReportStatus = "ACCEPTED";
						b997Accepted = true;
					}
					else
					{
						sErrorFlag = "E";
						sReportStatus = "Rejected";
					}

					// For "AK5*R*5" with iErrorNo 2 this appends " 2) Transaction Set Level
					// Status:Rejected" and the loop below adds ", Error: One or More Segments in
					// Error".
					sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") Transaction Set Level Status:" + AK501ErrorDefinitions[arrFields[1]].ToString();

					// Every field from the third on is read as an error code.
					for (int index = 2; index < arrFields.Length; index++)
					{
						sErrorDesc = sErrorDesc + ", Error: " + AK502ErrorDefinitions[arrFields[index]];
					}

					iErrorNo++;
				}
			}
			catch (IndexOutOfRangeException)
			{

			}
		}
        
		/// <summary>
		/// Has no IsMatch guard: without an AK9 segment the empty group splits to one empty field,
		/// arrFields[1] throws IndexOutOfRangeException, the catch ignores it, and the status from
		/// earlier segments stands.
		/// </summary>
		public void ProcessAK9(string sFileData)
		{
			Regex re = new Regex("(AK9[A-Za-z0-9*]*)~");
			try
			{
				String s = re.Match(sFileData).Groups[1].ToString();

				String[] arrFields = s.Split('*');

				if (arrFields[1] == "A")
				{
					sErrorFlag = "I";
					sReportStatus = "Accepted";
				}
				else
				{
					sErrorFlag = "E";
					sReportStatus = "Rejected";
				}

                // For "AK9*A*1*1*1~" this appends "Functional Group Level Status:Accepted, Total
                // Transaction Sets: 1, Received Transaction Sets: 1, Accepted Transaction Sets: 1"
                // after the running number.
                sErrorDesc = sErrorDesc + " " + iErrorNo.ToString() + ") Functional Group Level Status:" + AK901ErrorDefinitions[arrFields[1]].ToString();

				if (arrFields.Length > 2)
				{
					sErrorDesc = sErrorDesc+ ", Total Transaction Sets: " + arrFields[2];

					if (arrFields.Length > 3)
					{
						sErrorDesc = sErrorDesc+ ", Received Transaction Sets: " + arrFields[3];

						if (arrFields.Length > 4)
						{
							sErrorDesc = sErrorDesc + ", Accepted Transaction Sets: " + arrFields[4];

							// Every field from the sixth on is read as an AK905 error code.
							for (int index = 5; index < arrFields.Length; index++)
							{
								sErrorDesc = sErrorDesc + ", Error: " + AK905ErrorDefinitions[arrFields[index]];
							}
						}
					}
				}
			}
			catch (IndexOutOfRangeException)
			{

			}
		}
		/// <summary>
		/// Builds new tables on every call, so calling it twice is harmless; the Hashtable
		/// capacities are only starting sizes, and Add throws on a duplicate key, so each code may
		/// appear once.
		/// </summary>
		public void FillDefinitions()
		{
			// Keys are exact strings, so a padded code such as "01" finds no entry.
			AK304ErrorDefinitions = new Hashtable(3);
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

			AK501ErrorDefinitions = new Hashtable(6);
			AK501ErrorDefinitions.Add("A", "Accepted");
			AK501ErrorDefinitions.Add("E", "Accepted But Errors Were Noted");
			AK501ErrorDefinitions.Add("M", "Rejected, Message Authentication Code (MAC)Failed");
			AK501ErrorDefinitions.Add("R", "Rejected");
			AK501ErrorDefinitions.Add("W", "Rejected, Assurance Failed Validity Tests");
			AK501ErrorDefinitions.Add("X", "Rejected, Content After Decryption Could Not Be");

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

			AK901ErrorDefinitions = new Hashtable(7);
			AK901ErrorDefinitions.Add("A", "Accepted");
			AK901ErrorDefinitions.Add("E", "Accepted But Errors Were Noted");
			AK901ErrorDefinitions.Add("M", "Rejected, Message Authentication Code (MAC)Failed");
			AK901ErrorDefinitions.Add("R", "Rejected");
			AK901ErrorDefinitions.Add("W", "Rejected, Assurance Failed Validity Tests");
			AK901ErrorDefinitions.Add("X", "Rejected, Content After Decryption Could Not Be");
			AK901ErrorDefinitions.Add("P", "Partially Accepted, At Least One Transaction Set Was Rejected");

			AK905ErrorDefinitions = new Hashtable(18);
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
			
			// Keyed by the full category code, while process277Report picks its branch with
			// StartsWith; a code like "F3F" picks the "F" branch and is looked up here by its full
			// text.
			RALMEFEN01ErrorDefinitions = new Hashtable(46);
            RALMEFEN01ErrorDefinitions.Add("A0", "Acknowledgement/Forwarded-The claim/encounter has been forwarded to another entity.");
			RALMEFEN01ErrorDefinitions.Add("A1", "Acknowledgement/Receipt-The claim/encounter has been received. This does not mean that the claim has been accepted for adjudication.");
			RALMEFEN01ErrorDefinitions.Add("A2", "Acknowledgement/Acceptance into adjudication system-The claim/encounter has been accepted into the adjudication system.");
			RALMEFEN01ErrorDefinitions.Add("A3", "Acknowledgement/Returned as unprocessable claim-The claim/encounter has been rejected and has not been entered into the adjudication system.");
			RALMEFEN01ErrorDefinitions.Add("A4", "Acknowledgement/Not Found-The claim/encounter can not be found in the adjudication system.");
			RALMEFEN01ErrorDefinitions.Add("A5", "Acknowledgement/Split Claim-The claim/encounter has been split upon acceptance into the adjudication system.");
			RALMEFEN01ErrorDefinitions.Add("A6", "Acknowledgement/Rejected for Missing Information - The claim/encounter is missing the information specified in the Status details and has been rejected.");
			RALMEFEN01ErrorDefinitions.Add("A7", "Acknowledgement/Rejected for Invalid Information - The claim/encounter has invalid information as specified in the Status details and has been rejected.");
			RALMEFEN01ErrorDefinitions.Add("A8", "Acknowledgement / Rejected for relational field in error.");
			RALMEFEN01ErrorDefinitions.Add("P0", "Pending: Adjudication/Details-This is a generic message about a pended claim. A pended claim is one for which no remittance advice has been issued, or only part of the claim has been paid.");
			RALMEFEN01ErrorDefinitions.Add("P1", "Pending/In Process-The claim or encounter is in the adjudication system.");
			RALMEFEN01ErrorDefinitions.Add("P2", "Pending/Payer Review-The claim/encounter is suspended and is pending review (e.g. medical review, repricing, Third Party Administrator processing).");
			RALMEFEN01ErrorDefinitions.Add("P3", "Pending/Provider Requested Information - The claim or encounter is waiting for information that has already been requested from the provider. (Note: A Claim Status Code identifying the type of information requested, must be reported)");
			RALMEFEN01ErrorDefinitions.Add("P4", "Pending/Patient Requested Information - The claim or encounter is waiting for information that has already been requested from the patient. (Note: A status code identifying the type of information requested must be sent)");
			RALMEFEN01ErrorDefinitions.Add("P5", "Pending/Payer Administrative/System hold");
			RALMEFEN01ErrorDefinitions.Add("F0", "Finalized-The claim/encounter has completed the adjudication cycle and no more action will be taken.");
			RALMEFEN01ErrorDefinitions.Add("F1", "Finalized/Payment-The claim/line has been paid.");
			RALMEFEN01ErrorDefinitions.Add("F2", "Finalized/Denial-The claim/line has been denied.");
			RALMEFEN01ErrorDefinitions.Add("F3", "Finalized/Revised - Adjudication information has been changed");
			RALMEFEN01ErrorDefinitions.Add("F3F", "Finalized/Forwarded-The claim/encounter processing has been completed. Any applicable payment has been made and the claim/encounter has been forwarded to a subsequent entity as identified on the original claim or in this payer's records.");
			RALMEFEN01ErrorDefinitions.Add("F3N", "Finalized/Not Forwarded-The claim/encounter processing has been completed. Any applicable payment has been made. The claim/encounter has NOT been forwarded to any subsequent entity identified on the original claim.");
			RALMEFEN01ErrorDefinitions.Add("F4", "Finalized/Adjudication Complete - No payment forthcoming-The claim/encounter has been adjudicated and no further payment is forthcoming.");
			RALMEFEN01ErrorDefinitions.Add("R0", "Requests for additional Information/General Requests-Requests that don't fall into other R-type categories.");
			RALMEFEN01ErrorDefinitions.Add("R1", "Requests for additional Information/Entity Requests-Requests for information about specific entities (subscribers, patients, various providers).");
			RALMEFEN01ErrorDefinitions.Add("R3", "Requests for additional Information/Claim/Line-Requests for information that could normally be submitted on a claim.");
			RALMEFEN01ErrorDefinitions.Add("R4", "Requests for additional Information/Documentation-Requests for additional supporting documentation. Examples: certification, x-ray, notes.");
			RALMEFEN01ErrorDefinitions.Add("R5", "Request for additional information/more specific detail-Additional information as a follow up to a previous request is needed. The original information was received but is inadequate. More specific/detailed information is requested.");
			RALMEFEN01ErrorDefinitions.Add("R6", "Requests for additional information - Regulatory requirements");
			RALMEFEN01ErrorDefinitions.Add("R7", "Requests for additional information - Confirm care is consistent with Health Plan policy coverage");
			RALMEFEN01ErrorDefinitions.Add("R8", "Requests for additional information - Confirm care is consistent with health plan coverage exceptions");
			RALMEFEN01ErrorDefinitions.Add("R9", "Requests for additional information - Determination of medical necessity");
			RALMEFEN01ErrorDefinitions.Add("R10", "Requests for additional information - Support a filed grievance or appeal");
			RALMEFEN01ErrorDefinitions.Add("R11", "Requests for additional information - Pre-payment review of claims");
			RALMEFEN01ErrorDefinitions.Add("R12", "Requests for additional information - Clarification or justification of use for specified procedure code");
			RALMEFEN01ErrorDefinitions.Add("R13", "Requests for additional information - Original documents submitted are not readable. Used only for subsequent request(s).");
			RALMEFEN01ErrorDefinitions.Add("R14", "Requests for additional information - Original documents received are not what was requested. Used only for subsequent request(s).");
			RALMEFEN01ErrorDefinitions.Add("R15", "Requests for additional information - Workers Compensation coverage determination.");
			RALMEFEN01ErrorDefinitions.Add("R16", "Requests for additional information - Eligibility determination.");
			RALMEFEN01ErrorDefinitions.Add("E0", "Response not possible - error on submitted request data");
			RALMEFEN01ErrorDefinitions.Add("E1", "Response not possible - System Status");
			RALMEFEN01ErrorDefinitions.Add("E2", "Information Holder is not responding; resubmit at a later time.");
			RALMEFEN01ErrorDefinitions.Add("E3", "Correction required - relational fields in error.");
			RALMEFEN01ErrorDefinitions.Add("E4", "Trading partner agreement specific requirement not met: Data correction required. (Note: A status code identifying the type of information requested must be sent)");
			RALMEFEN01ErrorDefinitions.Add("D0", "Data Search Unsuccessful - The payer is unable to return status on the requested claim(s) based on the submitted search criteria.");
		}

		/// <summary>
		/// Acknowledgement variant: finds every superbill of the claim batch with the AK2
		/// submission number whose status name starts with Succeeded, Filed, Rejected, Queued or
		/// Batched, and writes a row for each through the per-row overload.
		/// </summary>
		private void InsertReportRows(SqlCommand cmd, bool bPlaceHolder, ObjectContext rptOC)
		{
			try
			{
				cmd.CommandText = "SELECT SB.ExternalID FROM Superbill sb INNER JOIN ClaimBatchDetail cbd ON sb.SuperbillUid=cbd.SuperbillUid "
							+ " INNER JOIN ClaimBatch cb ON cb.ClaimBatchUid=cbd.ClaimBatchUid "
							+ " INNER JOIN listsuperbillstatus lss on lss.superbillstatusuid = sb.superbillstatusuid "
							+ " WHERE cb.SubmissionNumber=@SubmissionNumber "
							+ " and (lss.name like 'Succeeded%' or lss.name like 'Filed%' or lss.name "
							+ " like 'Rejected%' or lss.name like 'Queued%' or lss.name like 'Batched%')";

				cmd.Parameters.Add("@SubmissionNumber", System.Data.SqlDbType.Int);
				// "0001" becomes 1; a null or non-numeric submission number throws here, and the
				// catch below logs it so no rows are written.
				cmd.Parameters["@SubmissionNumber"].Value = int.Parse(this.sSubmissionNo.Trim());

				using (SqlDataAdapter objAdapter = new SqlDataAdapter(cmd))
				{
					using (DataSet dsSuperBills = new cyviRix.Framework.NeoWrapper.PrmDataSet())
					{
						objAdapter.Fill(dsSuperBills);

						// Cleared before the loop because the per-row overload also uses this
						// command.
						cmd.Parameters.Clear();

						if (dsSuperBills.Tables.Count > 0)
						{
							for (int index = 0; index < dsSuperBills.Tables[0].Rows.Count; index++)
							{
								// Each superbill gets the same status, flag and description; only
								// sSuperbillId changes between rows.
								sSuperbillId = dsSuperBills.Tables[0].Rows[index][0].ToString();

								InsertReportRows(cmd, rptOC);
							}

							// Cleared only after the whole batch, so every row in it skips the
							// status update when AK5 accepted.
							b997Accepted = false;
						}
					}
				}
            }
            catch (Exception ex)
            {
                logMessage(ex.Message);
                return;
            }
            finally
            {
                cmd.Parameters.Clear();
            }
		}

        /// <summary>
        /// Reads the text line by line; each HDR, ACK or CST line is a record whose fields are
        /// split on '*', or on ';' when the line holds no '*'.
        /// </summary>
        private void ParseClaimResponseFile(SqlCommand cmd, Guid insertedGuid, string fileName, string sFileData, ObjectContext rptOC)
        {
            GetSuperbillStatusUids();
            GetSummery(sFileData);
            // GetSummery runs over the same lines first, so the detail's claim counts match the
            // ACK and CST rows written below.
            InsertReportDetails(cmd, insertedGuid, rptOC);

            try
            {
                using (StringReader reader = new StringReader(sFileData))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] values = line.Split('*');

                        if (values.Length == 1)
                        {
                            values = line.Split(';');
                        }

                        // For "ACK*837*123*SB100*1*REJ*x*y*Missing NPI" the superbill is SB100,
                        // the result is REJ and the message is the ninth field; any result other
                        // than "REJ" counts as accepted.
                        if (values[0] == "ACK" || values[0] == "CST")
                        {
                            string txnType = values[1];
                            string submitterTxnNum = values[2];
                            string claimUid = values[3];
                            string sequenceNum = values[4];
                            string resultSummary = values[5];
                            // The message field is optional, but fields two to six are read by
                            // index, so a shorter ACK or CST line throws IndexOutOfRangeException.
                            string message = values.ElementAtOrDefault(8) ?? "";

                            sSuperbillId = claimUid;

                            if (resultSummary == "REJ")
                            {
                                sErrorID = "";
                                sErrorFlag = "E";
                                sErrorDesc = message;
                                sReportStatus = "REJECTED";
                            }
                            else // Accepted
                            {
                                sErrorID = "";
                                sErrorFlag = "I";
                                // Accepted rows keep the result code in front of the message, so
                                // "ACC" with "OK" gives "ACC: OK".
                                sErrorDesc = resultSummary + ": " + message;
                                sReportStatus = "ACCEPTED";
                            }

                            InsertReportRows(cmd, rptOC);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rows written before the failing line stay, and the exception is rethrown to
                // ParseReportFile.
                logMessage("Exception parsing Claim Response file: " + ex.Message);
                throw;
            }
        }

        /// <summary>
        /// Creates the 835 processor at run time from a type name; if the type cannot be made or
        /// does not implement IERAInterfaceProessor, the file is skipped without an error.
        /// </summary>
        private void Parse835(string fileName, Guid ClaimClearinghouseUid, Guid insertedGuid)
        {
            string AssemblyName = "cyviRix.Framework.eRARules.Processor.ERADralanoVaultProcessor, eRARules";
            IERAInterfaceProessor objERAProcessor = (Framework.Activation.TypeResolver.CreateInstance(AssemblyName) as IERAInterfaceProessor);
            if(objERAProcessor == null)
            {
                return;
            }
            // Passes the file name and dbContext rather than the text loaded by ParseReportFile.
            objERAProcessor.ImportERAFile(dbContext, fileName, ClaimClearinghouseUid, true);
        }

        /// <summary>
        /// Works in its own ObjectContext from dbContext, not the caller's rptOC, and saves it once
        /// at the end, so the details and rows built here are stored only if the whole loop
        /// finishes.
        /// </summary>
        private void process277Report(SqlCommand cmd, Guid insertedGuid, string sFileData)
        {
            using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                ListERACodeFactory fact = new ListERACodeFactory(oc);

                // The Status-type ERA codes are loaded once and used for every RALMEFEN in the file.
                IEntityObjectList<ListERACode> l = fact.Find("Type = {0}", new object[] { "Status" });
                // Status Guids and the RALMEFEN01 table must be ready before the first RALMEFEN
                // segment is read below.
                GetSuperbillStatusUids();
                FillDefinitions();
                // Segments are split on '~'. A segment is classified by whether it contains BHT,
                // TRN or RALMEFEN anywhere, checked in that order, not only at its start.
                string[] objLines = sFileData.Split(new char[] { '~' });
                int no_of_lines = objLines.GetLength(0);
                for (int i = 0; i < no_of_lines; i++)
                {
                    if (objLines[i].Contains("BHT"))
                    {
                        string[] BHT = objLines[i].Split('*');
                        this.sReportDate = BHT[4];
                        // The first eight characters of BHT04 become a dashed date with a trailing
                        // space, so CCYYMMDD gives "CCYY-MM-DD " and InsertReportDetails trims it
                        // before parsing; a BHT04 shorter than eight characters throws here.
                        this.sReportDate = this.sReportDate.Substring(0, 8).Insert(4, "-").Insert(7, "-").Insert(10, " ");
                        // The detail record is created when BHT is seen, so the RALMEFEN rows that
                        // follow are linked to it through ReportDetailUid. A file with several BHT
                        // segments creates several details.
                        InsertReportDetails(cmd, insertedGuid, oc);
                    }
                    else if (objLines[i].Contains("TRN"))
                    {
                        string[] TRN = objLines[i].Split('*');
                        // TRN02 is used as the superbill ExternalID for the RALMEFEN segments that
                        // follow, until the next TRN.
                        this.sSuperbillId = TRN[2];
                    }
                    else if (objLines[i].Contains("RALMEFEN"))
                    {
                        // Stays empty when the segment has no thirteenth field, which leaves a
                        // bare "-" at the end of the description.
                        string ServicesPeriod = "";

                        string[] arrFields = objLines[i].Split('*');
                        // RALMEFEN12 is added to the description only when present. Otherwise it ends
                        // with "-".
                        if (arrFields.Length > 12)
                        {
                            ServicesPeriod = arrFields[12];
                        }
                        string CodesAndCodes = arrFields[1];
                        char[] seperators = new char[2];
                        seperators[0] = ':';
                        seperators[1] = '+';
                        // RALMEFEN01 is a composite split on ':' and '+'. For example, "A1:20" gives
                        // category "A1" and status code "20". An RALMEFEN01 without a separator throws
                        // at splitCodes[1].
                        string[] splitCodes = CodesAndCodes.Split(seperators);
                        string StatusID = splitCodes[1];
                        // A0, A1, A2 and A5 count as accepted and A3 and A4 as rejected; for A1:20
                        // the text is "277 REPORT: CLAIM ACCEPTED-" plus the A1 text, ": ", the
                        // description of code 20 or "Unknown", "-" and the period.
                        if (splitCodes[0].StartsWith("A0"))
                        {
                            this.sReportStatus = "ACCEPTED";
                            this.sErrorFlag = "I";
                            this.sErrorDesc = "277 REPORT: CLAIM ACCEPTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("A1"))
                        {
                            this.sReportStatus = "ACCEPTED";
                            this.sErrorFlag = "I";
                            this.sErrorDesc = "277 REPORT: CLAIM ACCEPTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("A2"))
                        {
                            this.sReportStatus = "ACCEPTED";
                            this.sErrorFlag = "I";
                            this.sErrorDesc = "277 REPORT: CLAIM ACCEPTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("A5"))
                        {
                            this.sReportStatus = "ACCEPTED";
                            this.sErrorFlag = "I";
                            this.sErrorDesc = "277 REPORT: CLAIM ACCEPTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("A3"))
                        {
                            this.sReportStatus = "REJECTED";
                            this.sErrorFlag = "E";
                            this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("A4"))
                        {
                            this.sReportStatus = "REJECTED";
                            this.sErrorFlag = "E";
                            this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        // A category not matched by any branch keeps the status, flag and
                        // description of the previous RALMEFEN.
                        if (splitCodes[0].StartsWith("A6"))
                        {
                            this.sReportStatus = "REJECTED";
                            this.sErrorFlag = "E";
                            this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("A7"))
                        {
                            this.sReportStatus = "REJECTED";
                            this.sErrorFlag = "E";
                            this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("A8"))
                        {
                            this.sReportStatus = "REJECTED";
                            this.sErrorFlag = "E";
                            this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("P"))
                        {
                            this.sReportStatus = "ACCEPTED";
                            this.sErrorFlag = "I";
                            this.sErrorDesc = "277 REPORT: CLAIM PENDING-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("F"))
                        {
                            this.sReportStatus = "ACCEPTED";
                            this.sErrorFlag = "I";
                            this.sErrorDesc = "277 REPORT: CLAIM FINALIZED-" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }
                        else if (splitCodes[0].StartsWith("R"))
                        {
                            this.sReportStatus = "ACCEPTED";
                            this.sErrorFlag = "I";
                            this.sErrorDesc = "277 REPORT: CLAIM REQUESTS -" + this.RALMEFEN01ErrorDefinitions[splitCodes[0]] + ": " + GetCodeStatus(l, StatusID) + "-" + ServicesPeriod;
                        }

                        // One row per RALMEFEN segment, so a claim with several segments gets
                        // several rows and several status updates, with the last one deciding the
                        // superbill status.
                        this.sErrorID = "";
                        InsertReportRows(cmd, oc);
                    }
                }
                sFileData = sFileData + "\n";
                // Saves the details and rows that InsertReportDetails and InsertReportRows added
                // to this context.
                oc.SaveChanges();
            }
        }

        /// <summary>
        /// Writes only when debug logging is on; every error this class catches and swallows goes
        /// through here.
        /// </summary>
        private void logMessage(string Message)
		{
			if (logger.IsDebugEnabled)
			{
				logger.Debug(Message);
			}
		}
		/// <summary>
		/// Reads the Guids of the Rejected, Succeeded and Filed statuses into string fields,
		/// matching names exactly; a name missing from the table leaves its field at its earlier
		/// value.
		/// </summary>
		private void GetSuperbillStatusUids()
		{
			using (SqlConnection cnn = new SqlConnection(connectionString))
			{
				using (SqlDataAdapter objAdapter = new SqlDataAdapter("select SuperbillStatusUid, Name from ListSuperbillStatus "
					+ "where  Name in ('Rejected','Succeeded','Filed')", cnn))
				{
					using (DataSet ds = new cyviRix.Framework.NeoWrapper.PrmDataSet("SuperbillStatus"))
					{
						// SqlDataAdapter.Fill opens and closes the connection by itself, so no
						// explicit Open is needed.
						objAdapter.Fill(ds);

						if (ds.Tables.Count > 0)
						{
							if (ds.Tables[0].Rows.Count > 0)
							{
								for (int index = 0; index < ds.Tables[0].Rows.Count; index++)
								{
									if (ds.Tables[0].Rows[index][1].ToString() == "Succeeded")
									{
										Succeeded = ds.Tables[0].Rows[index][0].ToString();
									}
									else if (ds.Tables[0].Rows[index][1].ToString() == "Rejected")
									{
										Rejected = ds.Tables[0].Rows[index][0].ToString();

									}
									else if (ds.Tables[0].Rows[index][1].ToString() == "Filed")
									{
										Filed = ds.Tables[0].Rows[index][0].ToString();
									}


								}
							}
						}

						logMessage("Rejected :" + Rejected);
						logMessage("Succeeded :" + Succeeded);
						logMessage("Filed :" + Filed);
						return;
					}
				}
			}
		}
		/*
		 * This function parses the resultSummary of the Report file
		 * */
		private void GetSummery(string sFileData)
		{
			BatchErrors = new String[10];

			if (!isAcknowledgementReport)
			{
				sReportDate = "";
				// Charge totals stay "0" in this format; only claim counts are worked out from the
				// lines.
				sTotalCharges = sTotalClaims = sRejectedCharges = sRejectedClaims = "0";
                int totalClaims = 0, rejected = 0;
                using (StringReader reader = new StringReader(sFileData))
                {
                    string line = String.Empty;

                    while ((line = reader.ReadLine()) != null)
                    {

                        string[] values = line.Split('*');

                        if (values.Length == 1)
                        {
                            values = line.Split(';');
                        }

                        if (values[0] == "HDR")
                        {
							DateTime dateFormat;

							// HDR field four is tried as yyyyMMdd, then as MM/dd/yyyy, and the
							// current time is used when neither fits.
							if (!DateTime.TryParseExact(values[3], "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateFormat) && !DateTime.TryParseExact(values[3], "MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out dateFormat))
							{
								dateFormat = System.DateTime.Now;
							}

							// The current hour, minute and second are added on top, so a date-only
							// HDR value gets the time the file was parsed.
							dateFormat = dateFormat.AddHours(System.DateTime.Now.Hour);
							dateFormat = dateFormat.AddMinutes(System.DateTime.Now.Minute);
							dateFormat = dateFormat.AddSeconds(System.DateTime.Now.Second);

							this.sReportDate = dateFormat.ToString("yyyy-MM-dd hh:mm:ss");

						}
                        else if(values[0] == "ACK" || values[0] == "CST")
                        {
                            string resultSummary = values[5];
                            // Each ACK or CST line counts as one claim, and one whose sixth field
                            // is "REJ" also counts as rejected; InsertReportDetails then stores
                            // total minus rejected as accepted.
                            totalClaims++;
                            if (resultSummary == "REJ")
                            {
                                rejected++;
                            }

                        }
                    }
                    sRejectedClaims = rejected.ToString();
                    sTotalClaims = totalClaims.ToString();

                    return;
                }

            }

			Regex re = new Regex("(ISA.*)~");
            {
				String s = re.Match(sFileData).Groups[1].ToString();

				// Splits the whole file on '*', so fields ten and eleven are ISA09 and ISA10, the
				// interchange date and time, provided the ISA segment comes first.
				String[] arrFields1 = sFileData.Split('*');

				sReportDate = arrFields1[9] + " " + arrFields1[10];

				FormatDate(); // format: 'mmddyy hhmm' to 'yyyy-MM-dd hh:mm:ss' for DB storage

				// Acknowledgements carry no claim or charge totals here, so the detail stores
				// zeros.
				sTotalCharges = sTotalClaims = sRejectedCharges = sRejectedClaims = "0";
			}
		}
		/// <summary>
		/// Rewrites "YYMMDD HHMM" as "20YY-MM-DD HH:MM:00"; a value that does not fit the pattern
		/// is left unchanged.
		/// </summary>
		public void FormatDate()
		{
			Regex re = new Regex(@"(\d{2})(\d{2})(\d{2})\s(\d{2})(\d{2})");
			String s = sReportDate;

			if (re.IsMatch(s))
			{
				this.sReportDate = "20" + re.Match(s).Groups[1].ToString() + "-";
				this.sReportDate = this.sReportDate + re.Match(s).Groups[2].ToString() + "-";

				this.sReportDate = this.sReportDate + re.Match(s).Groups[3].ToString() + " ";
				this.sReportDate = this.sReportDate + re.Match(s).Groups[4].ToString() + ":";
				this.sReportDate = this.sReportDate + re.Match(s).Groups[5].ToString() + ":00";
			}
		}
		/// <summary>
		/// Adds a new eReportDetails to rptOC and records its Uid for the rows that follow; saving
		/// it is left to whoever owns rptOC.
		/// </summary>
		private void InsertReportDetails(SqlCommand cmd, Guid erptfileUid, ObjectContext rptOC)
		{
			try
			{
                eReportDetailsFactory fact = new eReportDetailsFactory(rptOC);
                eReportDetails report = (eReportDetails)fact.CreateObject();

                // Taken right after creation, so the rows still link to this detail even if a
                // later field assignment throws.
                ReportDetailUid = report.eReportDetailUid;

				DateTime datTemp;
                // If the date does not parse, importDate is left unset and messageProcessDate gets
                // DateTime.MinValue, which TryParse writes on failure.
                if (DateTime.TryParse(this.sReportDate.Trim(), out datTemp))
				{
					report.importDate = datTemp;
				}	
                report.messageProcessDate = datTemp;

                report.reportNumber = this.sReportNumber;

				if (erptfileUid != Guid.Empty)
				{
                    report.eReportFileUid = erptfileUid;
				}

                // Empty strings count as zero; with sTotalClaims "5" and sRejectedClaims "2",
                // acceptedClaims becomes 3.
                report.totalCharge = string.IsNullOrEmpty(this.sTotalCharges) == true ? 0 : decimal.Parse(this.sTotalCharges);
                report.totalClaims = string.IsNullOrEmpty(this.sTotalClaims) == true ? 0 : int.Parse(this.sTotalClaims);

                report.acceptedCharges = report.totalCharge - (string.IsNullOrEmpty(this.sRejectedCharges) == true ? 0 : decimal.Parse(this.sRejectedCharges));
                report.acceptedClaims = report.totalClaims - (string.IsNullOrEmpty(this.sRejectedClaims) == true ? 0 : int.Parse(this.sRejectedClaims));

            }
            catch (Exception ex)
            {
                logMessage(ex.Message);
                return;
            }
            finally
            {
                cmd.Parameters.Clear();
            }
		}

		/// <summary>
		/// Sets the status of the first superbill with this ExternalID and saves at once in its own
		/// context; a missing superbill is skipped without a message.
		/// </summary>
		private void Update_Superbill_Status(string sbID, Guid sbStatusUid, string logMsg)
		{
            using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString()))
			{
                SuperbillFactory fact = new SuperbillFactory(oc);
                Superbill sb = fact.FindFirst("ExternalID = {0}", new object[] { sbID.Trim() });
                if (sb == null)
                    return;
                // Complete and Pending Patient Payment superbills are never overwritten by a
                // report status.
                if (sb.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Complete)
                    return;
                if (sb.SuperbillStatusUid == SystemGuid.ListSuperbillStatus_Pending_Patient_Payment)
                    return;

                sb.SuperbillStatusUid = sbStatusUid;

                oc.SaveChanges();

                logMessage(logMsg);
            }
		}

        /// <summary>
        /// Records the report date as the superbill's filed date: FirstFiledDate is set only while
        /// empty, and LastFiledDate only moves forward.
        /// </summary>
        private void Update_FiledDate(string sbID, string rptDate)
        {
            if (String.IsNullOrEmpty(sbID))
                return;
            rptDate = rptDate.Trim();
            if (String.IsNullOrEmpty(rptDate))
                return;

            NeoDate filedDate = null;

            try
            {
                // A date that Convert.ToDateTime cannot read is logged and leaves the aggregate
                // untouched.
                DateTime dt = Convert.ToDateTime(rptDate);
                filedDate = new NeoDate(dt);
            }
            catch (FormatException ex)
            {
                logMessage("Update_FiledDate fail:" + rptDate + ". " + ex.Message);
            }

            if (filedDate == null)
                return;

            using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                SuperbillFactory fact = new SuperbillFactory(oc);

                Superbill sb = fact.FindFirst("ExternalID = {0}", new object[] { sbID.Trim() });

                if (sb == null)
                    return;

                SuperbillAggregateFactory aggFact = new SuperbillAggregateFactory(oc);

                SuperbillAggregate sa = aggFact.FindObject(sb.SuperbillUid);

                if (sa == null)
                    return;

                // GetProperty is used to test for a stored value, because a missing date reads
                // back as null.
                object fdate = sa.GetProperty("FirstFiledDate");

                if (fdate == null)
                {
                    sa.FirstFiledDate = filedDate;
                }

                object ldate = sa.GetProperty("LastFiledDate");

                // A report dated before the stored LastFiledDate leaves it alone, so reports
                // handled out of order do not move it back.
                if (ldate == null || ((NeoDate)ldate) < filedDate)
                {
                    sa.LastFiledDate = filedDate;
                }

                oc.SaveChanges();
            }
        }
        /// <summary>
        /// Writes one eReportRows for sSuperbillId using the status fields set by the caller, then
        /// updates the superbill's status and filed dates.
        /// </summary>
        protected void InsertReportRows(SqlCommand cmdInsert, ObjectContext rptOC)
		{
			try
			{
				using (SqlDataAdapter cmd = new SqlDataAdapter())
				{
					using (SqlConnection cnn = new SqlConnection(connectionString))
					{
						using (cmd.SelectCommand = new SqlCommand())
						{
						cmd.SelectCommand.Connection = cnn;

						// Inner joins mean the superbill needs a patient, claiming and rendering
						// providers, an account period covering its ServiceDateEnd and an
						// insurance with DisplayOrder 1, or the query returns no row and no report
						// row is written.
						cmd.SelectCommand.CommandText = "select sb.SuperbillUid,sb.SuperbillStatusUid,sb.ExternalID'SuperbillExternalID',sb.PatientUid "
										+ " ,pat.LastName as 'PatientLast', pat.FirstName 'PatientFirst'"
										+ " ,vsbfd.ClaimingProviderUid , clmprv.LastName 'ClaimingLast'"
										+ " ,clmprv.FirstName 'ClaimingFirst',vsbfd.RenderingProviderUid, rendprv.LastName 'RenderingLast'"
										+ " , rendprv.FirstName 'RenderingFirst'"
                                        + " ,pip.PlanMemberID 'PlanMemberID',pip.PlanGroupID 'PlanGroupID'"
                                        + " , pip.PersonUid 'InsuredUid'"
                                        + " , CASE WHEN pip.CorporationUid IS NULL THEN "
										+ " + per.LastName + ',' + per.FirstName   ELSE corp.Name END 'InsuaredName'"
										+ " from Superbill sb"
										+ " inner join Person pat on sb.PatientUid=pat.PersonUid "
										+ " inner join ViewSuperbillFinancialDetails vsbfd on vsbfd.SuperbillUid = sb.SuperbillUid "
										+ " inner join Person clmprv on clmprv.PersonUid=vsbfd.ClaimingProviderUid"
										+ " inner join Person rendprv on rendprv.PersonUid=vsbfd.RenderingProviderUid "
					+ " inner join  AccountPeriod ap on ap.AccountUid=sb.AccountUid"
					+ "                                   AND (ap.EffectiveDate IS NULL OR ap.EffectiveDate <= sb.ServiceDateEnd)"
					+ "                                   AND (ap.ExpirationDate IS NULL OR ap.ExpirationDate >= sb.ServiceDateEnd) "
                    + " inner JOIN AccountInsurance ai ON ai.AccountPeriodUid = ap.AccountPeriodUid"
                    + " LEFT JOIN PersonInsurancePlan pip ON pip.PersonInsurancePlanUid = ai.PersonInsurancePlanUid "
					+ " LEFT JOIN Person per on per.Personuid=pip.PersonUid "
					+ " LEFT Join Corporation corp on corp.CorporationUid = pip.CorporationUid"
										+ " where sb.ExternalID=@SupebillID and ai.DisplayOrder=1";

						cmd.SelectCommand.Parameters.Add("@SupebillID", SqlDbType.VarChar);

						using (DataSet dsSuperBill = new cyviRix.Framework.NeoWrapper.PrmDataSet("Superbill"))
						{
							cmdInsert.CommandType = CommandType.Text;

							cmdInsert.Parameters.Clear();

							cmd.SelectCommand.Parameters["@SupebillID"].Value = sSuperbillId;

							cmd.Fill(dsSuperBill);

                            // Also fills sPayerName, which becomes the row's payerName; it runs
                            // even when the query finds nothing.
                            Guid guidPayerUid = GetPayerUid(sSuperbillId, out sPayerName);

                            if (dsSuperBill.Tables.Count > 0)
							{
								if (dsSuperBill.Tables[0].Rows.Count > 0)
								{
									// Every field below comes from the first result row only.
									cmdInsert.Parameters.Clear();

                                    eReportRowsFactory fact = new eReportRowsFactory(rptOC);
                                    eReportRows report = (eReportRows)fact.CreateObject();

                                    report.eReportDetailUid = this.ReportDetailUid;
									if (dsSuperBill.Tables[0].Rows[0]["ClaimingProviderUid"] != DBNull.Value)
									{
										report.providerUid = dsSuperBill.Tables[0].Rows[0]["ClaimingProviderUid"].ToString();
									}
									if (dsSuperBill.Tables[0].Rows[0]["SuperbillUid"] != DBNull.Value)
									{
                                        report.superbillUid = new Guid(dsSuperBill.Tables[0].Rows[0]["SuperbillUid"].ToString());
                                    }

									if(dsSuperBill.Tables[0].Rows[0]["PatientUid"] != DBNull.Value)
									{
                                        report.patientUid = new Guid((dsSuperBill.Tables[0].Rows[0]["PatientUid"].ToString()));
									}

									if (dsSuperBill.Tables[0].Rows[0]["InsuredUid"] != DBNull.Value)
									{
                                        report.insuredUid = new Guid(dsSuperBill.Tables[0].Rows[0]["InsuredUid"].ToString());
                                    }

                                    if(guidPayerUid != Guid.Empty)
                                    {
                                        report.InsuranceCarrierUid = guidPayerUid;
                                    }

                                    string sProvider = dsSuperBill.Tables[0].Rows[0]["ClaimingFirst"].ToString() + " " + dsSuperBill.Tables[0].Rows[0]["ClaimingLast"].ToString();

									if (sProvider.Trim() != "")
									{
                                        report.providerName = sProvider.Trim();
									}

                                    // Truncated to the length the eReportRows entity map allows
                                    // for payerName, so a long carrier name cannot overflow the
                                    // column.
                                    int payerNameMaxSize = Neo.Core.Util.DefaultEntityMapFactory.SharedInstance.GetMap("eReportRows").GetPropertyMaxSize("payerName");
                                    report.payerName = cyviRix.Framework.Util.StringExtensions.Truncate(sPayerName.Trim(), payerNameMaxSize);

                                    if (sReportDate.Trim() != "")
                                    {
                                        report.claimProcessDate = Convert.ToDateTime(sReportDate.Trim());
                                    }

                                    report.patientAccountNumber = dsSuperBill.Tables[0].Rows[0]["SuperbillExternalID"].ToString();

                                    if (dsSuperBill.Tables[0].Rows[0]["PatientLast"] != DBNull.Value)
                                    {
                                        report.patientLastName = dsSuperBill.Tables[0].Rows[0]["PatientLast"].ToString();
                                    }

                                    if (dsSuperBill.Tables[0].Rows[0]["PatientFirst"] != DBNull.Value)
                                    {
                                        report.patientFirstName = dsSuperBill.Tables[0].Rows[0]["PatientFirst"].ToString();
                                    }

                                    if (dsSuperBill.Tables[0].Rows[0]["PlanMemberID"] != DBNull.Value)
                                    {
                                        report.insuredIDNumber = dsSuperBill.Tables[0].Rows[0]["PlanMemberID"].ToString();
                                    }

                                    if (dsSuperBill.Tables[0].Rows[0]["PlanGroupID"] != DBNull.Value)
                                    {
                                        report.insuredGroupNumber = dsSuperBill.Tables[0].Rows[0]["PlanGroupID"].ToString();
                                    }

                                    string[] arrInsuredName = new string[2];
                                    // Without a corporation the name is built as "Last,First" and
                                    // split on the comma; a corporation name with no comma becomes
                                    // the last name with an empty first name, and a missing plan
                                    // gives two empty strings.
                                    string sInsuredName = dsSuperBill.Tables[0].Rows[0]["InsuaredName"].ToString();
                                    if (sInsuredName.IndexOf(",") != -1)
                                    {
                                        arrInsuredName = sInsuredName.Split(',');
                                    }
                                    else
                                    {
                                        arrInsuredName[0] = sInsuredName;
                                        arrInsuredName[1] = "";
                                    }
                                    report.insuredLastName = arrInsuredName[0];
                                    report.insuredFirstName = arrInsuredName[1];

									if (dsSuperBill.Tables[0].Rows[0]["RenderingProviderUid"] != DBNull.Value)
									{
                                        report.renderingDoctorUid = dsSuperBill.Tables[0].Rows[0]["RenderingProviderUid"].ToString();
									}

									string sRendProvider = dsSuperBill.Tables[0].Rows[0]["RenderingFirst"].ToString() + " " + dsSuperBill.Tables[0].Rows[0]["RenderingLast"].ToString();

                                    if (sRendProvider.Trim() != "")
                                    {
                                        sRendProvider = sRendProvider.Trim();
                                        // Cut to 50 characters; the claiming provider name above
                                        // has no such limit.
                                        if (sRendProvider.Length > 50)
                                        {
                                            sRendProvider = sRendProvider.Substring(0, 50);
                                        }
                                        report.renderingPhysicianName = sRendProvider;
                                    }

                                    // A local copy with the "ClaimReport: " prefix, cut to 2500
                                    // characters; the field keeps its full text for the next row.
                                    string sErrorDesc = "ClaimReport: " + this.sErrorDesc;
                                    if(sErrorDesc.Length > 2500)
                                    {
                                        sErrorDesc = sErrorDesc.Substring(0, 2500);
                                    }
                                    report.errorDescription = sErrorDesc;

									report.perSeErrorCode = sErrorID;
                                    
                                    report.errorFlag = sErrorFlag;
                                    
                                    if(guidPayerUid != Guid.Empty)
                                    {
                                        report.epayerUid = guidPayerUid;
                                    }
                                    // Informational rows get one fixed status Guid only when
                                    // SetInformationToReviewed is on; all other rows get the
                                    // other.
                                    if (sErrorFlag == "I" && SetInformationToReviewed)
                                    {
                                        report.ClaimReportStatusUid = new Guid("00000000-0000-0000-0000-000000000011");
                                    }
                                    else
                                    {
                                        report.ClaimReportStatusUid = new Guid("00000000-0000-0000-0000-000000000010");
                                    }
                                }
								// These steps sit outside the row check, so the superbill status
								// and filed date are updated even when no report row was written.
								cmdInsert.Parameters.Clear();

                                if (sReportStatus.ToUpper() == "REJECTED")
								{
									SuperbillStatus = Rejected;
                                    logMessage("Update Superbill Reject:" + SuperbillStatus);
                                }
								else if (sReportStatus.ToUpper() == "ACCEPTED")
								{
									SuperbillStatus = Succeeded;
                                    logMessage("Update Superbill Success:" + SuperbillStatus);
								}
                                // Skipped while an AK5 acceptance is in effect; otherwise the
                                // status is mapped per clearinghouse, and Guid.Empty leaves the
                                // superbill as it is.
                                if (!b997Accepted)
                                {
                                    Guid superbillStatus = GetSuperbillStatusByReportStatus(claimClearinghouseUid, sReportStatus);
                                    if (superbillStatus != Guid.Empty)
                                    {
                                        string sLog = string.Format("Superbill[{0}] Report Status[{1}] Change Status to: [{2}]", sSuperbillId, sReportStatus, superbillStatus.ToString());
                                        Update_Superbill_Status(this.sSuperbillId, superbillStatus, sLog);
                                    }
                                }
                                // Runs for every processed claim, so filed dates move for rejected
                                // claims as well as accepted ones.
                                Update_FiledDate(this.sSuperbillId, sReportDate);

                            }
						}
						}

                    }
				}

                return;
			}
			catch (Exception ex)
			{
                cmdInsert.Parameters.Clear();

                logMessage(ex.Message);
                
                return;
            }
		}
        /// <summary>
        /// Finds the insurance carrier of the superbill's current carrier coverage and returns its
        /// Guid; payerName is the Corporation with that Guid, or "" when there is none.
        /// </summary>
        Guid GetPayerUid(string sbID, out string payerName)
        {
            payerName = "";

            using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                SuperbillFactory fact = new SuperbillFactory(oc);

                Superbill sb = fact.FindFirst("ExternalID = {0}", new object[] { sbID.Trim() });

                if (sb == null)
                    return Guid.Empty;

                SuperbillAggregateFactory aggFact = new SuperbillAggregateFactory(oc);

                SuperbillAggregate sa = aggFact.FindObject(sb.SuperbillUid);

                if (sa == null)
                    return Guid.Empty;

                // Guid.Empty and an empty payer name come back whenever the superbill, its
                // aggregate or the matching account insurance is missing.
                AccountInsurance acctIns = sb.GetAccountInsurance(sa.CurrentCarrier);

                if (acctIns == null)
                {
                    return Guid.Empty;
                }

                Guid insCarrierUid = acctIns.PersonInsurancePlan.InsurancePlan.InsuranceCarrierUid;

                CorporationFactory cpFact = new CorporationFactory(oc);

                Corporation corp = cpFact.FindObject(insCarrierUid);

                if (corp != null)
                {
                    payerName = corp.Name;
                }

                // The carrier Guid is returned even when no Corporation matches it, so the row
                // gets a carrier with a blank payer name.
                return insCarrierUid;
            }
        }
        /// <summary>
        /// Maps the current carrier of a Filed, Succeeded or Rejected superbill to "Primary",
        /// "Secondary" or "Tertiary" for values 1, 2 and 3; any other value or no row gives
        /// "Primary".
        /// </summary>
        private string GetSuperbillStatus()
		{
			String sqlQuery = "SELECT  vscl.CurrentCarrier"
				+ " FROM ListSuperbillStatus lsb INNER JOIN Superbill sb on lsb.SuperbillStatusUid=sb.SuperbillStatusUid "
				+ " INNER JOIN ViewSuperbillCurrentLiabilityOwnerAndCarrier vscl on vscl.SuperbillUid=sb.SuperbillUid "
				+ " WHERE sb.ExternalID=@ExternalID AND (Name = 'Filed' OR Name = 'Succeeded' OR Name = 'Rejected')";

			using (SqlConnection cnn = new SqlConnection(connectionString))
			{
				cnn.Open();

				using (SqlCommand cmd = new SqlCommand())
				{
					cmd.Connection = cnn;
					cmd.CommandText = sqlQuery;
					
					cmd.Parameters.Add("@ExternalID", System.Data.SqlDbType.VarChar, 50);
					cmd.Parameters["@ExternalID"].Value = this.sSuperbillId;

					// ExecuteScalar returns the first column of the first row, so one matching
					// superbill decides the result.
					object s = cmd.ExecuteScalar();

					if (s != null)
					{
						if (s.ToString() == "1")
						{
                            return "Primary";
						}
						else if (s.ToString() == "2")
						{
                            return "Secondary";
						}
						else if (s.ToString() == "3")
						{
                            return "Tertiary";
						}
						else //default
						{
                            return "Primary"; 
						}
					}
					else
					{
                        return "Primary"; //default
					}
				}
			}
		}
        /// <summary>
        /// Returns the description of the Status-type ERA code matching sCodeID, or "Unknown" when
        /// the list is empty, the code is absent or its description is blank.
        /// </summary>
        private string GetCodeStatus(IEntityObjectList<ListERACode> lecl, String sCodeID)
        {
            if (lecl == null || lecl.Count == 0)
                return "Unknown";

            ListERACode entry = lecl.FindFirst("Code = {0}", new Object[] { sCodeID });

            if (entry == null)
                return "Unknown";

            if (String.IsNullOrEmpty(entry.Description))
                return "Unknown";

            return entry.Description;
        }
        /// <summary>
        /// Loads the product parameter that decides whether informational rows are marked reviewed;
        /// call it before parsing, since InsertReportRows reads SetInformationToReviewed for each
        /// row.
        /// </summary>
        public void GetInformationResponseSetting()
        {
            using (ObjectContext oc = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                SetInformationToReviewed = ListProductParameter.GetParameterValue<bool>(oc, SystemGuid.ProductParameterInfoResponseReviewed);
            }
        }
	}
}
