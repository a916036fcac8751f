using System;
using System.Linq;
using System.Text;
using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using System.Web.Services.Protocols;
using System.Xml.Linq;
using System.Text.RegularExpressions;
namespace EDI837Xmitter
{
    /// <summary>
    /// Parses 999 acknowledgement responses and stores them as downloaded files.
    /// </summary>
    public class PracticeInsightReportParser2
    {
        #region members

        private DBContext _dbContext;
        private ObjectContext _objContext;

        public DBContext dbContext
        {
            get
            {
                return this._dbContext;
            }
            set
            {
                this._dbContext = value;
            }
        }

        public ObjectContext objContext
        {
            get
            {
                return this._objContext;
            }
            set
            {
                this._objContext = value;
            }
        }

        #endregion
        #region ctor

        public PracticeInsightReportParser2()
        {
        }

        /// <summary>
        /// Get submission number from AK2 status data
        /// </summary>
        /// <param name="sFileData"></param>
        /// <returns></returns>
        public bool ProcessAK2ForSubmissionNumber(string sFileData, out string submissionNumber)
        {
            submissionNumber = null;
            if (!sFileData.StartsWith("AK2"))
                return false;
            // The match stops at the first character outside letters, digits and '*'. That keeps
            // only the leading run of the AK2 segment, so the element delimiter must be '*'.
            Regex rgSubmissionNumber = new Regex(@"(AK2[A-Za-z0-9*]*)");
            try
            {
                submissionNumber = null;
                if (rgSubmissionNumber.IsMatch(sFileData))
                {
                    string sSubmissionfound = rgSubmissionNumber.Match(sFileData).Groups[1].ToString();
                    string[] sArrayAK2 = sSubmissionfound.Split(new char[] { '*' });
                    if (sArrayAK2.Length > 2)
                    {
                        // Element 2 of AK2 is taken as the submission number. For example,
                        // "AK2*837*000123" yields "000123".
                        submissionNumber = sArrayAK2[2];
                        return true;
                    }
                    return false;
                }
                return false;
            }
            catch (System.IndexOutOfRangeException) { }
            return false;
        }
        /// <summary>
        /// Scan the 999 Contents for the first AK2 segment
        /// </summary>
        /// <param name="s999Data"></param>
        /// <param name="submissionNumber"></param>
        /// <returns></returns>
        public bool Process999ForSubmissionNumber(string s999Data, out string submissionNumber)
        {
            submissionNumber = null;
            if (!s999Data.StartsWith("ISA"))
                return false;
            // Index 105 is the character after ISA16 in a fixed-width ISA header, which is the
            // segment terminator. Splitting on it gives one string per segment. If the input is
            // shorter than 106 characters, this indexing throws.
            string[] sData = s999Data.Split(new char[] { s999Data[105] });
            foreach (string sAck2Data in sData)
            {
                if (sAck2Data.StartsWith("AK2"))
                {
                    ProcessAK2ForSubmissionNumber(sAck2Data, out submissionNumber);
                    // The result is true only when a submission number was found.
                    return !string.IsNullOrEmpty(submissionNumber);
                }
            }
            return false;
        }
        /// <summary>
        /// Format date from 
        ///     <br>YYMMDD HHMM </br>
        ///     <br>This function formats it into provider input date and time format ready for new Date() instatiation who uses local conversion </br>
        /// </summary>
        /// <param name="rptDate"></param>
        /// <returns>YYMMDD HHMM -> YYYY-MM-DD HH:MM:00</returns>
        private string FormatDate(string rptDate)
        {
            Regex rgDateTime = new Regex(@"(\d{2})(\d{2})(\d{2})\s(\d{2})(\d{2})");
            string formattedTime = "";
            if (rgDateTime.IsMatch(rptDate))
            { 
                // Two-digit years are assumed to fall in the 2000s. For example, "240315 1430"
                // becomes "2024-03-15 14:30:00". Input that does not match gives an empty string.
                formattedTime = "20" + rgDateTime.Match(rptDate).Groups[1].ToString() + "-";
                formattedTime = formattedTime + rgDateTime.Match(rptDate).Groups[2].ToString() + "-";
                formattedTime = formattedTime + rgDateTime.Match(rptDate).Groups[3].ToString() + " ";
                formattedTime = formattedTime + rgDateTime.Match(rptDate).Groups[4].ToString() + ":";
                formattedTime = formattedTime + rgDateTime.Match(rptDate).Groups[5].ToString() + ":00";
            }
            return formattedTime;
        }
        /// <summary>
        /// Return true if this looks like a valid 999 Reponse
        /// </summary>
        /// <returns></returns>
        private bool valid999(string s999Data)
        {
            if (!s999Data.StartsWith("ISA") || s999Data.Length < 105)
            { 
                return false; 
            }
            Regex rgST = new Regex(@"(ST.*)~");
            if (rgST.IsMatch(s999Data)) return true;
            return false;
       }
        /// <summary>
        /// Convert the data into into an XML document and store it in the downloadedFiles table for future retrieval
        /// </summary>
        /// <param name="s999Data"></param>
        /// <returns></returns>
        public string Parse999Data(string s999Data)
        {
            if (valid999(s999Data) == false)
                return "";
            // We create a sibling context to avoid any changes within out context being saved accidentally
            using (ObjectContext tcObj = objContext.CreateSiblingContext())
            {
                // This must run after valid999 has rejected input shorter than 105 characters. A
                // string of exactly 105 characters still passes that check but has no index 105,
                // so it throws here.
                string[] sData = s999Data.Split(new char[] { s999Data[105] });
                // Try to find out submission number for the submission
                string submissionNumber = null;
                foreach (string sAck2Data in sData)
                {
                    // Only the first AK2 that yields a number is kept. Later AK2 segments cannot
                    // replace it.
                    if (string.IsNullOrEmpty(submissionNumber) && sAck2Data.StartsWith("AK2"))
                    {
                        ProcessAK2ForSubmissionNumber(sAck2Data, out submissionNumber);
                    }
                }
                if (submissionNumber == null)
                    submissionNumber = "Unknown";
                else
                    submissionNumber = submissionNumber.TrimStart('0');
                // We have the data for this .. start creating the record xml etc
                XDocument xdoc = new XDocument(new XDeclaration("1.0", "UTF-16", null));
                XElement root = new XElement("ResponseRoot");
                xdoc.Add(root);
                String Filename = "https 999 Claim Response " + submissionNumber;
                root.Add(new XAttribute("Filename", Filename));
                root.Add(new XAttribute("Type", "999"));
                foreach (string sTag in sData)
                {
                    if (!string.IsNullOrEmpty(sTag))
                    {
                        string[] sTagData = sTag.Split(new char[] { '*' });
                        // The segment ID becomes the XML element name. An ID that is not a valid
                        // XML name, such as one with leading digits or spaces, throws here.
                        string sTagtoProcess = sTagData[0].Trim();
                        XElement xtag = new XElement(sTagtoProcess);
                        // Attributes are added from the last element down to 1, and each is named
                        // with the tag plus a two-digit index. For example, "AK2*837*123" becomes
                        // AK2 with AK202="123" and AK201="837".
                        for (int i = sTagData.Length - 1; i > 0; i--)
                            xtag.Add(new XAttribute(sTagtoProcess + i.ToString("00"), sTagData[i].Trim()));
                        root.Add(xtag);
                    }
                }
                downloadedFilesFactory download = new downloadedFilesFactory(tcObj);
                downloadedFiles dwload = download.CreateObject();
                dwload.fileTransferSessionUid = Guid.NewGuid();
                dwload.creator = "ImportingFiles";
                dwload.type = "999";
                // ASCII encoding turns any non-ASCII character into '?', so the stored image may
                // differ from the input.
                dwload.fileImage = Encoding.ASCII.GetBytes(s999Data);
                dwload.name = Filename;
                // Crc stores the byte length of the raw file image, not a checksum.
                dwload.Crc = dwload.fileImage.Length;
                ListProductParameterFactory pfPara = new ListProductParameterFactory(tcObj);
                // The parameter row is keyed by the new downloaded file's uid, and that link is
                // how it is found again.
                ListProductParameter pm = pfPara.CreateObject(dwload.downloadedFileUid);
                pm.ParameterName = "HTTPS Claim Submission"; // We will search on this
                pm.XMLValue = xdoc.ToString();
                // The record must be saved before the procedure runs, because CP_ParseRSP reads
                // the downloaded file by its uid.
                tcObj.SaveChanges();
                // Now update the RSP table
                Neo.Database.DbObjectContextCommand dbCmd = new Neo.Database.DbObjectContextCommand("CP_ParseRSP");
                dbCmd.AddParameter("@downloadedFileUid", dwload.downloadedFileUid);
                tcObj.ExecuteNonQuery(dbCmd);
            }

            // The method always returns an empty string, whether the input was rejected or stored.
            return "";
        }

        #endregion
    }
}
