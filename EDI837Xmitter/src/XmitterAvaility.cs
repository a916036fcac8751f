/*
 * Sends claim batches to a clearinghouse over an FTP-style client and collects its report files,
 * keeping both sides in step with a SQL database. TransferPI picks production or test settings
 * from SubmissionMode, sets up and connects iFtp, then calls OptionFunction, which uploads when
 * IsUploading is set and oGuids is not empty, and downloads when IsDownloading is set. Uploading
 * pulls each batch's data through a stored procedure and writes it to a local file. It then sends
 * the file, records its name on the batch and moves the batch's claims through ClearCms1500Claims
 * codes. Downloading fetches matching remote files into a folder for this server and database and
 * deletes them on the server. Each local file is then stored through storeFile, report types are
 * parsed with AvailityReportParser, and the file is deleted. The FTP client, paths and download
 * folder are fields shared by these methods, so TransferPI must configure and connect the client
 * before OptionFunction runs.
 */
using cyviRix.Framework.InterfaceEngine.Transmission;
using System;
using System.IO;

namespace EDI837Xmitter
{
    /// <summary>
    /// Xmitter subclass that overrides TransferPI, OptionFunction and ListAndReceive and adds the
    /// upload and download-processing steps they call.
    /// </summary>
    public class XmitterAvaility : Xmitter
    {
        /// <summary>
        /// connecting and uploading/downloading the files.
        /// </summary>
        protected override void TransferPI()
        {
            logMessage("TEST::inside Availity connect function");
            // A SubmissionMode of "P" selects the production settings; any other value, including
            // an empty one, selects the Test-prefixed settings.
            XmissionMode = GetSetting("SubmissionMode");
            FTPProtocol = getFTPProtocol(XmissionMode == "P" ? "FTPSecureServer" : "TestFTPSecureServer");
            // prmFtp and iFtp are the same client object, so the Dispose in the finally block also
            // leaves the iFtp field holding a disposed client once this method returns.
            prmIFTP prmFtp = iFtp = prmFTPFactory.Create(FTPProtocol);
            try
            {
                if (XmissionMode == "P")
                {
                    FTPUploadPath = GetSetting("FTPUploadPath").Trim();
                    FTPDownloadPath = GetSetting("FTPDownloadPath").Trim();
                    FTPPort = GetSetting("FTPPort").Trim();
                    FTPProtocol = getFTPProtocol("FTPSecureServer");

                    iFtp.hostName = GetSetting("FTPServer").Trim();
                    iFtp.login = GetSetting("FTPUserName").Trim();
                    iFtp.password = GetSetting("FTPPassword").Trim();
                }
                else
                {
                    FTPUploadPath = GetSetting("TestFTPUploadPath");
                    FTPDownloadPath = GetSetting("TestFTPDownloadPath");
                    FTPPort = GetSetting("TestFTPPort").Trim();
                    FTPProtocol = getFTPProtocol("TestFTPSecureServer");

                    iFtp.hostName = GetSetting("TestFTPServer");
                    iFtp.login = GetSetting("TestFTPUserName");
                    iFtp.password = GetSetting("TestFTPPassword");
                }

                // The handlers and timeout are attached before Connect so they are already in
                // place while the connection is being made.
                iFtp.Connected += new ConnectedHandler(prmFtp_Connected);
                iFtp.Done += new DoneHandler(prmFtp_Done);
                iFtp.Timeout = 120000;

                passPhrase = GetSetting("PassPhrase");


                // The port is only overridden when the setting is non-empty and parses as an int;
                // for example "2222" sets port 2222, while "" or "sftp" leaves the client's own
                // port value as it was.
                if ((FTPPort != null) && (FTPPort.Length > 0))
                {
                    int portNo;
                    if (int.TryParse(FTPPort, out portNo))
                        iFtp.port = portNo;

                }
                pStatusMessage = "Connecting...";
                logMessage("TEST::before connecting");
                logMessage(iFtp.hostName + "::" + iFtp.port);
                logMessage(iFtp.login);
                iFtp.Connect();

                // List the directory to which the user is logged in
                iFtp.ListDir(".");

                // RemotePath points at the download folder here; ListAndReceive sets it again from
                // FTPDownloadPath before listing.
                sRemotePath = FTPDownloadPath;
                iFtp.RemotePath = sRemotePath;
                pStatusMessage = "Successfully Connected";
                logMessage("TEST::Successfully connected");
                // Keeps progress at or below 100: at 95 it becomes 100, at 97 it stays 97.
                if (pStatusPercentageComplete + 5 <= 100)
                { pStatusPercentageComplete += 5; }
                // get the guidlist
                OptionFunction(sServerName, sDBName);
                // Disconnect runs only if OptionFunction returns; UpLoadFiles and DownLoad catch
                // their own exceptions, so failures inside them still reach this call.
                logMessage("TEST::before call to disconnect");
                Disconnect();
            }
            catch (Exception ex)
            {
                // Failures while reading settings, connecting, listing or disconnecting land here,
                // and the flag and message tell the caller that nothing was sent.
                pStatusMessage = "The clearinghouse cannot be reached at this time. No claims were sent. Please try again later.";
                isTransmissionError = true;

                // Runs once per batch in oGuids and logs the exception message on each pass; with
                // no batches nothing is reverted, but the exception is still rethrown.
                for (int Ctr = 0; Ctr < oGuids.Length; Ctr++)
                {
                    logMessage(ex.Message.ToString());
                    // Reversing the status of all the claims to 'STATUS_Q' as the connection cannot established.
                    System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(XmitterConnectionString);
                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
                    // Calls the procedure with code '22' for this batch; the comment above ties
                    // that code to the queued status.
                    cmd.CommandText = "EXEC ClearCms1500Claims @ClaimBatchUid, '22'";
                    cmd.Parameters.AddWithValue("@ClaimBatchUid", oGuids[Ctr].ToString());
                    cmd.Connection = sqlConn;
                    cmd.CommandType = System.Data.CommandType.Text;
                    sqlConn.Open();
                    cmd.ExecuteNonQuery();
                    sqlConn.Close();
                    cmd.Dispose();
                    logMessage("Inside FTP_Connected method and reverted the statuses of filed claims as ftp connection is not established");

                }
                // Rethrows the original exception with its stack, so the caller still sees the
                // connection failure after the claims are reverted.
                throw;
            }
            finally
            {
                
                // Disposes the client on both the success and failure paths.
                if (prmFtp != null) prmFtp.Dispose();
            }
        }

        /// <summary>
        /// proceeding with downloading and uploading the files
        /// </summary>
        /// <param name="sServerName">Server Name</param>
        /// <param name="sDBName"> Database Name</param>
        protected override void OptionFunction(string sServerName, string sDBName)
        {
            logMessage("Inside Availity Optionfunction");
            // With no batches the upload step is skipped; the download step is independent of it,
            // and when both flags are set the upload happens first in the same session.
            if ((this.IsUploading) && (oGuids.Length > 0))
            {
                UpLoadFiles();
            }
            if (this.IsDownloading)
            {
                this.DownLoad();
            }
        }

        /// <summary>
        /// listing and downloading the files
        /// </summary>
        protected override void ListAndReceive()
        {
            // The submitter id is the FTP login name.
            sElectronicSubmitterId = iFtp.login;
            logMessage("ElectronicSubmitterId: " + sElectronicSubmitterId);
            string
                sListItems = "",
                    sFile = "";
            // Builds the folder as work folder\Downloaded\server_db; for example server "SQL1" and
            // database "Clinic" give ...\Downloaded\SQL1_Clinic. DownLoad rebuilds the same path,
            // so the two must stay in step.
            sDownloadDirectory =
                this.GetWorkFolder() + @"\Downloaded\" + sServerName + "_" + sDBName;
            if (!(Directory.Exists(sDownloadDirectory)))
            {
                Directory.CreateDirectory(sDownloadDirectory);
            }


            iFtp.RemotePath = FTPDownloadPath;
            logMessage("remotePath:" + iFtp.RemotePath);
            // ListNames fills ListItem with the remote names, which are then split on '\r'.
            iFtp.ListNames(iFtp.RemotePath);
            sListItems = iFtp.ListItem;
            logMessage("listitems: " + sListItems);

            // downloading files

            iFtp.RemotePath = FTPDownloadPath;
            iFtp.LocalPath = sDownloadDirectory;
            // An empty listing splits into a single empty string, which the check below treats as
            // "no files".
            string[] oFiles = sListItems.Split('\r');


            // checking for no files
            if (!(oFiles.Length == 1 && oFiles[0].ToString() == ""))
            {
                for (int b = 0; (b < oFiles.Length); b++)
                {
                    sFile = oFiles[b].ToString();
                    // The extension is lowercased before comparing, so "R1.ACK" and "r1.ack" both
                    // match. ACT and DPT are not in this list, although DownLoad still processes
                    // such files if they are in the local folder.
                    if ((getFileExtension(sFile).ToLower() == "ack")
                       || (getFileExtension(sFile).ToLower() == "txt")
                        || (getFileExtension(sFile).ToLower() == "dpr")
                        || (getFileExtension(sFile).ToLower() == "ibr")
                        || (getFileExtension(sFile).ToLower() == "ebr")
                        || (getFileExtension(sFile).ToLower() == "ta1")
                        || (getFileExtension(sFile).ToLower() == "997")
                        || (getFileExtension(sFile).ToLower() == "97t")
                        || (getFileExtension(sFile).ToLower() == "tat")
                        || (getFileExtension(sFile).ToLower() == "ibt")
                        || (getFileExtension(sFile).ToLower() == "ebt"))
                    {
                        logMessage("Before GetFile :" + iFtp.RemotePath + "/" + sFile);
                        pStatusMessage = "Downloading file " + sFile + " from FTP Server";
                        // Each file is downloaded and then deleted on the server, so it is not
                        // fetched again on the next run. If GetFile throws, the delete is skipped
                        // and the exception reaches DownLoad's outer catch, which ends the whole
                        // download.
                        iFtp.GetFile(sDownloadDirectory, iFtp.RemotePath + "/" + sFile);
                        logMessage("Deleting " + sFile.ToString() + "from Server");
                        iFtp.DeleteFile(iFtp.RemotePath + "/" + sFile);
                        pStatusMessage = "Deleted file " + sFile + " from FTP Server";
                        logMessage("Deleted the file");
                    }

                }
            }
            else
            {
                logMessage("No files found for Download");
            }
        }

        /// <summary>
        /// uploading the files after creating one
        /// </summary>
        protected void UpLoadFiles()
        {
            try
            {
                int
                    iCtr = 0;
                long
                    lSubmissionNumber = 0;
                sElectronicSubmitterId = iFtp.login;
                // All batches run inside one try, so the first failure skips every remaining
                // batch.
                for (iCtr = 0; iCtr < oGuids.Length; iCtr++)
                {
                    System.Data.SqlClient.SqlDataReader sqlDr;
                    // pull files from database

                    System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection(XmitterConnectionString);
                    sqlConn.Open();
                    System.Data.SqlClient.SqlCommand cmd = sqlConn.CreateCommand();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "EC_transferFiles_getFilesToSend";
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    // The batch id is passed as a typed uniqueidentifier parameter.
                    cmd.Parameters.Add("@ClaimBatchUid", System.Data.SqlDbType.UniqueIdentifier).Value = oGuids[iCtr];
                    sqlDr = cmd.ExecuteReader();
                    cmd.Parameters.Clear();

                    // Cleared per batch, so unless something during this batch's rows sets it, the
                    // previous batch's file is not sent again.
                    sFileName = "";

                    while (sqlDr.Read())
                    {
                        byte[] bInfoArray = (byte[])(sqlDr["Data"]);
                        // Parsed with int.Parse although stored in a long, so a value that is
                        // non-numeric or outside the int range throws and lands in the catch
                        // below.
                        lSubmissionNumber = int.Parse(sqlDr["SubmissionNumber"].ToString());
                        // Names the file from the submission number; for example SubmissionNumber
                        // 1042 gives "File1042" with extension "txt".
                        saveBufferToFile("File" + lSubmissionNumber, bInfoArray, "txt", false);
                        // Raises progress to at least 80 * multFact + 10; for example, with
                        // multFact 0.5 the floor is 50, so 30 becomes 50 while 60 is left alone.
                        if (pStatusPercentageComplete <= (80 * multFact) + 10)
                        { pStatusPercentageComplete = (int)(80 * multFact + 10); }
                    }
                    sqlDr.Close();
                    cmd.Dispose();
                    sqlConn.Close();
                    logMessage("TEST::before transmission of file:" + sFileName);
                    // The transmit and status steps below run only when a file name was produced
                    // for this batch.
                    if (sFileName != "")
                    {
                        pStatusMessage = "Transmitting file...";
                        logMessage("FTPpath :" + FTPUploadPath);
                        iFtp.PutFile(sFileName, FTPUploadPath);

                        pStatusMessage = "Successfully Transmitted";
                        string tempval = string.Empty;

                        System.Data.SqlClient.SqlConnection sqlCon = new System.Data.SqlClient.SqlConnection(XmitterConnectionString);
                        System.Data.SqlClient.SqlCommand cmdClaim = new System.Data.SqlClient.SqlCommand();
                        sqlCon.Open();
                        cmdClaim.CommandText = "SELECT SubmissionNumber FROM Claimbatch WHERE ClaimbatchUid = @ClaimBatchUid";
                        cmdClaim.Parameters.AddWithValue("@ClaimBatchUid", oGuids[iCtr].ToString());
                        cmdClaim.CommandType = System.Data.CommandType.Text;
                        cmdClaim.Connection = sqlCon;
                        // If no Claimbatch row matches, ExecuteScalar returns null and ToString
                        // throws, sending control to the catch below after the file has already
                        // been put.
                        tempval = cmdClaim.ExecuteScalar().ToString();
                        // The same command is reused, so @ClaimBatchUid stays attached and only
                        // @FileName is added for the update.
                        cmdClaim.CommandText = "Update ClaimBatch Set FileName = @FileName Where ClaimbatchUid = @ClaimBatchUid";
                        // Stores only the part after the last backslash; for example
                        // "C:\Work\File1042.txt" is saved as "File1042.txt".
                        cmdClaim.Parameters.AddWithValue("@FileName", sFileName.Substring(sFileName.LastIndexOf('\\') + 1));
                        cmdClaim.ExecuteNonQuery();
                        sqlCon.Close();
                        cmdClaim.Dispose();

                        System.Data.SqlClient.SqlConnection sqlConn1 = new System.Data.SqlClient.SqlConnection(XmitterConnectionString);
                        System.Data.SqlClient.SqlCommand cmd1 = new System.Data.SqlClient.SqlCommand();
                        // Runs code '00' and then code '77' for the batch, in that order, each on
                        // its own connection.
                        cmd1.CommandText = "EXEC ClearCms1500Claims @ClaimBatchUid, '00'";
                        cmd1.Parameters.AddWithValue("@ClaimBatchUid", oGuids[iCtr].ToString());
                        cmd1.Connection = sqlConn1;
                        cmd1.CommandType = System.Data.CommandType.Text;
                        sqlConn1.Open();
                        cmd1.ExecuteNonQuery();
                        sqlConn1.Close();
                        cmd1.Dispose();
                        //Changing Claim status to 'STATUS_X'
                        System.Data.SqlClient.SqlConnection sqlConn2 = new System.Data.SqlClient.SqlConnection(XmitterConnectionString);
                        System.Data.SqlClient.SqlCommand cmd2 = new System.Data.SqlClient.SqlCommand();
                        cmd2.CommandText = "EXEC ClearCms1500Claims @ClaimBatchUid, '77'";
                        cmd2.Parameters.AddWithValue("@ClaimBatchUid", oGuids[iCtr].ToString());
                        cmd2.Connection = sqlConn2;
                        cmd2.CommandType = System.Data.CommandType.Text;
                        sqlConn2.Open();
                        cmd2.ExecuteNonQuery();
                        sqlConn2.Close();
                        cmd2.Dispose();
                        logMessage("TEST::Successfully transmitted");
                        // to delete the saved file after the upload
                        File.Delete(sFileName);
                        logMessage("TEST::Successfully deleted the file" + sFileName);
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so TransferPI goes on to the download step and
                // Disconnect; isTransmissionError and the status message are how the caller learns
                // of the failure.
                isTransmissionError = true;
                pStatusMessage = "The clearinghouse cannot be reached at this time. No claims were sent. Please try again later. Superbills will remain in a status of Queued.";
                log.LogEvent(System.Guid.Empty, "Error Transmitting file", "Error occurred while transmitting files: " + ex.Message);
                log.LogEvent(System.Guid.Empty, "Error Transmitting file", "The clearinghouse cannot be reached at this time. No claims were sent. Please try again later. Superbills will remain in a status of Queued.");
            }
        }

        /// <summary>
        /// processing the files after downloading 
        /// </summary>
        protected void DownLoad()
        {
            string processingFile = "";
            try
            {
                // Fetches remote files first; any exception from it goes to the outer catch, so no
                // local files are processed in that run.
                this.ListAndReceive();

                string[] existingFiles = new string[0];
                byte[] bInfoArray = null;
                System.Guid AckImportFileUid = System.Guid.Empty;
                // One parser instance handles every report file in this run.
                AvailityReportParser parseReport = new AvailityReportParser(XmitterConnectionString);
                bool bAtleastOneFound = false;
                if (Directory.Exists(sDownloadDirectory))
                {
                    // Includes ACT and DPT, which ListAndReceive does not download. Each file is
                    // deleted after processing, so a file matched by an earlier pattern is not
                    // seen again by a later one.
                    string[] fileTypes = { "*.txt", "*.ACK", "*.ACT", "*.TA1", "*.TAT", "*.997", "*.97T", "*.IBR", "*.IBT", "*.EBR", "*.EBT", "*.DPR", "*.DPT" };
                    for (int i = 0; i < fileTypes.Length; i++)
                    {
                        existingFiles = Directory.GetFiles(this.GetWorkFolder() + @"\Downloaded\" + sServerName + "_" + sDBName, fileTypes[i]);
                        for (int q = 0; q < existingFiles.Length; q++)
                        {
                            try
                            {
                                processingFile = existingFiles[q];
                                // Reads the whole file into memory before any database work.
                                using (FileStream fsTHFile = new FileStream(existingFiles[q], FileMode.Open))
                                {
                                    bInfoArray = new byte[fsTHFile.Length];
                                    fsTHFile.Read(bInfoArray, 0, bInfoArray.Length);
                                }
                                using (System.Data.SqlClient.SqlConnection dbCon = new System.Data.SqlClient.SqlConnection(XmitterConnectionString))
                                {
                                    using (System.Data.SqlClient.SqlCommand import_Cmd = new System.Data.SqlClient.SqlCommand())
                                    {
                                        // The command gets its own new connection, opened here and
                                        // closed after storeFile.
                                        import_Cmd.Connection = new System.Data.SqlClient.SqlConnection(XmitterConnectionString);
                                        import_Cmd.Connection.Open();
                                        DateTime today = DateTime.Today;
                                        TimeSpan span = new TimeSpan(14, 0, 0, 0);
                                        // The cutoff is midnight fourteen days before today; only
                                        // files created strictly after it take the first branch.
                                        DateTime d = today.Subtract(span);

                                        // Recent files with extension act, txt, 97t, dpt, ebt, tat
                                        // or ibt are stored in this branch.
                                        if (File.GetCreationTime(existingFiles[q]) > d &&
                                            (getFileExtension(existingFiles[q]).ToLower() == "act" || getFileExtension(existingFiles[q]).ToLower() == "txt" ||
                                                getFileExtension(existingFiles[q]).ToLower() == "97t" || getFileExtension(existingFiles[q]).ToLower() == "dpt" ||
                                                getFileExtension(existingFiles[q]).ToLower() == "ebt" || getFileExtension(existingFiles[q]).ToLower() == "tat" ||
                                                getFileExtension(existingFiles[q]).ToLower() == "ibt"))
                                        {
                                                this.storeFile(import_Cmd, Guid.Empty, "", existingFiles[q].Substring(existingFiles[q].LastIndexOf('\\') + 1),
                                                                        bInfoArray.Length, bInfoArray, fileTransferSessionGUID, ref AckImportFileUid);
                                        }
                                        else
                                        {
                                            // Old files and files with other extensions are stored
                                            // here only for ack, txt, 997, dpr, ebr, ibr and ta1.
                                            // So txt is always stored, while old act, 97t, dpt,
                                            // ebt, tat and ibt files are not stored but are still
                                            // deleted below. Each extension parsed below always
                                            // passes through storeFile first, since txt is in both
                                            // lists and the rest are only in this one.
                                            if (getFileExtension(existingFiles[q]).ToLower() == "ack" || getFileExtension(existingFiles[q]).ToLower() == "txt" ||
                                                getFileExtension(existingFiles[q]).ToLower() == "997" || getFileExtension(existingFiles[q]).ToLower() == "dpr" ||
                                                getFileExtension(existingFiles[q]).ToLower() == "ebr" || getFileExtension(existingFiles[q]).ToLower() == "ibr" ||
                                                getFileExtension(existingFiles[q]).ToLower() == "ta1")
                                                this.storeFile(import_Cmd, Guid.Empty, "", existingFiles[q].Substring(existingFiles[q].LastIndexOf('\\') + 1),
                                                                        bInfoArray.Length, bInfoArray, this.fileTransferSessionGUID, ref AckImportFileUid);
                                        }
                                        
                                        import_Cmd.Connection.Close();
                                    }
                                }

                                // Only these report types are parsed, with the AckImportFileUid
                                // just passed through storeFile for this file; the other types are
                                // only stored.
                                if (getFileExtension(existingFiles[q]).ToLower() == "txt" ||
                                        getFileExtension(existingFiles[q]).ToLower() == "dpr" ||
                                        getFileExtension(existingFiles[q]).ToLower() == "ack" ||
                                        getFileExtension(existingFiles[q]).ToLower() == "ibr" ||
                                        getFileExtension(existingFiles[q]).ToLower() == "ebr" ||
                                        getFileExtension(existingFiles[q]).ToLower() == "997" ||
                                        getFileExtension(existingFiles[q]).ToLower() == "ta1")
                                {
                                    this.pStatusMessage = "Processing report file " + existingFiles[q].Substring(existingFiles[q].LastIndexOf('\\') + 1) + ".";
                                    logMessage("Processing report file " + existingFiles[q].Substring(existingFiles[q].LastIndexOf('\\') + 1) + ".");
                                    string s = parseReport.ParseReportFile(existingFiles[q], AckImportFileUid);
                                }
                                // Set for every file that got this far, whether or not it was
                                // stored or parsed.
                                bAtleastOneFound = true;
                                //deleting the files after processed
                                File.Delete(existingFiles[q]);
                                processingFile = "";
                            }
                            catch (Exception ex)
                            {
                                logMessage("Error While Processing Reports: " + ex.Message);
                                if (processingFile != "")
                                {
                                    // The renamed file ends in .BAD and no longer matches any
                                    // pattern, so it is not retried. The rethrow then ends
                                    // processing of all remaining files through the outer catch.
                                    System.IO.File.Move(processingFile, processingFile + ".BAD");
                                }
                                processingFile = "";
                                throw;
                            }
                        }
                    }
                    if (bAtleastOneFound)
                        this.pStatusMessage = "Reports are imported and processed successfully.";
                    else
                        this.pStatusMessage = "No Reports to download.";
                    bAtleastOneFound = false;

                    // Blocks this thread for 5000 milliseconds after the folder has been
                    // processed, whether or not any files were found.
                    System.Threading.Thread.Sleep(5000);
                }
                else
                {
                    this.pStatusMessage = "Reports are not available to import and process.";
                }
            }
            catch (Exception ex)
            {
                // Each event is logged under a fresh Guid.
                log.LogEvent(Guid.NewGuid(), "Error Importing file", "Error occurred while downloading / importing files: " + ex.Message);
                this.logMessage("Error Importing file Error occurred while downloading / importing files: " + ex.Message);
                this.logMessage("StackTrace:" + ex.StackTrace);
            }
        }
        /// <summary>
        /// writing the message to the log file
        /// </summary>
        /// <param name="Message"> exception to be logged</param>
        private void logMessage(string Message)
        {
            // Messages are written only when debug logging is enabled; otherwise every logMessage
            // call, including the error and stack trace lines in DownLoad, is discarded.
            if (logger.IsDebugEnabled)
            {
                logger.Debug(Message);
            }
        }

    }

}
