/*
 * Sends a claim batch's stored claim file to a clearinghouse, reading every connection setting
 * from PlugInSettings elements in the batch's intermediate XML. Transmit picks the route. A
 * Protocol of HTTPS posts the raw file and hands the reply to a report parser. Any other protocol
 * zips the file, stages the zip under the common application data folder, uploads it through a
 * client built by prmFTPFactory and deletes the staged copy. Both routes pick production or test
 * settings from the first letter of SubmissionMode, and both load the file through the ClaimBatch
 * and eClaimFile factories using the batch process's context.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using System.Xml.XPath;
using ICSharpCode.SharpZipLib.Zip;
using cyviRix.Framework.InterfaceEngine.Transmission;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Text.RegularExpressions;


namespace EDI837Creator
{
    internal class BPPI_Transmit
    {
        public BPPI_Transmit()
        {
        }

        /// <summary>
        /// Empty handler attached to the client's Connected event in TransmitFTP; it discards the
        /// error code and text it receives, as prmFtp_Done does for the Done event.
        /// </summary>
        protected void prmFtp_Connected(int ErrorCode, string ErrorText)
        {
            // Do nothing
        }

        protected void prmFtp_Done(int ErrorCode, string ErrorText)
        {
            // Do nothing
        }

        /// <summary>
        /// Machine-wide common application data folder, used by TransmitFTP as the root of the
        /// folder where the zip is staged before upload.
        /// </summary>
        protected string GetWorkFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        }

        /// <summary>
        /// Writes lpBuffer to fileName in chunks of at most 512 bytes, replacing any existing file.
        /// It returns the path only when the file exists and the buffer was non-empty, otherwise an
        /// empty string. An empty buffer makes one zero-length write, leaves an empty file and
        /// returns "".
        /// </summary>
        protected string saveBufferToFile(byte[] lpBuffer, string fileName)
        {
            //Delete the file if it exists.
            if (File.Exists(fileName))
                File.Delete(fileName);
            //Create the file.
            using (FileStream fs = File.Create(fileName))
            {
                Int32 BUFFERSIZE = 512;
                Int32 iStep = 0;
                Int32 iToSave;
                Int32 iBufferSize = lpBuffer.Length;
                if (iBufferSize < BUFFERSIZE)
                {
                    iToSave = iBufferSize;
                }
                else
                {
                    iToSave = BUFFERSIZE;
                }
                do
                {
                    fs.Write(lpBuffer, iStep, iToSave);
                    iStep = iStep + iToSave;
                    // For a 1300-byte buffer the writes are 512 at 0, 512 at 512, then 276 at
                    // 1024, after which iStep reaches 1300 and the loop ends.
                    if (iBufferSize < iStep + BUFFERSIZE)
                    {
                        iToSave = iBufferSize - iStep;
                    }
                    else
                    {
                        iToSave = BUFFERSIZE;
                    }
                } while (iBufferSize > iStep);
                fs.Close();
                if (File.Exists(fileName) && iBufferSize>0)
                    return fileName;
            }
            return "";
        }

        //send via the FTP established
        private bool TransmitFTP(BatchProcess batchProcess, out string msg)
        {
            // Returns true only when connect and upload both succeed, and msg then carries
            // nothing. After an exception msg holds its message. The "a" checks and a null client
            // return false with msg left empty.
            msg = "";
            bool ret = false;

            XDocument doc = XDocument.Parse(batchProcess.IntermediateXml);
            XElement ele = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch");
            string submissionNumber = XUtil.GetAttributeValue<string>(ele, "SubmissionNumber", "");

            // A missing SubmissionMode setting defaults to "P", which selects the production
            // settings below.
            XElement submitMode = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"SubmissionMode\"]");
            string mode = XUtil.GetAttributeValue<string>(submitMode, "Value", "P");

            XElement ele2 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"Protocol\"]");
            string protocol = XUtil.GetAttributeValue<string>(ele2, "Value", "SFTP");

            XElement ele4 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"FTPPort\"]");
            // A missing FTPPort gives "9999", and the value is applied to the client only if it
            // parses as an integer.
            string port = XUtil.GetAttributeValue<string>(ele4, "Value", "9999");

            string hostName = "";
            string login = "";
            string password = "";
            string remotePath = "";

            // Any mode whose first letter, in either case, is P reads the production settings;
            // every other mode reads the Test-prefixed ones.
            if (mode.ToUpper().ElementAt(0).Equals('P'))
            {
                XElement ele5 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"FTPServer\"]");
                hostName = XUtil.GetAttributeValue<string>(ele5, "Value", "");

                XElement ele6 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"FTPUserName\"]");
                login = XUtil.GetAttributeValue<string>(ele6, "Value", "");

                XElement ele7 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"FTPPassword\"]");
                password = XUtil.GetAttributeValue<string>(ele7, "Value", "");

                XElement ele8 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"FTPUploadPath\"]");
                remotePath = XUtil.GetAttributeValue<string>(ele8, "Value", "");
            }
            else
            {
                XElement ele5 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"TestFTPServer\"]");
                hostName = XUtil.GetAttributeValue<string>(ele5, "Value", "");

                XElement ele6 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"TestFTPUserName\"]");
                login = XUtil.GetAttributeValue<string>(ele6, "Value", "");

                XElement ele7 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"TestFTPPassword\"]");
                password = XUtil.GetAttributeValue<string>(ele7, "Value", "");

                XElement ele8 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"TestFTPUploadPath\"]");
                remotePath = XUtil.GetAttributeValue<string>(ele8, "Value", "");
            }

            // A host name, login or password equal to "a" stops the transfer before any file work,
            // returning false with msg still empty.
            if (hostName == "a" || login == "a" || password == "a")
                return false;

            TransferProtocol protocol_;
            // This match is case-sensitive. Only exactly "FTP" or "SSL" select those protocols,
            // and any other value, including the default for a missing setting, falls to SFTP.
            switch (protocol)
            {
                case "FTP":
                    protocol_ = TransferProtocol.FTP;
                    break;
                case "SSL":
                    protocol_ = TransferProtocol.FTPSSL;
                    break;
                case "SFTP":
                default:
                    protocol_ = TransferProtocol.TransferProtocolSFTP;
                    break;
            }

            // The entry name is the login followed by the submission number zero-padded so the two
            // together are 14 characters, plus ".x00". Login "AB12" and submission "57" give
            // "AB120000000057.x00".
            ZipEntry entry = new ZipEntry(login + submissionNumber.ToString().PadLeft(14 - login.Length, '0') + ".x00");
            MemoryStream ms = new MemoryStream();
            ZipOutputStream zip = new ZipOutputStream(ms);
            zip.PutNextEntry(entry);

            ClaimBatchFactory batchFty = new ClaimBatchFactory(batchProcess.Context);
            ClaimBatch batch = batchFty.FindObject(batchProcess.BatchProcessUid);
            eClaimFileFactory claimFty = new eClaimFileFactory(batchProcess.Context);
            eClaimFile eClaimfile = claimFty.FindObject(batch.EClaimFileUid);

            zip.Write(eClaimfile.Data, 0, eClaimfile.Data.Length);
            zip.CloseEntry();
            zip.Finish();

            // Rewinding after Finish is needed because writing leaves the position at the end of
            // the stream; without it Read would copy nothing and the buffer would stay all zeros.
            ms.Position = 0;
            Byte[] buffer = new Byte[ms.Length];
            ms.Read(buffer, 0, buffer.Length);

            // The zip is staged at <common app
            // data>\Uploaded\<server>_<database>\ClaimFile_<submission>.zip, which keeps batches
            // from different databases in separate folders. The directory is created on first use.
            string fileFullPath = string.Format(@"{0}\{1}\{2}_{3}\ClaimFile_{4}.zip", GetWorkFolder(), "Uploaded",batch.Context.DbDataStore.DatabaseServer, batch.Context.DbDataStore.Database, submissionNumber);
            if(!Directory.Exists(Path.GetDirectoryName(fileFullPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(fileFullPath));
            }
            // The client uploads by file name relative to LocalPath, so the zip must exist on disk
            // before PutFile runs; the returned path is not checked.
            this.saveBufferToFile(buffer, fileFullPath);

            prmIFTP client = prmFTPFactory.Create(protocol_);
            if (client == null)
                return false;
            using (client)
            {
                client.hostName = hostName;
                client.login = login;
                client.password = password;

                client.Connected += new ConnectedHandler(prmFtp_Connected);
                client.Done += new DoneHandler(prmFtp_Done);

                client.Timeout = 120000;

                int lPort;
                // An empty or non-numeric port leaves the client's own port setting unchanged.
                if (port != null && port.Length > 0 && int.TryParse(port, out lPort))
                    client.port = lPort;

                client.LocalPath = Path.GetDirectoryName(fileFullPath) + "\\";

                try
                {
                    // RemotePath is assigned only after Connect. ret becomes true once PutFile
                    // returns, but an exception thrown by Disconnect afterwards still turns it
                    // back to false.
                    client.Connect();
                    client.RemotePath = remotePath;
                    client.PutFile(Path.GetFileName(fileFullPath));
                    ret = true;
                    client.Disconnect(true);
                }  
                catch (Exception ex)
                {
                    ret = false;
                    msg = ex.Message;
                    Console.WriteLine(ex.Message);
                }
                finally
                {
                    // The staged zip is deleted whether the upload succeeded or failed.
                    if (!string.IsNullOrEmpty(fileFullPath) && File.Exists(fileFullPath))
                    {
                        File.Delete(fileFullPath);
                    }                    
                }
            }

            return ret;
        }

        /// <summary>
        /// Posts data to strUrl and returns the response body. On failure it returns the same text
        /// it puts in strError, so callers must test strError rather than the return value to tell
        /// success from failure.
        /// </summary>
        private string TransmitHTTPS(byte[] data, string strUrl, string strUser, string strPassword, ref string strError)
        {
            strError = string.Empty;
            string ret = string.Empty;
            int timeout = 180000;//3 minutes

            // This setting is process-wide and affects every later connection the process opens,
            // not only this request.
            ServicePointManager.DefaultConnectionLimit = 1000;
            ICredentials psdCredentials = new NetworkCredential(strUser, strPassword);

            WebRequest request = WebRequest.Create(strUrl);
            request.Method = "POST";
            request.ContentLength = data.Length;
            request.ContentType = "application/x-www-form-urlencoded";
            request.Credentials = psdCredentials;

            string user_pwd = strUser + ":" + strPassword;
            user_pwd = System.Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(user_pwd));
            // The explicit Basic header sends the user and password with the first request instead
            // of waiting for a server challenge. The pair is turned into bytes with the system
            // default encoding before Base64.
            request.Headers["Authorization"] = "Basic " + user_pwd;

            // Opening the request stream sits inside the try, so connection failures here
            // fill strError instead of propagating as exceptions.
            Stream requestStream;
            WebResponse webResponse;
            try
            {
                requestStream = request.GetRequestStream();
                requestStream.Write(data, 0, data.Length);
                requestStream.Close();
            }
            catch (Exception requestEx)
            {
                strError = "HTTPS Transmit Error: " + requestEx.Message.ToString();
                return strError;
            }

            webResponse = null;
            try
            {
                // The timeout is set only after the body has been sent, so it bounds the wait for
                // the response.
                request.Timeout = timeout;
                webResponse = request.GetResponse();
                using (StreamReader sr = new StreamReader(webResponse.GetResponseStream()))
                {
                    ret = sr.ReadToEnd();
                    webResponse.Close();
                }
            }
            catch (Exception responseEx)
            {
                strError = "HTTPS Response Error: " + responseEx.Message.ToString();
                if (webResponse != null)
                    webResponse.Close();
                return strError;
            }
            return ret;
        }

        private bool TransmitHTTPS(BatchProcess batchProcess, out string errMsg)
        {
            // Returns false when an "a" check matches or the post fails, and errMsg holds the
            // failure text only in the second case. Otherwise the reply is parsed and true is
            // returned.
            errMsg = string.Empty;

            XDocument doc = XDocument.Parse(batchProcess.IntermediateXml);
            XElement submitMode = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"SubmissionMode\"]");
            string mode = XUtil.GetAttributeValue<string>(submitMode, "Value", "P");           

            string strUrl = "", strUser = "", strPassword = "";
            if (mode.ToUpper().ElementAt(0).Equals('P'))
            {
                XElement ele5 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"FTPHTTPS\"]");
                strUrl = XUtil.GetAttributeValue<string>(ele5, "Value", "");

                XElement ele6 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"FTPUserName\"]");
                strUser = XUtil.GetAttributeValue<string>(ele6, "Value", "");

                XElement ele7 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"FTPPassword\"]");
                strPassword = XUtil.GetAttributeValue<string>(ele7, "Value", "");
            }
            else
            {
                XElement ele5 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"TestFTPHTTPS\"]");
                strUrl = XUtil.GetAttributeValue<string>(ele5, "Value", "");

                XElement ele6 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"TestFTPUserName\"]");
                strUser = XUtil.GetAttributeValue<string>(ele6, "Value", "");

                XElement ele7 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"TestFTPPassword\"]");
                strPassword = XUtil.GetAttributeValue<string>(ele7, "Value", "");
            }

            if (strUrl == "a" || strUser == "a" || strPassword == "a")
                return false;

            bool isDebugging = false;
            // The Debug test runs before trimming, and the suffix stays in the URL, so a base
            // ending in "Debug" gets "/transfer/upload_debug.php" appended after it.
            if (strUrl.EndsWith("Debug"))
            {
                isDebugging = true;
            }
            // Only one trailing slash or backslash is removed, so "base/" becomes
            // "base/transfer/upload.php" with a single separator.
            strUrl = Regex.Replace(strUrl, @"[/\\]$", "");

            if (isDebugging)
            {
                strUrl += "/transfer/upload_debug.php";
            }
            else
            {
                strUrl += "/transfer/upload.php";
            }
                


            ClaimBatchFactory batchFty = new ClaimBatchFactory(batchProcess.Context);
            ClaimBatch batch = batchFty.FindObject(batchProcess.BatchProcessUid);
            eClaimFileFactory claimFty = new eClaimFileFactory(batchProcess.Context);
            eClaimFile eClaimfile = claimFty.FindObject(batch.EClaimFileUid);

            string msg = TransmitHTTPS(eClaimfile.Data, strUrl, strUser, strPassword, ref errMsg);
            // errMsg is the only failure signal, because msg holds error text as well when the
            // post fails.
            if (errMsg != string.Empty)
                 return false;

            //save response info back into batch
            EDI837Xmitter.PracticeInsightReportParser2 PIReport = new EDI837Xmitter.PracticeInsightReportParser2();
            PIReport.objContext = batchProcess.Context;
            PIReport.Parse999Data(msg);

            // True is returned once Parse999Data returns, whatever the reply contains.
            return true;
        }

        /// <summary>
        /// Routes on the Protocol setting compared without regard to case, and only "HTTPS" takes
        /// the HTTPS path. Any other value, or none, goes to TransmitFTP, where a missing Protocol
        /// then defaults to SFTP.
        /// </summary>
        public bool Transmit(BatchProcess batchProcess, out string errMsg)
        {
            errMsg = "";

            XDocument doc = XDocument.Parse(batchProcess.IntermediateXml);

            XElement ele3 = doc.XPathSelectElement("ClaimBatchEnd/ClaimBatch/ListClaimClearingHouse/PlugInSettings[@Name=\"Protocol\"]");
            string protocol = XUtil.GetAttributeValue<string>(ele3, "Value", "").ToUpper();
            if (protocol == "HTTPS") //HTTPS
            {
                return TransmitHTTPS(batchProcess, out errMsg);
            }
            else //FTP
            {
                return TransmitFTP(batchProcess, out errMsg);
            }
        }
    }
}
