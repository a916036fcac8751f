/*
 * SFTP client built on the prmSFTP base. Connect logs in and scans the root listing for folders
 * starting with to_ and from_, which become the upload and download directories. Upload and
 * Download transfer in binary mode and return 0 on success or 8 on failure instead of throwing.
 * Download fetches only report-response files whose POC id equals the login, deleting each remote
 * copy after fetching it. Dispose disconnects only after Connect has been called.
 */
using System;
using Neo.Core;
using System.Threading;



using System.Text.RegularExpressions;
using cyviRix.Framework.InterfaceEngine.Transmission;
using log4net;

using cyviRix.Framework.Util;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSSFTP : prmSFTP, IDisposable
	{
        /// <summary>
        /// Set by Connect; tells Dispose whether a disconnect is needed.
        /// </summary>
        protected bool _disconnect;
        protected string m_sErrorMsg = "";
        
        protected string _uploadDirectory;
        protected string _downloadDirectory;
        protected Regex _fileNameRegex;
        public eRxWSSFTP()
            : base()
        {
            _disconnect = false;
            _uploadDirectory = "";
            _downloadDirectory = "";
            _fileNameRegex = null;
            // Thirty minutes, expressed in milliseconds.
            Timeout = 30 * 60 * 1000; //Milliseconds
        }

        #region Transfer Methods

        /// <summary>
        /// _disconnect is set before connecting, so Dispose still disconnects if Connect or
        /// ListNames throws. If several folders share a prefix, the last one listed wins; if none
        /// is found, the directory stays "".
        /// </summary>
        public void Connect(string sUrl, string sUsername, string sPassword)
        {
            _disconnect = true;
            hostName = sUrl;
            login = sUsername;
            password = sPassword;
            Connect();
            ListNames();
            foreach (prmFTPDirItem oprmFTPDirItem in DirItems)
            {
                if (oprmFTPDirItem.Type == prmFTPDirItem.EnumTypes.Folder)
                {
                    if (oprmFTPDirItem.Name.StartsWith("to_", StringComparison.OrdinalIgnoreCase))
                    {
                        _uploadDirectory = oprmFTPDirItem.Name;
                    }
                    else if (oprmFTPDirItem.Name.StartsWith("from_", StringComparison.OrdinalIgnoreCase))
                    {
                        _downloadDirectory = oprmFTPDirItem.Name;
                    }
                }
            }
        }

        public int Upload(string dataFile, ILog logger)
        {
            int processStatus = 0;
            try
            {
                TransferMode = cyviRix.Framework.InterfaceEngine.Transmission.TransferModes.Binary;
                PutFile(dataFile, UploadDirectoryPath);
            }
            catch (Exception ex)
            {
                // Only Upload stores the exception text for getError; Download leaves it
                // unchanged.
                processStatus = 8;
                Logging.LogException("Error occurs in Upload", ex);
                m_sErrorMsg = ex.Message;
            }
            return processStatus;
        }

        public int Download(string dataFilePath, ILog logger)
        {
            int processStatus = 0;
            TransferMode = cyviRix.Framework.InterfaceEngine.Transmission.TransferModes.Binary;
            LocalPath = dataFilePath;
            try
            {
                GetFiles(logger);
            }
            catch (Exception ex)
            {
                processStatus = 8;
                Logging.LogException("Error occurs in Download", ex);
            }
            return processStatus;
        }

        public string getError()
        {
            return m_sErrorMsg;
        }
        #endregion

        public string UploadDirectoryPath
        {
            get
            {
                return _uploadDirectory;
            }
        }
        public string DownloadDirectoryPath
        {
            get
            {
                return _downloadDirectory;
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Explicit implementation, so it is reachable only through IDisposable, as in the using
        /// block of the track-response service.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (_disconnect)
            {
                _disconnect = false;
                Disconnect(false);
            }
            _fileNameRegex = null;
        }
        #endregion

        /// <summary>
        /// Switches the remote path to the download folder and refreshes DirItems from it before
        /// filtering.
        /// </summary>
        protected void GetFiles(ILog logger)
        {
            RemotePath = DownloadDirectoryPath;
            ListNames();
            if (DirItems.Count > 0) // folder has file
            {
                if (_fileNameRegex == null)
                {
                    // Example of a matching name:
                    // "EAR_P00000000000001_00000000_00000000.7.rpt.rsp", where POCID is P plus 14
                    // digits. The leading empty lookahead always succeeds, and the pattern is
                    // unanchored.
                    _fileNameRegex = new Regex(@"(?=)EAR_(?<POCID>[TP]\d{14})_(?<ExtractDate>\d{8})_(?<ExtractTime>\d{8})\.(?<TransactionNo>.+)\.rpt\.rsp", RegexOptions.Compiled);
                }

                foreach (prmFTPDirItem oprmFTPDirItem in DirItems)
                {
                    try
                    {
                        if (prmFTPDirItem.EnumTypes.File == oprmFTPDirItem.Type)
                        {
                            Match match = _fileNameRegex.Match(oprmFTPDirItem.Name);
                            // Match never returns null. For a name that doesn't fit, the POCID
                            // group's value is empty, so the login comparison below is what
                            // filters it out.
                            if (match != null)
                            {
                                Group group = match.Groups["POCID"];
                                if (group != null)
                                {
                                    string POCID = group.Value;
                                    if (POCID.Equals(login, StringComparison.OrdinalIgnoreCase)) // file is for this POC
                                    {
                                        GetFile(oprmFTPDirItem.Name);
                                        // The remote copy is deleted only after GetFile succeeds.
                                        // A failure on one file is logged and the loop moves on to
                                        // the next.
                                        DeleteFile(oprmFTPDirItem.Name);
                                    }
                                }
                            }
                            
                        }
                    }
                    catch (Exception ex)
                    {
                        Logging.LogException("Error occurs in GetFiles", ex);
                    }

                }

            }        
        }
	}
}
