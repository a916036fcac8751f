/*
 * Downloads directory archives of a Full or Nightly type and passes them to a processor. It either
 * hands them over straight from memory, or saves them under DataFilePath and loads them in a later
 * call. Subclasses supply the per-type strings: the message template name and URL tag that build
 * the request, the response tag given to the downloader, and the format file name and LoadSP value
 * given to the processor. The message builder, downloader and processor are created from the
 * MessageXMLAQN, DownloadFileAQN and ProcessFileAQN values on the interface details. DownloadFile
 * and ProcessFile share the files in DataFilePath, named by type prefix, so ProcessFile works on
 * the archives an earlier DownloadFile saved and deletes each one it reads.
 */
using log4net;
using Neo.Core;
using System;
using Framework.Net;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Exceptions;
using System.IO;
using System.Web;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Util;

using ICSharpCode.SharpZipLib.Zip;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    public abstract class DirectoryDownload : IeRxWSDirectoryDownload
    {
        /// <summary>
        /// Each of these five strings is only passed on. MessageXMLFileName and DownloadURLTag go
        /// to the message builder, DownloadResponseTag goes to the downloader, and
        /// FormatXMLFileName and LoadSP go to the processor. Each receives the interface details
        /// and the download type, so one subclass can return different values for Full and Nightly.
        /// </summary>
        protected abstract string MessageXMLFileName(IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType);
        protected abstract string LoadSP(IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType);
        protected abstract string FormatXMLFileName(IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType);
        protected abstract string DownloadURLTag(IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType);
        protected abstract string DownloadResponseTag(IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType);
        /// <summary>
        /// Set once by the constructor. It is used for this class's own log lines and handed to
        /// every download and process call.
        /// </summary>
        private ILog logger;

        private string m_sErrorMessage = "";

        public DirectoryDownload(ILog logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// The six public entry points differ only in which worker they call and whether they pass
        /// Full or Nightly. The status and p_rsErrorDescription come straight from that worker.
        /// </summary>
        public int DownloadFull(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out string p_rsErrorDescription)
        {
            return Download(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, enumDirectoryDownload.Full, out p_rsErrorDescription);
        }

        public int DownloadNightly(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out string p_rsErrorDescription)
        {
            return Download(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, enumDirectoryDownload.Nightly, out p_rsErrorDescription);
        }

        public int DownloadFileFull(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out string p_rsErrorDescription)
        {
            return DownloadFile(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, enumDirectoryDownload.Full, out p_rsErrorDescription);
        }

        public int DownloadFileNightly(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out string p_rsErrorDescription)
        {
            return DownloadFile(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, enumDirectoryDownload.Nightly, out p_rsErrorDescription);
        }

        public int ProcessFileFull(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out string p_rsErrorDescription)
        {
            return ProcessFile(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, enumDirectoryDownload.Full, out p_rsErrorDescription);
        }

        public int ProcessFileNightly(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, out string p_rsErrorDescription)
        {
            return ProcessFile(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, enumDirectoryDownload.Nightly, out p_rsErrorDescription);
        }

        /// <summary>
        /// Fetches and processes in one pass: the archive bytes go from the downloader straight to
        /// the processor and this class never saves them. The processor is created and run only
        /// when the download returns RequestSuccess; otherwise the download's status and error text
        /// are returned as they are.
        /// </summary>
        protected int Download(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, enumDirectoryDownload p_DownloadType, out string p_rsErrorDescription)
        {
            //  Create Download Directory Message
            string messageXMLFileName = MessageXMLFileName(p_oInterfaceDetails, p_DownloadType);
            string downloadURLTag = DownloadURLTag(p_oInterfaceDetails, p_DownloadType);
            IeRxWSMessageXML iXML = eRxWSInterface.CreateIeRxWSMessageXML(p_oInterfaceDetails.MessageXMLAQN);
            String messageToSend = iXML.MessageXML(p_oInterfaceDetails, p_DownloadType, messageXMLFileName, downloadURLTag);
            //  Create HTTPS Request for Directory Download
            IeRxWSDownloadFile iDownload = eRxWSInterface.CreateIeRxWSDownloadFile(p_oInterfaceDetails.DownloadFileAQN);
            string directory = "";
            byte[] pZipFileData = null;
            string responseTag = DownloadResponseTag(p_oInterfaceDetails, p_DownloadType);
            int nReturn = iDownload.Download(p_oObjectContext, p_oInterfaceDetails, messageToSend, responseTag, logger, out directory, out pZipFileData, out p_rsErrorDescription);
            if (nReturn == (int)OperationStatus.RequestSuccess)
            {
                //  Create Process Downloaded File
                IeRxWSProcessDownloadFile iProcess = eRxWSInterface.CreateIeRxWSProcessDownloadFile(p_oInterfaceDetails.ProcessFileAQN);
                string formatFileName = FormatXMLFileName(p_oInterfaceDetails, p_DownloadType);
                string processDataSP = LoadSP(p_oInterfaceDetails, p_DownloadType);

                nReturn = iProcess.Process(p_oObjectContext, p_oInterfaceDetails.DataFilePath, formatFileName, processDataSP, logger, pZipFileData, out p_rsErrorDescription);
            }

            return nReturn;
        }

        /// <summary>
        /// Saves the archive instead of processing it. DataFilePath must already exist, or
        /// ApplicationException is thrown before anything is deleted or requested.
        /// </summary>
        protected int DownloadFile(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, enumDirectoryDownload p_DownloadType, out string p_rsErrorDescription)
        {
            if (!Directory.Exists(p_oInterfaceDetails.DataFilePath))
            {
                throw new ApplicationException("Download directory does not exist");
            }

            // cleanup last download file
            CleanupDownloadFiles(p_oInterfaceDetails, p_DownloadType);

            //  Create Download Directory Message
            string messageXMLFileName = MessageXMLFileName(p_oInterfaceDetails, p_DownloadType);
            string downloadURLTag = DownloadURLTag(p_oInterfaceDetails, p_DownloadType);
            IeRxWSMessageXML iXML = eRxWSInterface.CreateIeRxWSMessageXML(p_oInterfaceDetails.MessageXMLAQN);
            String messageToSend = iXML.MessageXML(p_oInterfaceDetails, p_DownloadType, messageXMLFileName, downloadURLTag);

            //  Create HTTPS Request for Directory Download
            IeRxWSDownloadFile iDownload = eRxWSInterface.CreateIeRxWSDownloadFile(p_oInterfaceDetails.DownloadFileAQN);
            string dataFileName = "";
            byte[] pZipFileData = null;
            string responseTag = DownloadResponseTag(p_oInterfaceDetails, p_DownloadType);
            int nReturn = iDownload.Download(p_oObjectContext, p_oInterfaceDetails, messageToSend, responseTag, logger, out dataFileName, out pZipFileData, out p_rsErrorDescription);

            // On success the bytes are written to DataFilePath; the name of the saved file
            // includes dataFileName from the downloader.
            if (nReturn == (int)OperationStatus.RequestSuccess)
            {
                DownloadFile_Save(p_oInterfaceDetails, p_DownloadType, dataFileName, pZipFileData);
            }

            return nReturn;
        }

        /// <summary>
        /// Loads every saved archive of this type, whatever its date, and GetData deletes each file
        /// after reading it. So a second run finds nothing until the next download.
        /// </summary>
        protected int ProcessFile(ObjectContext p_oObjectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, enumDirectoryDownload p_DownloadType, out string p_rsErrorDescription)
        {
            if (!Directory.Exists(p_oInterfaceDetails.DataFilePath))
            {
                throw new ApplicationException("Download directory does not exist");
            }

            // Create Process Downloaded File
            IeRxWSProcessDownloadFile iProcess = eRxWSInterface.CreateIeRxWSProcessDownloadFile(p_oInterfaceDetails.ProcessFileAQN);

            string formatFileName = FormatXMLFileName(p_oInterfaceDetails, p_DownloadType);
            string processDataSP = LoadSP(p_oInterfaceDetails, p_DownloadType);

            int nReturn = 0;
            // An empty date gives the pattern Full*.zip or Nightly*.zip. Files are visited in
            // whatever order Directory.GetFiles returns them.
            string[] filePaths = Directory.GetFiles(p_oInterfaceDetails.DataFilePath,
                                         DownloadFileNameSearchPattern(p_DownloadType, String.Empty));
            p_rsErrorDescription = "";
            // Every file is attempted even after a failure. nReturn and p_rsErrorDescription are
            // overwritten on each pass, so the caller sees only the last file's result, and gets 0
            // with an empty description when no file matches.
            foreach (string zipFile in filePaths)
            {
                try
                {
                    nReturn = iProcess.Process(p_oObjectContext, p_oInterfaceDetails.DataFilePath, formatFileName, processDataSP, logger, GetData(zipFile), out p_rsErrorDescription);
                }
                catch (System.Exception e)
                {
                    nReturn = -1;
                    p_rsErrorDescription = e.Message;
                    Logging.LogException(logger, "ProcessFile error: {0}\n", e);
                } // keep processing other files


            }
            return nReturn;
        }

        private void DownloadFile_Save(IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType, string p_sDataFileName, byte[] pZipFileData)
        {
            //pZipFileData=null ,The Directory is Empty, no need create file. 
            if (pZipFileData == null)
            {
                return;
            }

            // The parts are joined with '/' as <Prefix>_<yyyyMMdd>_<name>, using the local date at
            // save time. The cleanup and ProcessFile find the file only if the downloader's name
            // ends in .zip.
            string filePathName = p_oInterfaceDetails.DataFilePath + "/" + DownloadFileNamePrefix(p_DownloadType) + "_" + DateTime.Now.ToString("yyyyMMdd") + "_" + p_sDataFileName;

            if (logger.IsInfoEnabled)
                Logging.LogMessage(logger, "[DownloadFile_Save]: save the content of file to " + filePathName);

            // An existing file is truncated, so none of its old bytes remain after the new content.
            using (FileStream zipStream = File.Exists(filePathName) ? File.Open(filePathName, FileMode.Truncate, FileAccess.Write) : File.Create(filePathName))
            {
                // Writes in 512-byte blocks and shrinks the last one. For 1200 bytes: 512 (read
                // 512), 512 (read 1024), then 1200 - 1024 = 176 (read 1200), and the loop stops.
                // An empty array makes one zero-length write and leaves an empty file.
                int blocksize = 512;
                int read = 0;			//  Used to track location in the byte array.
                int blockSizeToRead;
                int sizeFile = pZipFileData.Length;
                if (sizeFile < blocksize)
                {
                    blockSizeToRead = sizeFile;
                }
                else
                {
                    blockSizeToRead = blocksize;
                }

                //  Write the contents of the Zip archive to the file system.
                do
                {

                    zipStream.Write(pZipFileData, read, blockSizeToRead);

                    read += blockSizeToRead;
                    if (sizeFile < (read + blocksize))
                    {
                        blockSizeToRead = sizeFile - read;
                    }
                    else
                    {
                        blockSizeToRead = blocksize;
                    }
                } while (sizeFile > read);

                //  Close all input/output processes to complete this download.
                zipStream.Close();
            }

            if (logger.IsInfoEnabled)
                Logging.LogMessage(logger, "[DownloadFile_Save]: save process is completed success.");
        }

        /// <summary>
        /// Deletes every saved archive of the given type in DataFilePath. A file that cannot be
        /// deleted is skipped without a log entry.
        /// </summary>
        private void CleanupDownloadFiles(IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            String[] files = Directory.GetFiles(p_oInterfaceDetails.DataFilePath,
                                         DownloadFileNameSearchPattern(p_DownloadType,String.Empty));
            foreach (String file in files)
            {
                try { File.Delete(file); }
                catch { } // ignore failed deletions.
            }
        }

        /// <summary>
        /// Builds the Directory.GetFiles pattern. With a date the result is, for example,
        /// Full_&lt;date&gt;_*.zip; with null or empty it is Full*.zip, which is what both callers
        /// in this class use.
        /// </summary>
        private string DownloadFileNameSearchPattern(enumDirectoryDownload p_DownloadType, String downloadedDate)
        {
            string YYYY_MM_DD = DownloadFileNamePrefix(p_DownloadType);
            if (!String.IsNullOrEmpty(downloadedDate))
            {
                YYYY_MM_DD += "_" + downloadedDate + "_" ;
            }
            return YYYY_MM_DD + "*.zip";
        }

        /// <summary>
        /// Any type other than Full, not only Nightly, maps to the Nightly prefix.
        /// </summary>
        private string DownloadFileNamePrefix(enumDirectoryDownload p_DownloadType)
        {
            String YYYY_MM_DD = "";
            if (enumDirectoryDownload.Full == p_DownloadType)
            {
                YYYY_MM_DD = "Full";
            }
            else
            {
                YYYY_MM_DD = "Nightly";
            }
            return YYYY_MM_DD;
        }

        /// <summary>
        /// Reads the whole file into one array sized from its length. Once the file has been
        /// opened, the finally block closes and deletes it even when reading throws. The error is
        /// logged and data is returned as it stands, and ProcessFile then passes that to the
        /// processor.
        /// </summary>
        private byte[] GetData(string p_sFileName)
        {
            byte[] data = null;
            FileStream fs = null;
            try
            {
                fs = new FileStream(p_sFileName, FileMode.Open);
                data = new byte[fs.Length];
                fs.Read(data, 0, data.Length);
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, "GetData error: {0}\n", ex);
            }
            finally
            {
			fs.Close();
                         File.Delete(p_sFileName);
            }

            return data;
        }

        protected string ErrorMessage { get { return m_sErrorMessage; } }
    }
}
