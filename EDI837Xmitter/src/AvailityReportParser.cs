/*
 * Reads clearinghouse and payer response files (batch reports, X12 997/999 and TA1
 * acknowledgements, 277 claim status reports, pipe-delimited payer files and outbound 837 files)
 * and records their results against superbills in the database. parseReportString and
 * ParseReportFile pick a handler from the file name and content. The handler reads further lines
 * from the shared reportReader and fills instance fields such as the report date, control number,
 * superbill number, status and error text. It then calls InsertReportDetails, which writes one
 * eReportDetails row and keeps its key in ReportDetailUid, followed by InsertReportRows, which
 * writes eReportRows under that key and may change the superbill's status. Because everything
 * travels through fields, InsertReportDetails has to run before the rows it owns, and
 * GetSuperbillStatusUids has to fill the status Uids before a status update can take effect.
 */
using System;
using System.Data;
using System.IO;
using System.Collections;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data.SqlClient;
using log4net;
using cyviRix.Prm.BusinessObject;
using static cyviRix.Framework.Util.Logging;
using NeoWrapper = cyviRix.Framework.NeoWrapper;

namespace EDI837Xmitter
{
	/// <summary>
	/// One instance carries the state of one parse. Fields set by a handler are read by the insert
	/// methods it calls next, so the values they see are whatever the most recent line left behind.
	/// </summary>
	public class AvailityReportParser
	{
		private Regex exprEBR = new Regex(@"(Availity Electronic Batch Report)");
		/// <summary>
		/// Matches content that begins with an ISA interchange header. Without
		/// RegexOptions.Multiline, ^ anchors to the start of the whole string, not to each line.
		/// </summary>
		private Regex exprACK = new Regex(@"^ISA\*");
		/// <summary>
		/// Matches text whose first pipe-delimited field is DPR; on the full report this means the
		/// report must begin with "DPR|".
		/// </summary>
		private Regex exprDPR = new Regex(@"^DPR\|.*");
		private Regex exprIBR = new Regex(@"^1|.*");
		private ILog logger = MyLogger;
		/// <summary>
		/// Succeeded, Rejected and Filed hold ListSuperbillStatus Uids as strings, filled by
		/// GetSuperbillStatusUids. Until that runs they are empty, and
		/// Update_Superbill_ClaimBatchDetail_Status skips an empty status.
		/// </summary>
		private string Succeeded = "";
		private string Rejected = "";
		private string Filed = "";
        /// <summary>
        /// These public fields are the working record: handlers overwrite them line by line and the
        /// insert methods read them, so they describe the last record processed.
        /// </summary>
        public string sReportNumber;
        /// <summary>
        /// Holds the whole report right after parseReportString starts, and afterwards the current
        /// line read from reportReader; handlers split it on '|' or '*' to get fields.
        /// </summary>
        public string sContent;
        /// <summary>
        /// Sent as a DateTime parameter, so it must end up in a form SQL Server can convert, which
        /// FormatDate or the Insert chains in the handlers produce.
        /// </summary>
        public string sReportDate;
        public string sReportTime;
        /// <summary>
        /// Submission number used by InsertReportRows(SqlCommand, bool) to find the newest claim
        /// batch whose superbills all receive the same result.
        /// </summary>
        public string sfileControlNo;
        public string sPayer;
        public string sClaimReceived;
        public string sClaimAccepted;
        /// <summary>
        /// Superbill ExternalID used as the lookup key when a row is written and when the status is
        /// updated.
        /// </summary>
        public string sSuperbillNo;
        public string sAvailityFileID;
        public string sOriginalFileName;
        public string sReportName;
		/// <summary>
		/// "E" marks an error row and "I" an informational one; the acknowledgement path also uses
		/// it to choose the final prefix of sErrorDesc.
		/// </summary>
		public string sErrorFlag;
		/// <summary>
		/// In the acknowledgement path, the TA1 and AK segment handlers append numbered entries to
		/// it, so it grows across segments instead of being replaced.
		/// </summary>
		public string sErrorDesc;
		/// <summary>
		/// Status Uid picked just before an update; the update clears it after it succeeds.
		/// </summary>
		public string SuperbillStatus;
		private string sSubmissionNo;
		public string sClaimCodes;
		/// <summary>
		/// Set by GetPayer inside InsertReportRows and read right after, so it always describes the
		/// superbill currently being written.
		/// </summary>
		public string sPayerName;
		/// <summary>
		/// Only the exact strings "REJECTED" and "ACCEPTED" make InsertReportRows update the
		/// superbill status; any other value, including the empty string, writes the row and leaves
		/// the status alone.
		/// </summary>
		public string sReportStatus;
		/// <summary>
		/// Collects the raw report text that is returned to the caller. In the acknowledgement
		/// path, GetSummery replaces it with the body after the ISA header, and
		/// ParseAcknowledgementFile then splits that body into segments.
		/// </summary>
		public string sReportText = "";
		/// <summary>
		/// Numbers the entries appended to sErrorDesc; the shown code starts it at 1, increments it
		/// and never resets it on the instance.
		/// </summary>
		private int iErrorNumber = 1;
		/// <summary>
		/// Set by a "3|" claim line and cleared by a dashed separator line in GetDetails; while
		/// set, "3e|" error lines are written as rejections for the current superbill.
		/// </summary>
		private bool flag;
		/// <summary>
		/// Chooses between the pipe-delimited summary branch and the ISA header branch in
		/// GetSummery.
		/// </summary>
		private bool isAcknoledgementReport;
		/// <summary>
		/// In processIBRReport it becomes true after a claim line whose status is not "A", letting
		/// the following "3e|" lines write rows for that claim.
		/// </summary>
		private bool iflag;
		/// <summary>
		/// Shared by the dispatcher and the handlers, so a handler continues from wherever the
		/// dispatcher stopped reading.
		/// </summary>
		private StreamReader reportReader;
		/// <summary>
		/// Only the string constructor opens con and attaches it to cmd; every database method
		/// needs it open.
		/// </summary>
		private SqlConnection con;
		private SqlCommand cmd = new SqlCommand();
		/// <summary>
		/// Key of the most recent eReportDetails row; each eReportRows insert refers to it, so rows
		/// belong to the latest detail written before them.
		/// </summary>
		private Guid ReportDetailUid;
		/// <summary>
		/// Status letter from the latest IBR claim line, used to classify the "3e|" lines that
		/// follow it.
		/// </summary>
		public string status = "";
		/// <summary>
		/// The code tables below are built by FillDefinitions and stay null until it runs. A lookup
		/// by a key missing from a table returns null from the Hashtable indexer, and the ToString
		/// call that follows then throws.
		/// </summary>
		Hashtable AK304ErrorDefinitions;
		Hashtable AK403ErrorDefinitions;
		Hashtable AK501ErrorDefinitions;
		Hashtable AK502ErrorDefinitions;
		Hashtable AK901ErrorDefinitions;
		Hashtable AK905ErrorDefinitions;
		Hashtable RALMEFEN01ErrorDefinitions;
		Hashtable TA105ErrorDefinitions;
		/// <summary>
		/// Defaults for X12 parsing; GetSummery replaces them with the separators declared in the
		/// ISA header of an acknowledgement.
		/// </summary>
		private char _segmentDelimiter = '~';
		private char _dataElementDelimiter = '*';
		private char _subelementDelimiter = ':';

		/// <summary>
		/// Leaves con unset and cmd without a connection, so only members that do not touch the
		/// database work on an instance made this way.
		/// </summary>
		public AvailityReportParser()
		{
		}

		/// <summary>
		/// Opens the connection at construction and binds the shared command to it; all later
		/// queries run on this one connection.
		/// </summary>
		public AvailityReportParser(String conString)
		{
			this.con = new SqlConnection(conString);
			this.logMessage("connecting to server");
		    this.con.Open();
			this.cmd.Connection = this.con;
		}

		/// <summary>
		/// Copies report into a temporary file with a newline after every "~", so reportReader
		/// returns one X12 segment per line. It then runs the first handler whose name or content
		/// test passes, so the order of the branches decides which handler wins. It returns true
		/// when a handler ran or when the collected text is empty, and hands the collected text
		/// back through reportText.
		/// </summary>
		public bool parseReportString(string filename, string report, Guid insertedGuid, ref string reportText)
		{
			bool parsed = false;
			// For example "ISA*..~GS*..~" becomes "ISA*..~\nGS*..~\n"; pipe-delimited reports
			// without "~" pass through unchanged.
			string claimreport = report.Replace("~", "~\n");
			string filenamepath = Path.GetTempFileName();
			StreamWriter writer = File.CreateText(filenamepath);
			writer.Write(claimreport);
			writer.Close();
			reportReader = new StreamReader(filenamepath);
			// sContent keeps the original text without the added newlines, which is what the
			// content tests and GetSummery's fixed-width ISA slice depend on.
			sContent = report;
			// An EBR-named file is handled here and is not tested against the branches below.
			if (filename.EndsWith("EBR") || filename.EndsWith("ebr"))
			{
				isAcknoledgementReport = false;
				logMessage("Availity Electronic Batch Report");
				sReportName = "EBReport";
				processEBReport(cmd, insertedGuid);
				parsed = true;

			}
			else if (exprDPR.IsMatch(sContent))
			{
				GetSuperbillStatusUids();
				sReportName = "DPRReport";
				processDPRReport(cmd, insertedGuid);
				parsed = true;
			}
			else if (exprACK.IsMatch(sContent) && (filename.EndsWith("ACK") || filename.EndsWith("997") || filename.EndsWith("ack") || report.Contains("~ST*997*"))) //*997*0001*RP*W 
			{
				isAcknoledgementReport = true;
				sReportName = "ACKReport";
				ParseAcknowledgementFile(cmd, insertedGuid);
				parsed = true;
			}
			else if (report.Contains("ST*277*"))
			{
				sReportName = "277 Report";
				process277Report(cmd, insertedGuid);
				parsed = true;
			}
			else if (exprIBR.IsMatch(sContent) && (filename.EndsWith("IBR") || filename.EndsWith("ibr")))
			{
				sReportName = "IBRREport";
				processIBRReport(cmd, insertedGuid);
				parsed = true;
			}
			else if (sContent.Split('|').Length != 15 && (filename.EndsWith("ACK") || filename.EndsWith("ack")))
			{
				ProcessNSFACKReports(cmd, insertedGuid);
				parsed = true;
			}
			else if (filename.StartsWith("CF") || filename.StartsWith("CU"))
			{
				sReportName = "CFReport";
				ProcessCFReport(cmd, insertedGuid);
				parsed = true;
			}
			else if (filename.StartsWith("SD") || report.Contains("B|"))
			{
				sReportName = "SDReport";
				ProcessSDReport(cmd, insertedGuid);
				parsed = true;
			}
			else if (filename.StartsWith("SF"))
			{
				sReportName = "SFReport";
				ProcessSFReport(cmd, insertedGuid);
				parsed = true;
			}
			else if (filename.EndsWith(".txt") || report.Contains("ST*837*"))
			{
				sReportName = "837Claim";
				// The newlines let Process837File's "^(ISA.*)~" capture only the ISA segment,
				// because '.' does not match '\n'; on a single line the greedy match would run to
				// the last "~".
				sContent = sContent.Replace("~", "~\n");
				Process837File(cmd, insertedGuid);
				parsed = true;
			}
			// An unmatched file with no collected text still counts as parsed and gets a
			// placeholder text.
			if (string.IsNullOrEmpty(sReportText))
			{
				sReportText = "Report file is empty.";
				parsed = true;
			}
			reportText = sReportText;
			return parsed;
		}

		/// <summary>
		/// Reads a TA1 acknowledgement file from disk one line at a time. For each TA1 line it
		/// records the control number and date, builds the error text, writes a detail row and then
		/// writes rows for every superbill in the batch with that submission number.
		/// </summary>
		private void ParseClaimResponseFile(SqlCommand cmd, Guid insertedGuid, String fileName)
		{
			GetSuperbillStatusUids();
			sClaimReceived = sClaimAccepted = "0";
			if (reportReader != null)
			{
				reportReader.Close();
				reportReader = null;
			}
			// Reopens the file from the start, closing the reader the dispatcher was using; since
			// the method leaves reportReader null, ParseReportFile leaves its loop right after
			// calling it.
			reportReader = new StreamReader(fileName);
			while ((sContent = reportReader.ReadLine()) != null)
			{
				string[] parts = sContent.Split('*');
				if (parts[0] == "TA1")
				{
					this.sfileControlNo = this.sSubmissionNo = parts[1];
					// Interchange date and time ("YYMMDD HHMM"), which FormatDate turns into
					// "20YY-MM-DD HH:MM:00".
					sReportDate = parts[2] + " " + parts[3];
					FormatDate();
					string acknowledgmentCode = parts[4];
					string noteErrorCode = parts[5];
					// Drops the last character of element 5, the segment terminator that stays on
					// the line after splitting on '*'.
					noteErrorCode = noteErrorCode.Substring(0, noteErrorCode.Length - 1);
					// The tables have to exist before ProcessTA1 looks up the note code in
					// TA105ErrorDefinitions.
					this.FillDefinitions();
					// The parameterless overload finds the TA1 segment in sContent and ignores an
					// IndexOutOfRangeException, so a short segment just adds less text.
					this.ProcessTA1();
					// Only "R" counts as rejected; any other acknowledgment code records the batch
					// as accepted.
					if (acknowledgmentCode == "R")
					{
						this.sErrorFlag = "E";
						this.sReportStatus = "REJECTED";
					}
					else
					{
						this.sErrorFlag = "I";
						this.sReportStatus = "ACCEPTED";
					}
					// The detail row comes first so the rows written next attach to its
					// ReportDetailUid.
					this.InsertReportDetails(cmd, insertedGuid);
					this.sSuperbillNo += "TA1 Rejected Information:\n\n";
					this.sSuperbillNo += "For Superbill ID:\n";
					this.InsertReportRows(cmd, true);
				}
			}
			reportReader.Close();
			reportReader = null;
		}

		/// <summary>
		/// Reads the file line by line and decides the handler again for every line read. Most
		/// handlers consume the rest of reportReader, which ends the loop. It returns the collected
		/// text, or the file path when nothing was collected; any exception is logged and rethrown,
		/// and the reader is closed in every case.
		/// </summary>
		public String ParseReportFile(string file, Guid insertedGuid)
		{
			// Clears text left over from an earlier call on the same instance.
			sReportText = "";
			reportReader = new StreamReader(file);
			try
			{
				while ((sContent = reportReader.ReadLine()) != null)
				{
					// Here the EBR check is part of the else-if chain, as in parseReportString.
					if (file.EndsWith("EBR") || file.EndsWith("ebr"))
					{
						isAcknoledgementReport = false;
						logMessage("Availity Electronic Batch Report");
						sReportName = "EBReport";
						processEBReport(cmd, insertedGuid);

					}
					else if (exprDPR.IsMatch(sContent))
					{
						GetSuperbillStatusUids();
						sReportName = "DPRReport";
						processDPRReport(cmd, insertedGuid);
					}
					else if (file.EndsWith("TA1", StringComparison.CurrentCultureIgnoreCase))
					{
						sReportNumber = "TA1";
						isAcknoledgementReport = false;
						sReportName = "TA1Report";
						ParseClaimResponseFile(cmd, insertedGuid, file);
						break;
					}
					else if (exprACK.IsMatch(sContent) && (file.EndsWith("ACK") || file.EndsWith("ack") || file.EndsWith("997") || file.EndsWith("999"))) //*997*0001*RP*W
					{
						// Joins the rest of the file to the first line and removes CR and LF, so
						// segments are separated only by the X12 terminator. For example
						// "ISA*..~\r\nGS*..~" becomes "ISA*..~GS*..~", which lets GetSummery take
						// the ISA header as the first 106 characters.
						sContent = sContent + reportReader.ReadToEnd();
						sContent = sContent.Replace("\r", "");
						sContent = sContent.Replace("\n", "");
						isAcknoledgementReport = true;
						sReportName = "ACKReport";
						ParseAcknowledgementFile(cmd, insertedGuid);
					}
					else if (exprIBR.IsMatch(sContent) && (file.EndsWith("IBR") || file.EndsWith("ibr")))
					{
						sReportName = "IBRREport";
						processIBRReport(cmd, insertedGuid);
					}
					else if (sContent.Split('|').Length != 15 && (file.EndsWith("ACK") || file.EndsWith("ack")))
					{
						ProcessNSFACKReports(cmd, insertedGuid);
					}
					else if (file.EndsWith("TXT") || file.EndsWith("txt"))
					{
						// Replaces sReportText with the following line instead of appending it;
						// the next pass of the loop then reads the line after that one.
						sReportText = reportReader.ReadLine();
					}
				}
			}
			catch (Exception ex)
			{
				// A bare throw keeps the original stack trace while the file name is logged.
				this.logMessage("Availity Parsing Error on [" + file + "]" + ex.Message);
				throw;
			}
			finally
			{
				if (reportReader != null)
				{
					reportReader.Close();
					reportReader = null;
				}
			}
			// Returns the path instead of an empty string when no handler collected any text.
			if (string.IsNullOrEmpty(sReportText)) 
				sReportText = file;
			if (string.IsNullOrEmpty(sReportText))
				sReportText = "\"Availity\" file is empty.";

			return sReportText;
		}

		/// <summary>
		/// Handles pipe-delimited ACK files that have no ISA header. The first record supplies the
		/// date, time and control number; each later record starting with "1E|" marks the batch
		/// rejected and writes rows for every superbill in the batch, using field 1 as the message.
		/// </summary>
		private void ProcessNSFACKReports(SqlCommand cmd, Guid insertedGuid)
		{
			GetSuperbillStatusUids();
			Regex exprNSF = new Regex(@"^1E\|.*");
			sReportDate = sContent.Split('|')[1];
			sReportTime = sContent.Split('|')[2];
			// Keeps the first eight characters of the time and then changes dots to colons, so
			// "HH.MM.SS.fff" becomes "HH:MM:SS"; a time field shorter than eight characters
			// throws.
			sReportTime = sReportTime.Remove(8);
			sReportTime = sReportTime.Replace(".", ":");
			sReportDate = sReportDate + " " + sReportTime;
			sReportName = "NSFReport";
			sClaimReceived = sClaimAccepted = "0";
			// The detail row does not use the control number, so it can be written before field 5
			// is read on the next line.
			InsertReportDetails(cmd, insertedGuid);
			sfileControlNo = sContent.Split('|')[5];
			sReportText = sReportText + sContent + "\n";
			while ((sContent = reportReader.ReadLine()) != null)
			{
				sReportText = sReportText + sContent + "\n";
				if (exprNSF.IsMatch(sContent))
				{
					sReportStatus = "REJECTED";
					sErrorFlag = "E";
					sErrorDesc = "ACK REPORT: " + sContent.Split('|')[1];
					InsertReportRows(cmd, true);
				}
			}
		}

		/// <summary>
		/// Handles DPR reports. A DPR header record supplies the date, Availity file ID and
		/// original file name and starts a detail row. Each CST record after it is one claim: field
		/// 2 is the superbill, field 11 equal to "REJ" means rejected, and field 9 is the message.
		/// </summary>
		private void processDPRReport(SqlCommand cmd, Guid insertedGuid)
		{
			sClaimReceived = sClaimAccepted = "0";
			sReportDate = sContent.Split('|')[1];
			// Takes the first 12 characters of a "yyyyMMddHHmm..." stamp and inserts separators in
			// four steps: "yyyy-MMddHHmm", "yyyy-MM-ddHHmm", "yyyy-MM-dd HHmm", "yyyy-MM-dd
			// HH:mm". Each offset already counts the characters inserted before it, and a stamp
			// shorter than 12 characters throws.
			sReportDate = sReportDate.Substring(0, 12).Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":");
			sAvailityFileID = sContent.Split('|')[5];
			sOriginalFileName = sContent.Split('|')[6];
			InsertReportDetails(cmd, insertedGuid);
			Regex exprCST = new Regex(@"^CST\|.*");
			sReportText = sReportText + sContent + "\n";
			while ((sContent = reportReader.ReadLine()) != null)
			{
				sReportText = sReportText + sContent + "\n";
				if (exprDPR.IsMatch(sContent))
				{
					// A later DPR header starts a new detail row, so the CST records after it
					// attach to that new detail.
					sReportDate = sContent.Split('|')[1];
					sReportDate = sReportDate.Substring(0, 12).Insert(4, "-").Insert(7, "-").Insert(10, " ").Insert(13, ":");
					InsertReportDetails(cmd, insertedGuid);
				}
				else if (exprCST.IsMatch(sContent))
				{
					sSuperbillNo = sContent.Split('|')[2];
					if (sContent.Split('|')[11] == "REJ")
					{
						this.sReportStatus = "REJECTED";
						this.sErrorFlag = "E";
					}
					else
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
					}
					sErrorDesc = "DPR REPORT: " + sContent.Split('|')[9];
					// Pending messages clear the status, so the row is written but the superbill's
					// status is left as it was.
					if (sErrorDesc.Contains("Pending:"))
					{
						this.sReportStatus = "";
					}
					InsertReportRows(cmd);
				}
			}
		}

		/// <summary>
		/// Handles IBR reports. Record "1|" is the header (fields 1 and 2 date and time, 5 control
		/// number, 6 and 8 received and accepted counts, 13 file ID, 14 file name), record "2|"
		/// names the payer, and record "3|" is a claim with the superbill in field 4 and the status
		/// in field 11. An "A" claim writes an accepted row at once; any other status waits for the
		/// "3e|" lines that follow.
		/// </summary>
		private void processIBRReport(SqlCommand cmd, Guid insertedGuid)
		{
			GetSuperbillStatusUids();
			Regex exprIBR2 = new Regex(@"^2\|.*");
			Regex exprIBR3 = new Regex(@"^3\|.*");
			Regex exprIBR3E = new Regex(@"^3e\|.*");
			sReportText = sReportText + sContent + "\n";
			sReportDate = sContent.Split('|')[1];
			sReportTime = sContent.Split('|')[2];
			sReportTime = sReportTime.Remove(8);
			sReportTime = sReportTime.Replace(".", ":");
			sReportDate = sReportDate + " " + sReportTime;
			sfileControlNo = sContent.Split('|')[5];
			// The counts are later bound as Int parameters, so these fields must hold numeric
			// text.
			sClaimReceived = sContent.Split('|')[6];
			sClaimAccepted = sContent.Split('|')[8];
			sAvailityFileID = sContent.Split('|')[13];
			sOriginalFileName = sContent.Split('|')[14];
			InsertReportDetails(cmd, insertedGuid);
			while ((sContent = reportReader.ReadLine()) != null)
			{
				sReportText = sReportText + sContent + "\n";
				// "^2\|" and "^3\|" require a pipe straight after the digit, so "3e|" lines do not
				// match the claim pattern and these independent ifs never fire together on one
				// line.
				if (exprIBR2.IsMatch(sContent))
				{
					sPayer = sContent.Split('|')[1];
				}
				if (exprIBR3.IsMatch(sContent))
				{
					sSuperbillNo = sContent.Split('|')[4];
					this.status = sContent.Split('|')[11];
					if (status == "A")
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						sErrorDesc = "IBR REPORT: Claim Accepted for further processing";
						InsertReportRows(cmd);
						iflag = false;
					}
					else
					{
						iflag = true;
					}
				}
				// Each "3e|" line under a non-accepted claim writes its own row: status "R" gives
				// a rejection and any other status an accepted row carrying the message in field
				// 4.
				if (exprIBR3E.IsMatch(sContent) && iflag == true)
				{
					if (status == "R")
					{
						this.sReportStatus = "REJECTED";
						this.sErrorFlag = "E";
						sErrorDesc = "IBR REPORT: " + sContent.Split('|')[4];
					}
					else
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						sErrorDesc = "IBR REPORT: " + sContent.Split('|')[4];
					}
					InsertReportRows(cmd);
				}
			}
		}

		/// <summary>
		/// Handles Availity EBR reports. GetSummery reads the "1|" and "2|" summary records to set
		/// the date, totals and control number, the detail row is written from those values, and
		/// GetDetails then reads the remaining lines. This order has to stay as it is, because the
		/// detail row depends on values GetSummery sets.
		/// </summary>
		private void processEBReport(SqlCommand cmd, Guid insertedGuid)
		{
			sReportText = sReportText + sContent + "\n";
			GetSuperbillStatusUids();
			GetSummery();
			InsertReportDetails(cmd, insertedGuid);
			GetDetails(cmd);
		}

		/// <summary>
		/// Handles SD payer batch reports. Only records starting with "B" produce output: each one
		/// writes its own detail row (date in field 8, time in field 7, status in field 29, control
		/// number in field 28) and then rows for every superbill in that batch. Other lines are
		/// only added to the report text.
		/// </summary>
		private void ProcessSDReport(SqlCommand cmd, Guid insertedGuid)
		{
			sReportText = sReportText + sContent + "\n";
			GetSuperbillStatusUids();
			int sdRecords = 0;
			while ((sContent = reportReader.ReadLine()) != null)
			{
				string[] parts = sContent.Split('|');
				sReportText = sReportText + sContent + "\n";
				if (parts[0].StartsWith("B"))
				{
					// Date goes before time so FormatDate's "six digits, space, four digits"
					// pattern can match.
					sReportDate = parts[8] + " " + parts[7];
					FormatDate();
					InsertReportDetails(cmd, insertedGuid);
					sReportStatus = parts[29]; //ACCEPTED.
					sfileControlNo = parts[28];
					// Only the literal "ACCEPTED" gets the accepted text; any other value puts the
					// payer's error code, message and invalid data (fields 37 to 39) into the
					// description.
					if (sReportStatus == "ACCEPTED")
					{
						sErrorDesc = "PAYER BATCH REPORT: PAYER Information:BATCH ACCEPTED";
					}
					else
					{
						sErrorDesc = "PAYER BATCH REPORT: PAYER Error Status Code:" + parts[37] + "--Payor Message: " + parts[38] + "--Invalid Data: " + parts[39];
					}
					InsertReportRows(cmd, true);
				}
				sdRecords++;
			}
		}

		/// <summary>
		/// Handles CF and CU claim summary files, in which every line is one claim record. Each
		/// line writes its own detail row (date and time in fields 4 and 5) and one row for the
		/// superbill in field 17, rejected only when field 30 is "M", with field 32 as the message.
		/// A line with fewer than 33 fields throws, an empty trailing line included.
		/// </summary>
		private void ProcessCFReport(SqlCommand cmd, Guid insertedGuid)
		{
			sReportText = sReportText + sContent + "\n";
			GetSuperbillStatusUids();
			int cfRecords = 0;
			while ((sContent = reportReader.ReadLine()) != null)
			{
				string[] parts = sContent.Split('|');
				sReportText = sReportText + sContent + "\n";
				sReportDate = parts[4] + " " + parts[5];
				FormatDate();
				FillDefinitions();
				sClaimAccepted = sClaimReceived = "0";
				InsertReportDetails(cmd, insertedGuid);
				sSuperbillNo = parts[17];
				String code = parts[16];
				String status = parts[32];
				if (parts[30] != "M")
				{
					this.sErrorFlag = "I";
					this.sReportStatus = "ACCEPTED";
					this.sErrorDesc = "CLAIM SUMMARY REPORT: CLAIM ACCEPTED";
				}
				else
				{
					this.sErrorFlag = "E";
					this.sReportStatus = "REJECTED";
					this.sErrorDesc = "CLAIM SUMMARY REPORT: " + status;
				}
				InsertReportRows(cmd);
				cfRecords++;
			}
		}

		/// <summary>
		/// Handles SF status files, in which every line is one claim. The first line alone writes
		/// the detail row, so all rows of the file share one ReportDetailUid. Each line supplies
		/// the date (fields 5 and 6), the superbill (field 26), the status (field 28) and a
		/// "category:code" pair (field 39).
		/// </summary>
		private void ProcessSFReport(SqlCommand cmd, Guid insertedGuid)
		{
			sReportText = sReportText + sContent + "\n";
			GetSuperbillStatusUids();
			// This local flag hides the field of the same name and only decides whether the detail
			// row has been written.
			bool flag = false;
			while ((sContent = reportReader.ReadLine()) != null)
			{
				sReportText = sReportText + sContent + "\n";
				string[] parts = sContent.Split('|');
				sReportDate = parts[5] + " " + parts[6];
				FormatDate();
				FillDefinitions();
				sClaimAccepted = sClaimReceived = "0";
				if (!flag)
				{
					InsertReportDetails(cmd, insertedGuid);
					flag = true;
				}
				sSuperbillNo = parts[26];
				String status = parts[28];
				// Field 39 is "category:code". The category is looked up in RALMEFEN01ErrorDefinitions
				// and the code in the listeracode table.
				String[] ralmefen = parts[39].Split(':');
				// The free-text description is optional; with 40 or fewer fields it stays empty.
				// Field 39 must contain a ':' because ralmefen[1] is read in every branch.
				String description = "";
				if (parts.Length > 40)
					description = parts[40]; //description FreeForm string Status details up to 55 characters in length, and constitutes an 
										     //explanation for The identification code.

				if (status.StartsWith("R"))
				{
					// Statuses starting with R, D or U are recorded as rejections and those
					// starting with P, I, F, M, A or E as acceptances. A status starting with any
					// other letter leaves the status, flag and description from the previous line.
					this.sReportStatus = "REJECTED";
					this.sErrorFlag = "E";
					this.sErrorDesc = "SF REPORT: CLAIM REJECTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}
				else if (status.StartsWith("D"))
				{
					this.sReportStatus = "REJECTED";
					this.sErrorFlag = "E";
					this.sErrorDesc = "SF REPORT: CLAIM REJECTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}
				else if (status.StartsWith("P"))
				{
					this.sReportStatus = "ACCEPTED";
					this.sErrorFlag = "I";
					this.sErrorDesc = "SF REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}
				else if (status.StartsWith("I"))
				{
					this.sReportStatus = "ACCEPTED";
					this.sErrorFlag = "I";
					this.sErrorDesc = "SF REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}
				else if (status.StartsWith("U"))
				{
					this.sReportStatus = "REJECTED";
					this.sErrorFlag = "E";
					this.sErrorDesc = "SF REPORT: CLAIM REJECTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}
				else if (status.StartsWith("F"))
				{
					this.sReportStatus = "ACCEPTED";
					this.sErrorFlag = "I";
					this.sErrorDesc = "SF REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}

				if (status.StartsWith("M"))
				{
					// This is a second, independent if chain; no letter appears in both chains, so
					// at most one branch runs for a given line.
					this.sReportStatus = "ACCEPTED";
					this.sErrorFlag = "I";
					this.sErrorDesc = "SF REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}
				else if (status.StartsWith("A"))
				{
					this.sReportStatus = "ACCEPTED";
					this.sErrorFlag = "I";
					this.sErrorDesc = "SF REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}
				else if (status.StartsWith("E"))
				{
					this.sReportStatus = "ACCEPTED";
					this.sErrorFlag = "I";
					this.sErrorDesc = "SF REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[ralmefen[0]].ToString() + ": " + GetCodeStatus(ralmefen[1]) + "-" + description;
				}
				// Written even when no branch matched, using whatever values the fields already
				// hold.
				InsertReportRows(cmd);
			}
		}

		/// <summary>
		/// Handles X12 997/999 acknowledgements and TA1 segments. GetSummery reads the ISA header
		/// from sContent, takes the delimiters and date from it and leaves the body in sReportText;
		/// then the detail row is written and the code tables are built. The body is split on the
		/// segment terminator, and the TA1, AK1 and AK3 to AK9 handlers add to the shared status,
		/// flag and description. One result is finally written for every superbill in the batch.
		/// </summary>
		private void ParseAcknowledgementFile(SqlCommand cmd, Guid insertedGuid)
		{
			GetSuperbillStatusUids();
			GetSummery();
			InsertReportDetails(cmd, insertedGuid);
			FillDefinitions();
			// Trimming removes the newlines parseReportString put after each terminator, along
			// with spaces and tabs, so StartsWith sees the segment ID.
			char[] delimiters = { '\r', '\n', '\t', ' ' };
			string[] AckContents = sReportText.Split(_segmentDelimiter);
			// Stops one short of the end, because the last element is whatever follows the final
			// terminator. For example "GS*..~ST*..~" splits into "GS*..", "ST*.." and "", and only
			// the first two are examined.
			for (int index = 0; index < AckContents.Length - 1; index++)
			{
				AckContents[index] = AckContents[index].Trim(delimiters);
				if (AckContents[index].StartsWith("TA1"))
				{
					this.ProcessTA1(AckContents[index]);
					continue;
				}
				if (AckContents[index].StartsWith("AK1"))
				{
					this.ProcessAK1(AckContents[index]);
					continue;
				}
				if (AckContents[index].StartsWith("AK2"))
				{
					this.ProcessAK2(AckContents[index]);
					continue;
				}
				if (AckContents[index].StartsWith("AK3"))
				{
					this.ProcessAK3(AckContents[index]);
					continue;
				}
				if (AckContents[index].StartsWith("AK4"))
				{
					this.ProcessAK4(AckContents[index]);
					continue;
				}
				if (AckContents[index].StartsWith("AK5"))
				{
					this.ProcessAK5(AckContents[index]);
					continue;
				}
				if (AckContents[index].StartsWith("AK9"))
				{
					this.ProcessAK9(AckContents[index]);
					continue;
				}
			}

			// The prefix depends on the last handler that set the flag. AK3 errors followed by
			// "AK9*A" leave the flag at "I", so the listed errors get the Information prefix.
			if (this.sErrorFlag == "I")
			{
				this.sErrorDesc = "ACK REPORT: ClearingHouse Information:" + this.sErrorDesc;
			}
			else
			{
				this.sErrorDesc = "ACK REPORT: ClearingHouse Error:" + this.sErrorDesc;
			}
			// The batch is found through sfileControlNo, which AK1 element 2 or TA1 element 1 set
			// during the loop.
			this.InsertReportRows(cmd, true);
		}

		/// <summary>
		/// Records an outbound 837 file as one informational result. The date and time come from
		/// ISA elements 9 and 10, and the control number from element 6 of the first line
		/// containing "GS*"; the result is then written for every superbill in that batch.
		/// </summary>
		private void Process837File(SqlCommand cmd, Guid insertedGuid)
		{
			Regex exprISA = new Regex(@"^(ISA.*)~");
			Regex exprBHT = new Regex(@"^(BHT.*)~");
			// If the content does not begin with an ISA segment, the group is empty, the split
			// yields one element, and parts[9] throws IndexOutOfRangeException.
			String sHeader = exprISA.Match(sContent).Groups[1].ToString();
			string[] parts = sHeader.Split('*');
			sReportDate = parts[9] + " " + parts[10];
			FormatDate();
			sClaimAccepted = sClaimReceived = "0";
			InsertReportDetails(cmd, insertedGuid);
			sReportText = sReportText + sContent + "\n";
			// Reads from the start of the temporary file and stops at the first GS line; only the
			// lines up to that point are added to the report text.
			while ((sContent = reportReader.ReadLine()) != null)
			{
				sReportText = sReportText + sContent + "\n";
				if (sContent.Contains("GS*"))
				{
					String[] GSLine = sContent.Split('*');
					sfileControlNo = GSLine[6];
					break;
				}
			}
			this.sErrorFlag = "I";
			this.sErrorDesc = "OutBound 837 File";
			this.InsertReportRows(cmd, false);
		}

		/// <summary>
		/// Handles 277 claim status reports. A BHT segment creates a detail row, TRN gives the
		/// superbill ID, and each RALMEFEN segment writes a row.
		/// </summary>
		private void process277Report(SqlCommand cmd, Guid insertedGuid)
		{
			GetSuperbillStatusUids();
			FillDefinitions();
			// Segments may begin with a newline inserted by parseReportString, which is why the
			// tests below use Contains rather than StartsWith.
			String[] Seg277 = sContent.Split('~');
			int sLength = Seg277.GetLength(0);

			for (int i = 0; i < sLength; i++)
			{
				// Each BHT segment writes a new detail row, and the rows from later RALMEFEN
				// segments attach to the most recent one.
				if (Seg277[i].Contains("BHT"))
				{
					String[] BHT = Seg277[i].Split('*');
					sReportDate = BHT[4];
					// BHT04 "CCYYMMDD" becomes "CCYY-MM-DD " with a trailing space; the time is
					// left out and SQL Server reads the value as midnight.
					sReportDate = sReportDate.Substring(0, 8).Insert(4, "-").Insert(7, "-").Insert(10, " ");
					sClaimAccepted = sClaimReceived = "0";
					InsertReportDetails(cmd, insertedGuid);
				}
				else if (Seg277[i].Contains("TRN"))
				{
					String[] TRN = Seg277[i].Split('*');
					// TRN02 is the superbill number that later RALMEFEN rows are written against,
					// until the next TRN replaces it.
					sSuperbillNo = TRN[2];
				}
				else if (Seg277[i].Contains("RALMEFEN"))
				{
					String[] RALMEFEN = Seg277[i].Split('*');
					string sRALMEFEN12 = "";//description
					// Element 12 is an optional free-text description; shorter segments leave it
					// empty.
					if (RALMEFEN.Length > 12)
					{
						sRALMEFEN12 = RALMEFEN[12];
					}
					sClaimCodes = RALMEFEN[1];
					String[] codes = this.sClaimCodes.Split(':');
					// RALMEFEN01 must contain a ":" or this index throws.
					String code = codes[1];
					// A0, A1, A2 and A5 are accepted, A3, A4 and A6 to A8 are rejected, and P, F
					// and R categories are accepted with their own labels. The whole category,
					// e.g. "F3F", is the table key, so a category that is not in
					// RALMEFEN01ErrorDefinitions throws at ToString. E and D categories set
					// nothing and reuse the previous segment's values.
					if (codes[0].StartsWith("A0"))
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						this.sErrorDesc = "277 REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("A1"))
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						this.sErrorDesc = "277 REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("A2"))
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						this.sErrorDesc = "277 REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("A5"))
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						this.sErrorDesc = "277 REPORT: CLAIM ACCEPTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("A3"))
					{
						this.sReportStatus = "REJECTED";
						this.sErrorFlag = "E";
						this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("A4"))
					{
						this.sReportStatus = "REJECTED";
						this.sErrorFlag = "E";
						this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					// A second, independent if chain; no prefix appears in both chains.
					if (codes[0].StartsWith("A6"))
					{
						this.sReportStatus = "REJECTED";
						this.sErrorFlag = "E";
						this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("A7"))
					{
						this.sReportStatus = "REJECTED";
						this.sErrorFlag = "E";
						this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("A8"))
					{
						this.sReportStatus = "REJECTED";
						this.sErrorFlag = "E";
						this.sErrorDesc = "277 REPORT: CLAIM REJECTED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("P"))
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						this.sErrorDesc = "277 REPORT: CLAIM PENDING-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("F"))
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						this.sErrorDesc = "277 REPORT: CLAIM FINALIZED-" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					else if (codes[0].StartsWith("R"))
					{
						this.sReportStatus = "ACCEPTED";
						this.sErrorFlag = "I";
						this.sErrorDesc = "277 REPORT: CLAIM REQUESTS -" + RALMEFEN01ErrorDefinitions[codes[0]].ToString() + ": " + GetCodeStatus(code) + "-" + sRALMEFEN12;
					}
					// Writes one row per RALMEFEN segment, all against the superbill from the
					// latest TRN.
					InsertReportRows(cmd);
				}
			}
			// Appends the whole 277 text once after all segments are processed.
			sReportText = sReportText + sContent + "\n";
		}

		/// <summary>
		/// Applies the current result to a whole batch. It finds the newest claim batch whose
		/// SubmissionNumber equals sfileControlNo, selects its superbills whose status is
		/// Succeeded, Filed, Rejected, Queued or Clearinghouse Upload Complete, and for each one
		/// sets sSuperbillNo and calls the single-superbill overload. All of them get the same
		/// description, flag and status, and if the batch matches nothing, nothing is written.
		/// </summary>
		private void InsertReportRows(SqlCommand cmd, bool isACKReport)
		{
			try
			{
				cmd.CommandText = "SELECT " +
									"ExternalID " +
								"FROM " +
									"Superbill s INNER JOIN  " +
									"ClaimBatchDetail cbd ON s.SuperbillUid=cbd.SuperbillUid " +
									"INNER JOIN claimBatch cb ON cbd.ClaimBatchUid=cb.ClaimBatchUid WHERE cb.ClaimBatchUid= " +
									"(SELECT TOP 1 cb.ClaimBatchUid FROM claimbatch cb WHERE cb.SubmissionNumber=@SubmissionNumber ORDER BY LastModifiedDate DESC )  AND " +
									"s.SuperbillStatusUid IN (SELECT SuperbillStatusUid FROM ListSuperbillstatus WHERE " +
									"Name = 'Succeeded' OR Name = 'Filed' OR Name = 'Rejected' or Name = 'Queued' or Name = 'Clearinghouse Upload Complete')";

				cmd.Parameters.Add("@SubmissionNumber", SqlDbType.VarChar).Value = sfileControlNo;
				cmd.Connection = con;
				using (SqlDataAdapter da = new SqlDataAdapter(cmd))
				{
					using (NeoWrapper.PrmDataSet ds = new NeoWrapper.PrmDataSet())
					{
						da.Fill(ds);
						// Removes @SubmissionNumber before the shared command is used for the
						// inserts in the loop.
						cmd.Parameters.Clear();
						for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
						{
							// After the loop, sSuperbillNo holds the ExternalID of the last
							// superbill in the batch.
							this.sSuperbillNo = ds.Tables[0].Rows[i][0].ToString();
							this.InsertReportRows(cmd);
						}
					}
				}
			}

			catch (System.Data.SqlClient.SqlException)
			{
				throw;
			}
			finally
			{
				// Leaves the shared command without parameters even if the query fails.
				cmd.Parameters.Clear();
			}
		}

		/// <summary>
		/// In summary mode it reads the pipe-delimited EBR header: record "1|" supplies the date,
		/// time, control number, file ID and file name, and the next line, if it is "2|", supplies
		/// the payer and the received and accepted counts. In acknowledgement mode it slices the
		/// fixed-width ISA header out of sContent.
		/// </summary>
		private void GetSummery()
		{
			Regex exprISA1 = new Regex(@"^1\|.*");
			Regex exprISA2 = new Regex(@"^2\|.*");
			if (isAcknoledgementReport == false)
			{
				sReportText = sReportText + sContent + "\n";

				if (exprISA1.IsMatch(sContent))
				{
					sReportDate = sContent.Split('|')[1];
					sReportTime = sContent.Split('|')[2];
					sReportTime = sReportTime.Remove(8);
					sReportTime = sReportTime.Replace(".", ":");
					sReportDate = sReportDate + " " + sReportTime;
					sfileControlNo = sContent.Split('|')[6];
					sAvailityFileID = sContent.Split('|')[7];
					sOriginalFileName = sContent.Split('|')[8];
				}
				// Consumes the second line from reportReader; at end of file this returns null and
				// the IsMatch call below throws ArgumentNullException.
				sContent = reportReader.ReadLine();
				if (exprISA2.IsMatch(sContent))
				{
					sPayer = sContent.Split('|')[1];
					sClaimReceived = sContent.Split('|')[2];
					sClaimAccepted = sContent.Split('|')[3];
				}
			}
			else
			{
				Regex exprISA = new Regex(@"^(ISA.*)~");
				Regex exprACK1 = new Regex(@"^(AK1.*)~");
				// The character after "ISA" is the element separator, e.g. '*' in "ISA*00*...".
				_dataElementDelimiter = sContent.Substring(3, 1).ToCharArray()[0];
				// The ISA segment has a fixed length, so its first 106 characters hold the whole
				// header including the segment terminator.
				String sHeader = sContent.Substring(0, 106);
				string[] parts = sHeader.Split(_dataElementDelimiter);
				// ISA16 and the terminator make up the last element: for "...*:~", parts[16] is
				// ":~", which gives ':' as the sub-element separator and '~' as the segment
				// terminator.
				_subelementDelimiter = parts[16].Substring(0,1).ToCharArray()[0];
				_segmentDelimiter = parts[16].Substring(1, 1).ToCharArray()[0];
				// ISA09 and ISA10 are the interchange date "YYMMDD" and time "HHMM".
				sReportDate = parts[9] + " " + parts[10];
				FormatDate();
				sClaimAccepted = sClaimReceived = "0";
				// The body starts right after the ISA terminator; ParseAcknowledgementFile splits
				// this text into segments.
				sReportText = sContent.Substring(106);
			}
		}

		/// <summary>
		/// Turns "YYMMDD HHMM" into "20YY-MM-DD HH:MM:00". The pattern is not anchored, so an
		/// eight-digit date still converts: in "CCYYMMDD HHMM" the match begins at the last six
		/// digits before the space. A six-digit time keeps only HHMM and gets ":00", and text that
		/// does not match is left as it is.
		/// </summary>
		public void FormatDate()
		{
			Regex exprDate = new Regex(@"(\d{2})(\d{2})(\d{2})\s(\d{2})(\d{2})");
			// Keeps the original text, because sReportDate is overwritten piece by piece while the
			// groups are read.
			string newDate = this.sReportDate;
			// A null sReportDate makes IsMatch throw ArgumentNullException.
			if (exprDate.IsMatch(sReportDate))
			{
				sReportDate = "20" + exprDate.Match(newDate).Groups[1].ToString() + "-";
				sReportDate = sReportDate + exprDate.Match(newDate).Groups[2].ToString() + "-";
				sReportDate = sReportDate + exprDate.Match(newDate).Groups[3].ToString() + " ";
				sReportDate = sReportDate + exprDate.Match(newDate).Groups[4].ToString() + ":";
				sReportDate = sReportDate + exprDate.Match(newDate).Groups[5].ToString() + ":00";
			}
		}

		/// <summary>
		/// Splits a TA1 segment on the current element separator, marks the result as an error and
		/// appends a numbered entry with the segment ID and control number (element 1), the report
		/// date and the note code from element 5. The control number also becomes the key for the
		/// batch lookup.
		/// </summary>
		private void ProcessTA1(string sTA1)
		{
			string[] parts = sTA1.Split(this._dataElementDelimiter);
			this.sErrorFlag = "E";
			this.sReportStatus = "Rejected";
			this.sErrorDesc = this.sErrorDesc + " " + this.iErrorNumber.ToString() + ") SegmentID: " + parts[0] + ", Submission No: " + parts[1];
			this.sfileControlNo = this.sSubmissionNo = parts[1];
			if (parts.Length > 3)
			{
				this.sErrorDesc = this.sErrorDesc + ", Report Date & Time: " + this.sReportDate;
			}
			if ((parts.Length > 4))
			{
				// Converting to int and back to string normalises the code, so "022" is looked up
				// as "22"; a non-numeric code throws FormatException.
				int errorVal = Convert.ToInt32(parts[5]);
				this.sErrorDesc = this.sErrorDesc + ", Error: " + this.TA105ErrorDefinitions[errorVal.ToString()].ToString();
			}
			iErrorNumber++;
		}

		/// <summary>
		/// Takes the TA1 segment out of sContent: "TA1" followed by letters, digits and '*' up to a
		/// "~". A segment that contains any other character does not match. An
		/// IndexOutOfRangeException from a short segment is swallowed.
		/// </summary>
		private void ProcessTA1()
		{
			Regex exprTA1 = new Regex(@"(TA1[A-Za-z0-9*]*)~");
			try
			{
				if (exprTA1.IsMatch(sContent))
				{
					string sTA1 = exprTA1.Match(sContent).Groups[1].ToString();
					ProcessTA1(sTA1);
				}
			}
			catch (IndexOutOfRangeException)
			{

			}
		}


		/// <summary>
		/// AK1 element 2 is the group control number, which selects the batch; a segment with fewer
		/// elements leaves the previous control number in place.
		/// </summary>
		private void ProcessAK1(string sAK2)
		{
			string[] parts = sAK2.Split(_dataElementDelimiter);
			if (parts.Length > 2)
			{
				sfileControlNo = sSubmissionNo = parts[2];
			}
		}

		/// <summary>
		/// Same extraction as the TA1 variant, applied to AK1 within sContent.
		/// </summary>
		private void ProcessAK1()
		{
			Regex exprAK1 = new Regex(@"(AK1[A-Za-z0-9*]*)~");
			try
			{
				if (exprAK1.IsMatch(sContent))
				{
					string sAK1 = exprAK1.Match(sContent).Groups[1].ToString();
					ProcessAK1(sAK1);
				}
			}
			catch (IndexOutOfRangeException)
			{

			}
		}


		private void ProcessAK2(string sAK2)
		{
		}

		private void ProcessAK2()
		{
			Regex exprAK2 = new Regex(@"(AK2[A-Za-z0-9*]*)~");
			try
			{
				if (exprAK2.IsMatch(sContent))
				{
					string sAK2 = exprAK2.Match(sContent).Groups[1].ToString();
					ProcessAK2(sAK2);
				}
			}
			catch (IndexOutOfRangeException)
			{

			}
		}


		/// <summary>
		/// Any AK3 segment marks the result as rejected. Element 1 is the segment ID, 2 the
		/// position, 3 the loop and 4 a code from AK304ErrorDefinitions. "AK3*NM1*8*2010*8" appends
		/// " 1) SegmentID:NM1 Position:8 LOOP:2010 Error:Segment Has Data Element Errors".
		/// </summary>
		private void ProcessAK3(string sAK3)
		{
			string[] parts = sAK3.Split(_dataElementDelimiter);
			this.sReportStatus = "REJECTED";
			this.sErrorFlag = "E";
			this.sErrorDesc = this.sErrorDesc + " " + this.iErrorNumber.ToString() + ") SegmentID:" + parts[1] + " Position:" + parts[2];
			if (parts.Length > 3)
			{
				this.sErrorDesc = this.sErrorDesc + " LOOP:" + parts[3];
			}
			if (parts.Length > 4)
			{
				this.sErrorDesc = this.sErrorDesc + " Error:" + this.AK304ErrorDefinitions[parts[4]].ToString();
			}
			this.iErrorNumber++;
		}

		private void ProcessAK3()
		{
			Regex exprAK3 = new Regex(@"(AK3[A-Za-z0-9*]*)~");
			if (exprAK3.IsMatch(sContent))
			{
				string sAK3 = exprAK3.Match(sContent).Groups[1].ToString();
				ProcessAK3(sAK3);
			}
		}


		/// <summary>
		/// Any AK4 segment marks the result as rejected and appends the element position (element
		/// 1), the reference number (element 2), the syntax code from AK403ErrorDefinitions
		/// (element 3) and the bad data copy (element 4) when present.
		/// </summary>
		private void ProcessAK4(string sAK4)
		{
			string[] parts = sAK4.Split(_dataElementDelimiter);
			this.sReportStatus = "REJECTED";
			this.sErrorFlag = "E";
			this.sErrorDesc = this.sErrorDesc + " " + this.iErrorNumber.ToString() + ") Position In Segment:" + parts[1] + "Data Element Reference Number" + parts[2];
			if (parts.Length > 3)
			{
				this.sErrorDesc = this.sErrorDesc + " Syntax Error Code:" + this.AK403ErrorDefinitions[parts[3]].ToString();
			}
			if (parts.Length > 4)
			{
				this.sErrorDesc = this.sErrorDesc + " Bad Data Element:" + parts[4];
			}
			this.iErrorNumber++;
		}

		private void ProcessAK4()
		{
			Regex exprAK4 = new Regex(@"(AK4[A-Za-z0-9*]*)~");
			if (exprAK4.IsMatch(sContent))
			{
				string sAK4 = exprAK4.Match(sContent).Groups[1].ToString();
				ProcessAK4(sAK4);
			}

		}


		/// <summary>
		/// Only code "A" counts as accepted; every other code, "E" (accepted with errors) included,
		/// marks the result rejected. A later AK5 or AK9 overrides this.
		/// </summary>
		private void ProcessAK5(string sAK5)
		{
			string[] parts = sAK5.Split(_dataElementDelimiter);
			if (parts[1] == "A")
			{
				this.sReportStatus = "ACCEPTED";
				this.sErrorFlag = "I";
			}
			else
			{
				this.sReportStatus = "REJECTED";
				this.sErrorFlag = "E";
			}
		}

		public void ProcessAK5()
		{
			Regex exprAK5 = new Regex(@"(AK5[A-Za-z0-9*]*)~");
			if (exprAK5.IsMatch(sContent))
			{
				string sAK5 = exprAK5.Match(sContent).Groups[1].ToString();
				ProcessAK5(sAK5);
			}
		}


		/// <summary>
		/// Same accepted or rejected rule as AK5, applied to the whole functional group. The
		/// numbered entry spells out the code and then adds the included, received and accepted set
		/// counts and the optional error code, each only when its element is present.
		/// </summary>
		private void ProcessAK9(string sAK9)
		{
			string[] parts = sAK9.Split(_dataElementDelimiter);
			if (parts[1] == "A")
			{
				this.sReportStatus = "ACCEPTED";
				this.sErrorFlag = "I";
			}
			else
			{
				this.sReportStatus = "REJECTED";
				this.sErrorFlag = "E";
			}
			// A code missing from AK901ErrorDefinitions makes the lookup return null and ToString
			// throw.
			this.sErrorDesc = this.sErrorDesc + " " + this.iErrorNumber.ToString() + ") Functional Group Acknowledge Code:" + this.AK901ErrorDefinitions[parts[1]].ToString();
			if (parts.Length > 2)
			{
				this.sErrorDesc = this.sErrorDesc + " Number of Transaction Sets:" + parts[2];
			}
			if (parts.Length > 3)
			{
				this.sErrorDesc = this.sErrorDesc + " Number of Received Transaction Sets:" + parts[3];
			}
			if (parts.Length > 4)
			{
				this.sErrorDesc = this.sErrorDesc + " Number of Accepted Transaction Sets:" + parts[4];
			}
			if (parts.Length > 5)
			{
				this.sErrorDesc = this.sErrorDesc + " Error:" + this.AK905ErrorDefinitions[parts[5]].ToString();
			}
		}

		public void ProcessAK9()
		{
			Regex exprAK9 = new Regex(@"(AK9[A-Za-z0-9*]*)~");
			if (exprAK9.IsMatch(sContent))
			{
				string sAK9 = exprAK9.Match(sContent).Groups[1].ToString();
				ProcessAK9(sAK9);
			}
		}

		/// <summary>
		/// Loads the Uids of the Rejected, Succeeded and Filed statuses into the string fields used
		/// for status updates. A name with no row leaves its field unchanged, and a database error
		/// is logged and rethrown.
		/// </summary>
		private void GetSuperbillStatusUids()
		{
			string qrySuperbillStatusUids = "select SuperbillStatusUid, Name from ListSuperbillStatus where  Name in ('Rejected','Succeeded','Filed')";
			try
			{
				using (SqlDataAdapter cmdGetSuperbillStatusUids = new SqlDataAdapter(qrySuperbillStatusUids, this.con))
				{
					using (DataSet dsSuperBillStatusUids = new NeoWrapper.PrmDataSet("SuperbillStatus"))
					{
						cmdGetSuperbillStatusUids.Fill(dsSuperBillStatusUids);
						if (dsSuperBillStatusUids.Tables.Count > 0 && dsSuperBillStatusUids.Tables[0].Rows.Count > 0)
						{
							for (int i = 0; i < dsSuperBillStatusUids.Tables[0].Rows.Count; i++)
							{
								if (dsSuperBillStatusUids.Tables[0].Rows[i][1].ToString() == "Succeeded")
								{
									Succeeded = dsSuperBillStatusUids.Tables[0].Rows[i][0].ToString();
								}
								else if (dsSuperBillStatusUids.Tables[0].Rows[i][1].ToString() == "Rejected")
								{
									Rejected = dsSuperBillStatusUids.Tables[0].Rows[i][0].ToString();
								}
								else if (dsSuperBillStatusUids.Tables[0].Rows[i][1].ToString() == "Filed")
								{
									Filed = dsSuperBillStatusUids.Tables[0].Rows[i][0].ToString();
								}
							}
						}

					}
				}
			}
			catch (SqlException sex)
			{
				this.logMessage(sex.Message);
				throw;
			}
		}

		/// <summary>
		/// Writes one eReportDetails row with a new Guid, which is kept in ReportDetailUid for the
		/// rows that follow. The date and counts are bound as strings to DateTime and Int
		/// parameters, so SQL conversion errors surface when the command runs. An empty file Guid
		/// is stored as NULL.
		/// </summary>
		private void InsertReportDetails(SqlCommand cmd, Guid eReportFileUid)
		{
			try
			{
				String sqlInsertReportDetails = "insert into eReportDetails (eReportDetailUid,importDate,messageProcessDate,reportNumber,eReportFileUid,[totalClaims],[acceptedClaims])" +
							  "values(@eReportDetailUid,@importDate,@messageProcessDate,@reportNumber,@eReportFileUid,@totalClaims,@acceptedClaims)";

				cmd.CommandType = System.Data.CommandType.Text;
				cmd.Parameters.Clear();
				cmd.CommandText = sqlInsertReportDetails;
				// Replaced even if the insert then fails, so rows written afterwards would refer
				// to a detail that was never stored.
				ReportDetailUid = Guid.NewGuid();
				cmd.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier).Value = ReportDetailUid;
				cmd.Parameters.Add("@importDate", SqlDbType.DateTime).Value = sReportDate;
				cmd.Parameters.Add("@messageProcessDate", SqlDbType.DateTime).Value = sReportDate;
				cmd.Parameters.Add("@reportNumber", SqlDbType.VarChar).Value = sReportName;
				if (eReportFileUid == Guid.Empty) { cmd.Parameters.Add("@eReportFileUid", SqlDbType.UniqueIdentifier).Value = DBNull.Value; }
				else { cmd.Parameters.Add("@eReportFileUid", SqlDbType.UniqueIdentifier).Value = eReportFileUid; }
				cmd.Parameters.Add("@totalClaims", SqlDbType.Int).Value = sClaimReceived;
				cmd.Parameters.Add("@acceptedClaims", SqlDbType.Int).Value = sClaimAccepted;

				cmd.ExecuteNonQuery();

				cmd.Parameters.Clear();
			}
			catch (SqlException ex)
			{
				this.logMessage(ex.Message);
				throw;
			}
			finally
			{
				cmd.Parameters.Clear();
			}
		}

		/// <summary>
		/// Reads the rest of an EBR report. A "3|" line sets the current superbill and opens an
		/// error block, "3e|" lines write rejections only while that block is open, and "3a|" and
		/// "3c|" lines write accepted rows whether the block is open or not. A line containing the
		/// dashed separator closes the block, unless it is itself a "3c|" line because of the
		/// else-if.
		/// </summary>
		private void GetDetails(SqlCommand cmd)
		{
			Regex exprISA3 = new Regex(@"^3\|.*");
			Regex exprISA3e = new Regex(@"^3e\|.*");
			Regex exprISA3c = new Regex(@"^3c\|.*");
			Regex exprISA3a = new Regex(@"^3a\|.*");
			while ((sContent = reportReader.ReadLine()) != null)
			{
				sReportText = sReportText + sContent + "\n";
				if (exprISA3.IsMatch(sContent))
				{
					sSuperbillNo = sContent.Split('|')[4];
					flag = true;
				}
				if (exprISA3e.IsMatch(sContent) && flag == true)
				{
					sReportStatus = "REJECTED";
					sErrorFlag = "E";
					sErrorDesc = "EBR REPORT: " + sContent.Split('|')[4];
					InsertReportRows(cmd);
				}
				if (exprISA3a.IsMatch(sContent))
				{
					sReportStatus = "ACCEPTED";
					sErrorFlag = "I";
					sErrorDesc = "EBR REPORT: " + sContent.Split('|')[4];
					InsertReportRows(cmd);
				}
				if (exprISA3c.IsMatch(sContent))
				{
					sReportStatus = "ACCEPTED";
					sErrorFlag = "I";
					sErrorDesc = "EBR REPORT: " + sContent.Split('|')[4];
					InsertReportRows(cmd);
				}
				else if (sContent.IndexOf("-----------") != -1)
				{
					flag = false;
				}
				// Clears parameters after every line so the shared command starts empty for the
				// next insert.
				cmd.Parameters.Clear();
			}
		}

		/// <summary>
		/// Same line handling and EBR labels as GetDetails.
		/// </summary>
		private void GetDetailsSDReport(SqlCommand cmd)
		{
			Regex exprISA3 = new Regex(@"^3\|.*");
			Regex exprISA3e = new Regex(@"^3e\|.*");
			Regex exprISA3c = new Regex(@"^3c\|.*");
			Regex exprISA3a = new Regex(@"^3a\|.*");
			while ((sContent = reportReader.ReadLine()) != null)
			{
				sReportText = sReportText + sContent + "\n";
				if (exprISA3.IsMatch(sContent))
				{
					sSuperbillNo = sContent.Split('|')[4];
					flag = true;
				}
				if (exprISA3e.IsMatch(sContent) && flag == true)
				{
					sReportStatus = "REJECTED";
					sErrorFlag = "E";
					sErrorDesc = "EBR REPORT: " + sContent.Split('|')[4];
					InsertReportRows(cmd);
				}
				if (exprISA3a.IsMatch(sContent))
				{
					sReportStatus = "ACCEPTED";
					sErrorFlag = "I";
					sErrorDesc = "EBR REPORT: " + sContent.Split('|')[4];
					InsertReportRows(cmd);
				}
				if (exprISA3c.IsMatch(sContent))
				{
					sReportStatus = "ACCEPTED";
					sErrorFlag = "I";
					sErrorDesc = "EBR REPORT: " + sContent.Split('|')[4];
					InsertReportRows(cmd);
				}
				else if (sContent.IndexOf("-----------") != -1)
				{
					flag = false;
				}
				cmd.Parameters.Clear();
			}
		}

		/// <summary>
		/// Rebuilds every code table from scratch. Each call creates new Hashtable instances, so
		/// repeated calls never hit duplicate keys; the capacities are only starting sizes and the
		/// tables grow as entries are added. All keys are strings, so lookups must pass codes as
		/// strings, e.g. "8" rather than 8.
		/// </summary>
		public void FillDefinitions()
		{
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

			// Keys are claim status category codes, including three-character ones such as "F3F"
			// and "R10", matched as exact strings.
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
		}

		/// <summary>
		/// Writes one eReportRows row for sSuperbillNo. It loads the superbill with its patient,
		/// claiming and rendering providers and first-order insurance, finds the payer through
		/// GetPayer, and inserts under ReportDetailUid using the current description and flag. When
		/// sReportStatus is "REJECTED" or "ACCEPTED" it then updates the superbill status, even if
		/// no superbill row was found.
		/// </summary>
		private void InsertReportRows(SqlCommand cmdInsert)
		{
			try
			{
				String sqlProviderUidValue = "SELECT " +
											"sb.SuperbillUid " +
											",sb.SuperbillStatusUid " +
											",sb.ExternalID'SuperbillExternalID' " +
											",sb.PatientUid " +
											",pat.LastName as 'PatientLast' " +
											",pat.FirstName as 'PatientFirst' " +
											",vsbfd.ClaimingProviderUid " +
											",clmprv.LastName as 'ClaimingLast' " +
											",clmprv.FirstName as 'ClaimingFirst' " +
											",vsbfd.RenderingProviderUid " +
											",rendprv.LastName as 'RenderingLast' " +
											",rendprv.FirstName as 'RenderingFirst' " +
											",pip.PlanMemberID as 'PlanMemberID' " +
											",pip.PlanGroupID as 'PlanGroupID' " +
											",COALESCE(pip.PersonUid,pip.CorporationUid) as 'InsuredUid' " +
											",CASE WHEN pip.CorporationUid IS NULL THEN 	" +
											" + per.LastName + ',' + per.FirstName  ELSE corp.Name END as 'InsuaredName' " +
											",pip.CorporationUid " +
											"from Superbill sb inner join Person pat on sb.PatientUid=pat.PersonUid " +
											"inner join ViewSuperbillFinancialDetails vsbfd on vsbfd.SuperbillUid = sb.SuperbillUid " +
											"inner join Person clmprv on clmprv.PersonUid=vsbfd.ClaimingProviderUid " +
											"inner join Person rendprv on rendprv.PersonUid=vsbfd.RenderingProviderUid " +
											"	inner join  AccountPeriod ap on ap.AccountUid=sb.AccountUid " +
											"              AND (ap.EffectiveDate IS NULL OR ap.EffectiveDate <= sb.ServiceDateEnd) " +
											"              AND (ap.ExpirationDate IS NULL OR ap.ExpirationDate >= sb.ServiceDateEnd)  " +
											"inner JOIN AccountInsurance ai ON ai.AccountPeriodUid = ap.AccountPeriodUid " +
											"LEFT JOIN PersonInsurancePlan pip " +
											"ON pip.PersonInsurancePlanUid = ai.PersonInsurancePlanUid " +
											"	LEFT JOIN Person per on per.Personuid=pip.PersonUid " +
											" LEFT Join Corporation	corp on corp.CorporationUid = pip.CorporationUid" +
											"	where sb.ExternalID=@SupebillID and ai.DisplayOrder=1";

				#region Superbills
				using (SqlDataAdapter daSuperbills = new SqlDataAdapter())
				{
					using (NeoWrapper.PrmDataSet dsSuperbills = new NeoWrapper.PrmDataSet("Superbills"))
					{
						daSuperbills.SelectCommand = new System.Data.SqlClient.SqlCommand();
						daSuperbills.SelectCommand.Connection = con;
						daSuperbills.SelectCommand.CommandText = sqlProviderUidValue;
						// The superbill is identified by its ExternalID; if several rows come
						// back, only the first is used below.
						daSuperbills.SelectCommand.Parameters.Add("@SupebillID", SqlDbType.VarChar).Value = sSuperbillNo;
						daSuperbills.Fill(dsSuperbills);

						#endregion

						#region eReportRows

						cmdInsert.CommandType = System.Data.CommandType.Text;
						cmdInsert.Parameters.Clear();
						cmdInsert.CommandText = "INSERT INTO [eReportRows]([eReportDetailUid], [providerUid], [superbillUid]," +
								  "[patientUid], [insuredUid], [InsuranceCarrierUid], [providerName], [payerName], " +
								  "[claimProcessDate],[patientAccountNumber], [patientLastName], [patientFirstName]," +
								  "[insuredIDNumber], [insuredGroupNumber],[insuredLastName], [insuredFirstName]," +
								  "[renderingDoctorUid],[renderingPhysicianName], [errorDescription]," +
								  "[clientClaimControlNumber], [transmissionTrackingNumber],[errorFlag], [epayerUid]," +
								  "[ClaimReportStatusUid],[patientPhone],[serviceLine1FromDate])" +
								"values(@eReportDetailUid,@providerUid,@superbillUid,@patientUid,@insuredUid,@InsuranceCarrierUid,@providerName,@payerName," +
								"@claimProcessDate,@patientAccountNumber,@patientLastName,@patientFirstName,@insuredIDNumber,@insuredGroupNumber," +
								"@insuredLastName,@insuredFirstName,@renderingDoctorUid,@renderingPhysicianName,@errorDescription,@clientClaimControlNumber " +
								",@transmissionTrackingNumber,@errorFlag,@ElectronicPayerUid,@ClaimReportStatusUid,@PatientPhone,@DateOfService)";
						cmdInsert.Parameters.Add("@eReportDetailUid", SqlDbType.UniqueIdentifier);
						cmdInsert.Parameters.Add("@providerUid", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@superbillUid", SqlDbType.UniqueIdentifier);
						cmdInsert.Parameters.Add("@patientUid", SqlDbType.UniqueIdentifier);
						cmdInsert.Parameters.Add("@insuredUid", SqlDbType.UniqueIdentifier);
						cmdInsert.Parameters.Add("@InsuranceCarrierUid", SqlDbType.UniqueIdentifier);
						cmdInsert.Parameters.Add("@providerName", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@payerName", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@claimProcessDate", SqlDbType.DateTime);
						cmdInsert.Parameters.Add("@patientAccountNumber", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@patientLastName", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@patientFirstName", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@insuredIDNumber", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@insuredGroupNumber", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@insuredLastName", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@insuredFirstName", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@renderingDoctorUid", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@renderingPhysicianName", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@errorDescription", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@clientClaimControlNumber", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@transmissionTrackingNumber", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@errorFlag", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@ElectronicPayerUid", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@ClaimReportStatusUid", SqlDbType.UniqueIdentifier);
						cmdInsert.Parameters.Add("@PatientPhone", SqlDbType.VarChar);
						cmdInsert.Parameters.Add("@DateOfService", SqlDbType.DateTime);

						// GetPayer also sets sPayerName, which the insert reads a few lines
						// further down, so this call must come before it. The using block disposes
						// the dataset GetPayer returns.
						using (NeoWrapper.PrmDataSet dsPayer = this.GetPayer(dsSuperbills))
						{
							// With no matching superbill, no row is inserted; only the status
							// update below can still run.
							if (dsSuperbills.Tables.Count > 0 && dsSuperbills.Tables[0].Rows.Count > 0)
							{
								//eReportDetailUid
								cmdInsert.Parameters["@eReportDetailUid"].Value = ReportDetailUid;
								//providerUid
								if (dsSuperbills.Tables[0].Rows[0]["ClaimingProviderUid"] != DBNull.Value)
								{
									cmdInsert.Parameters["@providerUid"].Value = dsSuperbills.Tables[0].Rows[0]["ClaimingProviderUid"].ToString();
								}
								else
								{
									cmdInsert.Parameters["@providerUid"].Value = DBNull.Value;
								}
								//superbillUid
								if (dsSuperbills.Tables[0].Rows[0]["SuperbillUid"] != DBNull.Value)
								{
									cmdInsert.Parameters["@superbillUid"].Value = new Guid(dsSuperbills.Tables[0].Rows[0]["SuperbillUid"].ToString());
								}
								else
								{
									cmdInsert.Parameters["@superbillUid"].Value = DBNull.Value;
								}
								//Patient Uid
								if (dsSuperbills.Tables[0].Rows[0]["PatientUid"] != DBNull.Value)
								{
									cmdInsert.Parameters["@patientUid"].Value = new Guid(dsSuperbills.Tables[0].Rows[0]["PatientUid"].ToString());
								}
								else
								{
									cmdInsert.Parameters["@patientUid"].Value = DBNull.Value;
								}
								//Insured Uid
								if (dsSuperbills.Tables[0].Rows[0]["CorporationUid"] != DBNull.Value)
								{
									if (dsSuperbills.Tables[0].Rows[0]["PatientUid"] != DBNull.Value)
									{
										cmdInsert.Parameters["@insuredUid"].Value = new Guid(dsSuperbills.Tables[0].Rows[0]["PatientUid"].ToString());
									}
									else
									{
										cmdInsert.Parameters["@insuredUid"].Value = DBNull.Value;
									}
								}
								else
								{
									if (dsSuperbills.Tables[0].Rows[0]["InsuredUid"] != DBNull.Value)
									{
										cmdInsert.Parameters["@insuredUid"].Value = new Guid(dsSuperbills.Tables[0].Rows[0]["InsuredUid"].ToString());
									}
									else
									{
										cmdInsert.Parameters["@insuredUid"].Value = DBNull.Value;
									}
								}
								//InsuranceCarrierUid
								if (dsPayer.Tables.Count > 0 && dsPayer.Tables[0].Rows.Count > 0 && dsPayer.Tables[0].Rows[0]["CorporationUid"] != DBNull.Value)
								{
									cmdInsert.Parameters["@InsuranceCarrierUid"].Value = new Guid(dsPayer.Tables[0].Rows[0]["CorporationUid"].ToString());
								}
								else
								{
									cmdInsert.Parameters["@InsuranceCarrierUid"].Value = DBNull.Value;
								}
								//Claiming Provider Name
								string claimProvName = dsSuperbills.Tables[0].Rows[0]["ClaimingFirst"].ToString() + " " + dsSuperbills.Tables[0].Rows[0]["ClaimingLast"].ToString();
								if (claimProvName.Trim() != "")
								{
									cmdInsert.Parameters["@providerName"].Value = claimProvName.Trim();
								}
								else
								{
									cmdInsert.Parameters["@providerName"].Value = DBNull.Value;
								}
								//payerName
								cmdInsert.Parameters["@payerName"].Value = sPayerName.Trim();
								//claimProcessDate	Date the payer claim was created
								if (sReportDate.Trim() != "")
								{
									cmdInsert.Parameters["@claimProcessDate"].Value = sReportDate.Trim();
								}
								else
								{
									cmdInsert.Parameters["@claimProcessDate"].Value = DBNull.Value;
								}

								//patientAccountNumber,
								cmdInsert.Parameters["@patientAccountNumber"].Value = dsSuperbills.Tables[0].Rows[0]["SuperbillExternalID"].ToString();
								//patientLastName
								if (dsSuperbills.Tables[0].Rows[0]["PatientLast"] != DBNull.Value)
								{
									cmdInsert.Parameters["@patientLastName"].Value = dsSuperbills.Tables[0].Rows[0]["PatientLast"].ToString();
								}
								else
								{
									cmdInsert.Parameters["@patientLastName"].Value = DBNull.Value;
								}
								//patientFirstName
								if (dsSuperbills.Tables[0].Rows[0]["PatientFirst"] != DBNull.Value)
								{
									cmdInsert.Parameters["@patientFirstName"].Value = dsSuperbills.Tables[0].Rows[0]["PatientFirst"].ToString();
								}
								else
								{
									cmdInsert.Parameters["@patientFirstName"].Value = DBNull.Value;
								}

								//insuredIDNumber
								//insuredGroupNumber
								if (dsSuperbills.Tables[0].Rows[0]["PlanMemberID"] != DBNull.Value)
								{
									cmdInsert.Parameters["@insuredIDNumber"].Value = dsSuperbills.Tables[0].Rows[0]["PlanMemberID"].ToString();
								}
								else
								{
									cmdInsert.Parameters["@insuredIDNumber"].Value = DBNull.Value;
								}
								if (dsSuperbills.Tables[0].Rows[0]["PlanGroupID"] == DBNull.Value)
								{
									cmdInsert.Parameters["@insuredGroupNumber"].Value = DBNull.Value;
								}
								else
								{
									cmdInsert.Parameters["@insuredGroupNumber"].Value = dsSuperbills.Tables[0].Rows[0]["PlanGroupID"].ToString();
								}
								// The query builds "Last,First" for a person and returns the bare
								// name for a corporation. A name without a comma goes entirely
								// into the last name with an empty first name; with more than one
								// comma, the parts after the second are dropped.
								string[] InsuaredName = new string[2];
								if (dsSuperbills.Tables[0].Rows[0]["InsuaredName"].ToString().IndexOf(",") != -1)
								{
									InsuaredName = dsSuperbills.Tables[0].Rows[0]["InsuaredName"].ToString().Split(',');
								}
								else
								{
									InsuaredName[0] = dsSuperbills.Tables[0].Rows[0]["InsuaredName"].ToString();
									InsuaredName[1] = "";
								}
								//insuredLastName
								cmdInsert.Parameters["@insuredLastName"].Value = InsuaredName[0];
								//insuredFirstName
								cmdInsert.Parameters["@insuredFirstName"].Value = InsuaredName[1];
								//renderingDoctorUid
								if (dsSuperbills.Tables[0].Rows[0]["RenderingProviderUid"] != DBNull.Value)
								{
									cmdInsert.Parameters["@renderingDoctorUid"].Value = dsSuperbills.Tables[0].Rows[0]["RenderingProviderUid"].ToString();
								}
								else
								{
									cmdInsert.Parameters["@renderingDoctorUid"].Value = DBNull.Value;
								}
								string rendProvName = dsSuperbills.Tables[0].Rows[0]["RenderingFirst"].ToString() + " " + dsSuperbills.Tables[0].Rows[0]["RenderingLast"].ToString();
								if (rendProvName.Trim() != "")
								{
									//renderingPhysicianName
									cmdInsert.Parameters["@renderingPhysicianName"].Value = rendProvName.Trim();
								}
								else
								{
									cmdInsert.Parameters["@renderingPhysicianName"].Value = DBNull.Value;
								}
								// The text is prefixed and capped at 2500 characters: a
								// 3000-character sErrorDesc becomes 3013 characters and is cut to
								// 2500.
								string epayerDescription = "ClaimReport: " + sErrorDesc;
								if (epayerDescription.Length > 2500)
								{
									epayerDescription = epayerDescription.Substring(0, 2500);
								}

								//errorDescription
								cmdInsert.Parameters["@errorDescription"].Value = epayerDescription;
								//clientClaimControlNumber
								cmdInsert.Parameters["@clientClaimControlNumber"].Value = DBNull.Value;

								//transmissionTrackingNumber
								cmdInsert.Parameters["@transmissionTrackingNumber"].Value = DBNull.Value;

								//errorFlag
								cmdInsert.Parameters["@errorFlag"].Value = sErrorFlag;
								//Electronic Payer
								if (dsPayer.Tables.Count > 0)
								{
									// The carrier's CorporationUid also serves as the electronic
									// payer, stored as text.
									if ((dsPayer.Tables[0].Rows.Count > 0) && (dsPayer.Tables[0].Rows[0]["CorporationUid"].ToString() != ""))
									{
										cmdInsert.Parameters["@ElectronicPayerUid"].Value = dsPayer.Tables[0].Rows[0]["CorporationUid"].ToString();
									}
									else
									{
										cmdInsert.Parameters["@ElectronicPayerUid"].Value = DBNull.Value;
									}
								}
								else
								{
									cmdInsert.Parameters["@ElectronicPayerUid"].Value = DBNull.Value;
								}
								//Claim Status
								cmdInsert.Parameters["@ClaimReportStatusUid"].Value = new Guid("00000000-0000-0000-0000-000000000010");
								cmdInsert.Parameters["@PatientPhone"].Value = DBNull.Value;
								cmdInsert.Parameters["@DateOfService"].Value = DBNull.Value;
								cmdInsert.ExecuteNonQuery();
							}
							cmdInsert.Parameters.Clear();
							#endregion

							// The status to apply comes from the Uids GetSuperbillStatusUids
							// loaded; if they were never loaded the status is empty and the update
							// does nothing.
							if (sReportStatus == "REJECTED")
							{
								SuperbillStatus = Rejected;
								Update_Superbill_ClaimBatchDetail_Status(daSuperbills);
							}
							else if (sReportStatus == "ACCEPTED")
							{
								SuperbillStatus = Succeeded;
								Update_Superbill_ClaimBatchDetail_Status(daSuperbills);
							}
						}
					}
				}
			}
			catch (SqlException sex)
			{
				this.logMessage(sex.Message);
				throw;
			}
		}

        /// <summary>
        /// Finds the insurance carrier for sSuperbillNo and sets sPayerName to its name, or to
        /// empty when none is found. The insurance order comes from GetSuperbillStatus when the
        /// superbill row has a status, and is 1 otherwise. The caller owns and disposes the
        /// returned dataset.
        /// </summary>
        private NeoWrapper.PrmDataSet GetPayer(DataSet dsSuperbill)
        {
            String sqlPayer = "select corp.Corporationuid,corp.Name from Superbill sb inner join Account ac on sb.AccountUid=ac.AccountUid " +
                              "inner join AccountPeriod ap on ac.AccountUid=ap.AccountUid " +
							  "              AND (ap.EffectiveDate IS NULL OR ap.EffectiveDate <= sb.ServiceDateEnd) " +
							  "              AND (ap.ExpirationDate IS NULL OR ap.ExpirationDate >= sb.ServiceDateEnd)  " +
                              "inner join AccountInsurance ai on ai.AccountperiodUid=ap.AccountPeriodUid " +
                              "inner join PersonInsurancePlan pip on pip.PersonInsurancePlanUid=ai.PersonInsurancePlanUid " +
                              "inner join InsurancePlan ip on ip.InsurancePlanUid=pip.InsurancePlanUid " +
                              "inner join InsuranceCarrier ic on ic.CorporationUid=ip.InsuranceCarrierUid " +
                              "inner join Corporation corp on corp.CorporationUid=ic.CorporationUid " +
                              "where sb.ExternalID=@SuperbillId and ai.DisplayOrder=@DisplayOrder " +
                              "         and (sb.ServiceDateEnd >= ap.EffectiveDate OR ap.EffectiveDate IS NULL ) " +
                              "         and (ap.ExpirationDate >= sb.ServiceDateEnd OR ap.ExpirationDate IS NULL)";

            try
            {
                using (SqlDataAdapter daPayer = new SqlDataAdapter())
                {
                    // The select command is disposed in the finally block; the returned dataset
                    // still holds its rows because Fill copies them.
                    System.Data.SqlClient.SqlCommand selectCommand = daPayer.SelectCommand = new System.Data.SqlClient.SqlCommand();

                    try
                    {
                        daPayer.SelectCommand.Connection = con;
                        daPayer.SelectCommand.CommandText = sqlPayer;
                        daPayer.SelectCommand.Parameters.Add("@SuperbillId", SqlDbType.VarChar).Value = sSuperbillNo;
                        daPayer.SelectCommand.Parameters.Add("@DisplayOrder", SqlDbType.Int);
                        // Any GetSuperbillStatus result other than these three names would leave
                        // @DisplayOrder without a value; the method as shown only returns these
                        // three.
                        if (dsSuperbill.Tables.Count > 0 && dsSuperbill.Tables[0].Rows.Count > 0 && dsSuperbill.Tables[0].Rows[0]["SuperbillStatusUid"] != DBNull.Value)
                        {
                            string superbillStatus = GetSuperbillStatus();
                            if (superbillStatus == "Primary")
                            {
                                daPayer.SelectCommand.Parameters["@DisplayOrder"].Value = 1;
                            }
                            else if (superbillStatus == "Secondary")
                            {
                                daPayer.SelectCommand.Parameters["@DisplayOrder"].Value = 2;
                            }
                            else if (superbillStatus == "Tertiary")
                            {
                                daPayer.SelectCommand.Parameters["@DisplayOrder"].Value = 3;
                            }
                        }
                        else
                        {
                            daPayer.SelectCommand.Parameters["@DisplayOrder"].Value = 1;
                        }

                        NeoWrapper.PrmDataSet dsPayer = new NeoWrapper.PrmDataSet();
                        daPayer.Fill(dsPayer);
                        if (dsPayer.Tables.Count > 0 && dsPayer.Tables[0].Rows.Count > 0)
                        {
                            sPayerName = dsPayer.Tables[0].Rows[0]["Name"].ToString();
                        }
                        else
                        {
                            sPayerName = "";
                        }
                        return dsPayer;
                    }
                    finally
                    {
                        if (selectCommand != null)
                        {
                            ((IDisposable)selectCommand).Dispose();
                        }
                    }
                }
            }
            catch (SqlException sex)
            {
                this.logMessage(sex.Message);
                throw;
            }
        }

		/// <summary>
		/// Sets the superbill with ExternalID sSuperbillNo to the status Uid in SuperbillStatus,
		/// except where it is already in the one status the WHERE clause excludes. After a
		/// successful update SuperbillStatus is cleared, so each update needs a new choice first. A
		/// non-Guid value throws FormatException.
		/// </summary>
		private void Update_Superbill_ClaimBatchDetail_Status(SqlDataAdapter daSuperbill)
		{
			if (SuperbillStatus != null && SuperbillStatus != "")
			{
				string sql = "Update superbill set superbillstatusUid=@SuperbillStatus where ExternalID=@sSuperbillNo and SuperbillStatusUid <> '30F64D66-55CB-4438-BB2F-7A6250399312'";

				try
				{
					System.Data.SqlClient.SqlCommand updateCommand = daSuperbill.UpdateCommand = new System.Data.SqlClient.SqlCommand();
					try
					{
						daSuperbill.UpdateCommand.Connection = con;
						daSuperbill.UpdateCommand.CommandText = sql;
						daSuperbill.UpdateCommand.Parameters.Add("@SuperbillStatus", SqlDbType.UniqueIdentifier).Value = new Guid(SuperbillStatus);
						daSuperbill.UpdateCommand.Parameters.Add("@sSuperbillNo", SqlDbType.VarChar).Value = sSuperbillNo;
						daSuperbill.UpdateCommand.ExecuteNonQuery();
						daSuperbill.UpdateCommand.Parameters.Clear();
						this.logMessage("UpdateSuperbillStatusInClaimBatch: Superbill - " + sSuperbillNo + "updated to status of: " + SuperbillStatus);
						SuperbillStatus = "";
					}
					finally
					{
						if (updateCommand != null)
						{
							((IDisposable)updateCommand).Dispose();
						}
					}

				}
				catch (SqlException ex)
				{
					this.logMessage(ex.Message);
					throw;
				}
			}
		}

		/// <summary>
		/// Maps the superbill's current carrier to an insurance order: 1, 2 and 3 give Primary,
		/// Secondary and Tertiary. No row, which includes a superbill in any status other than
		/// Filed, Succeeded or Rejected, or any other value gives Primary.
		/// </summary>
		private string GetSuperbillStatus()
		{
			string qrySuperbillStatus = "SELECT  vscl.CurrentCarrier " +
											"FROM ListSuperbillStatus lsb INNER JOIN Superbill sb on lsb.SuperbillStatusUid=sb.SuperbillStatusUid " +
											" INNER JOIN ViewSuperbillCurrentLiabilityOwnerAndCarrier vscl on vscl.SuperbillUid=sb.SuperbillUid " +
											" WHERE sb.ExternalID=@ExternalID AND (Name = 'Filed' OR Name = 'Succeeded' OR Name = 'Rejected')";
			try
			{
				using (SqlCommand prmCommandSuperbillStatus = new SqlCommand())
				{
					prmCommandSuperbillStatus.Connection = this.con;
					prmCommandSuperbillStatus.CommandText = qrySuperbillStatus;
					prmCommandSuperbillStatus.Parameters.Add("@ExternalID", System.Data.SqlDbType.VarChar).Value = sSuperbillNo;

					object objSuperbillDB = prmCommandSuperbillStatus.ExecuteScalar();
					if (objSuperbillDB != null)
					{
						if(objSuperbillDB.ToString() == "1")
						{
							return "Primary";
						}
						else if(objSuperbillDB.ToString() == "2")
						{
							return "Secondary";
						}
						else if(objSuperbillDB.ToString() == "3")
						{
							return "Tertiary";
						}
						else
						{
							return "Primary";
						}
					}
					else
					{
						return "Primary";
					}
				}
			}
			catch (SqlException sqlEx)
			{
				this.logMessage(sqlEx.Message);
				throw;
			}
		}

		/// <summary>
		/// Looks up the description of a status code in listeracode. No matching row gives
		/// "Unknown", and a NULL description gives an empty string because DBNull.ToString returns
		/// "".
		/// </summary>
		private string GetCodeStatus(string sCodeID)
		{
			string qryCodeStatus = "select Description from listeracode where type = 'status' and Code = @codeID";
			try
			{
				using (SqlCommand prmCodeStatus = new SqlCommand())
				{
					prmCodeStatus.Connection = this.con;
					prmCodeStatus.CommandText = qryCodeStatus;
					prmCodeStatus.Parameters.Add("@codeID", System.Data.SqlDbType.VarChar).Value = sCodeID;
					object dbCodeStatus = prmCodeStatus.ExecuteScalar();
					if (dbCodeStatus != null)
					{
						return dbCodeStatus.ToString();
					}
					else
					{
						return "Unknown";
					}
				}
			}
			catch (SqlException sqlEx)
			{
				this.logMessage(sqlEx.Message);
				throw;
			}
		}

		/// <summary>
		/// Writes only when debug logging is enabled, so messages such as the connection notice are
		/// dropped at higher log levels.
		/// </summary>
		private void logMessage(string Message)
		{
			if (this.logger.IsDebugEnabled)
			{
                this.logger.Debug(Message);
			}
		}
	}
}
