/*
 * Unpacks a downloaded zip archive held in memory and loads each entry into the database. Process
 * walks the archive twice over the same bytes. The first pass records each entry's uncompressed
 * size; the second reads each entry into a buffer of that size, checks its CRC and passes it to
 * WriteToDB. WriteToDB writes the bytes to a file in the data directory, runs the given load
 * procedure on it with retries, and deletes the file afterwards. Failures surface as exceptions
 * rather than through the return code or the error description.
 */
using System;
using System.IO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using Neo.Core;
using cyviRix.Framework.eRxWS.Interface;

using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Checksum;
using Neo.Database;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    class ProcessFile : IeRxWSProcessDownloadFile
    {
        /// <summary>
        /// Maximum bytes to read from file for updating. 4096 is not from science 
        /// this is a good size for buffering disk reads and writes.
        /// </summary>
        protected const Int32 MaxByteToRead = 4096;

        /// <summary>
        /// Maximum file name in the zip file.
        /// </summary>
        protected const Int32 MaxZipEntry = 256;

        public ProcessFile()
        {
        }

        /// <summary>
        /// Process downloaded file
        /// </summary>
        /// <param name="p_oObjectContext"></param>
        /// <param name="p_sInputFilePath"></param>
        /// <returns></returns>
        public int Process(ObjectContext p_oObjectContext, string p_sDataFilePath, string p_sFormatXMLFileName,
            string p_sLoadSP, log4net.ILog logger, byte[] p_pZipFileData, out string p_rsErrorDescription)
        {
            // Always left empty; Process signals failure only by throwing.
            p_rsErrorDescription = string.Empty;

            // A null archive is rejected here; nothing else about the data is checked before it is
            // opened.
            if (p_pZipFileData == null)
            {
                throw new ApplicationException("The content of download file is empty.");
            }

            // One slot per zip entry, indexed by position, so an archive fits at most MaxZipEntry
            // (256) entries.
            Int64[] _arrFileSize = new Int64[MaxZipEntry];
            Int64[] _arrCRC = new Int64[MaxZipEntry];

            Int64 _iFileNo = 0;
            Int64 _iFileSize = 0;
            Int64 _iByteRead = 0;
            Int64 _iByteReadInLoop = 0;

            using (MemoryStream _destinationStream = new MemoryStream(p_pZipFileData))
            {
                ZipFile _oZipFile = new ZipFile(_destinationStream);
                try
                {
                    _iFileNo = 0;
                    // This first pass only measures entries, so the second pass can allocate each
                    // buffer at its exact size.
                    foreach (ZipEntry _oZipEntry in _oZipFile)
                    {
                        using (Stream _oInputStream = _oZipFile.GetInputStream(_oZipEntry))
                        {
                            // get the file size
                            _iFileSize = 0;
                            // Size is -1 when the archive does not record it. The entry is then
                            // read to the end in 4096-byte chunks and the bytes are counted.
                            if (_oZipEntry.Size == -1)
                            {
                                // If file size is unknown we must be able to use seeking on the zStream.
                                // unzip to count the file length
                                if (!_oInputStream.CanSeek)
                                {
                                    throw new Exception("If file size is unknown we must be able to use seeking on the zStream."); // Set an error code or flag to indicate error.
                                }
                                byte[] _data = new byte[MaxByteToRead];
                                _iByteReadInLoop = 0;
                                _iByteReadInLoop = _oInputStream.Read(_data, 0, MaxByteToRead);
                                _iFileSize += _iByteReadInLoop;
                                // Example: a 10000-byte entry reads 4096, 4096, 1808 and then 0,
                                // giving a size of 10000.
                                while (_iByteReadInLoop > 0)
                                {
                                    _iByteReadInLoop = _oInputStream.Read(_data, 0, MaxByteToRead);
                                    _iFileSize += _iByteReadInLoop;
                                }
                            }
                            else
                            {
                                _iFileSize = _oZipEntry.Size;
                            }
                        }
                        // _iFileNo ties this entry's size to the same position in the second pass,
                        // which relies on both passes enumerating entries in the same order.
                        _arrFileSize[_iFileNo] = _iFileSize;
                        _arrCRC[_iFileNo] = _oZipEntry.Crc;
                        _iFileNo += 1;
                    }

                }
                finally
                {
                    if (_oZipFile != null)
                    {
                        _oZipFile.Close();
                    }
                }
            }

            Crc32 _oCRC32 = new Crc32();
            _oCRC32.Update(p_pZipFileData);

            // The second pass runs over a fresh ZipFile built from the same bytes.
            using (MemoryStream _destinationStream = new MemoryStream(p_pZipFileData))
            {
                ZipFile _oZipFile = new ZipFile(_destinationStream);
                try
                {
                    _iFileNo = 0;
                    foreach (ZipEntry _oZipEntry in _oZipFile)
                    {
                        // get the file size and CRC
                        // unzip
                        byte[] _data = new byte[_arrFileSize[_iFileNo]];
                        // The buffer above is sized from the first pass; the loop below fills it
                        // chunk by chunk until that many bytes have been copied.
                        using (Stream _oInputStream = _oZipFile.GetInputStream(_oZipEntry))
                        {
                            byte[] data = new byte[MaxByteToRead];

                            _iByteRead = 0;
                            _iByteReadInLoop = 0;
                            while (_iByteRead < _arrFileSize[_iFileNo])
                            {
                                _iByteReadInLoop = _oInputStream.Read(data, 0, MaxByteToRead);
                                // Each chunk is copied at offset _iByteRead, so the buffer ends up
                                // holding the entry's bytes in order.
                                Array.Copy(data, 0, _data, _iByteRead, _iByteReadInLoop);
                                _iByteRead += _iByteReadInLoop;
                            }
                        }

                        // verify CRC
                        _oCRC32.Reset();
                        _oCRC32.Update(_data);
                        // A mismatch stops the whole run; entries before this one have already
                        // gone through WriteToDB.
                        if (_oCRC32.Value != _oZipEntry.Crc)
                        {
                            throw new Exception("An error was encountered while attempting to extract a file: The CRC of the uncompressed data does not match the .ZIP archive CRC for this file."); // Set an error code or flag to indicate error.
                        }

                        // Write to db
                        WriteToDB(p_oObjectContext, EntryFilePath(p_sDataFilePath, _oZipEntry.Name), p_sFormatXMLFileName, p_sLoadSP, logger, _data);

                        // Advances in step with the foreach so that the next entry reads its own
                        // recorded size.
                        _iFileNo += 1;
                    }
                    
                }
                finally
                {
                    if (_oZipFile != null)
                    {
                        _oZipFile.Close();
                    }
                }
            }

            // Reaching this line means every entry passed its CRC check and went through
            // WriteToDB.
            return 0;
        }

        /// <summary>
        /// Builds the target path for an entry and refuses any entry name that resolves outside the
        /// data directory. Example: data directory D:\data and entry ..\x.txt resolve to D:\x.txt,
        /// which does not start with D:\data\, so the call throws.
        /// </summary>
        private static string EntryFilePath(string p_sDataFilePath, string p_sEntryName)
        {
            string _sFilePath = p_sDataFilePath + "\\" + p_sEntryName;
            // The trailing backslash keeps a sibling folder such as D:\data2 from passing the
            // prefix test for D:\data.
            string _sBaseFullPath = Path.GetFullPath(p_sDataFilePath + "\\");
            string _sFileFullPath = Path.GetFullPath(_sFilePath);
            if (!_sFileFullPath.StartsWith(_sBaseFullPath, StringComparison.OrdinalIgnoreCase))
            {
                throw new ApplicationException("The zip entry " + p_sEntryName + " is not located inside the data file directory.");
            }
            return _sFilePath;
        }

        /// <summary>
        /// Writes one unzipped entry to disk, then runs the load procedure with that file and the
        /// format file as parameters, retrying by the rules below. The file is removed once the
        /// load has been tried.
        /// </summary>
        protected void WriteToDB(ObjectContext p_oObjectContext, 
            string p_sDirectoryDownloadFileName,
            string p_sFormatXMLFileName,
            string p_sLoadSP,
            log4net.ILog logger,
            byte[] p_pUnzippedFile)
        {
            if (logger.IsInfoEnabled)
            {
                Logging.LogMessage(logger, "[WriteToDB]: Save directory download from file " + p_sDirectoryDownloadFileName);
            }

            // The format file is checked before anything is written, so a missing format file
            // leaves no data file behind.
            if (!File.Exists(p_sFormatXMLFileName))
            {
                throw new ApplicationException(p_sFormatXMLFileName + " does not exist.");
            }

            // Write to the downloaded file first
            using (FileStream _oFileStream = (File.Exists(p_sDirectoryDownloadFileName)) ?
                File.Open(p_sDirectoryDownloadFileName, FileMode.Truncate, FileAccess.Write) :
                File.Create(p_sDirectoryDownloadFileName))
            {
                // An existing file of the same name is truncated first. Writes go out in blocks of
                // at most MaxByteToRead. Example: 10000 bytes go out as 4096, 4096 and 1808; an
                // empty array writes 0 bytes once and the loop ends.
                Int32 blocksize = MaxByteToRead;
                Int32 bytesRead = 0;

                Int32 bytesRemaining;
                Int32 unzippedFileLength = p_pUnzippedFile.Length;
                if (unzippedFileLength < blocksize)
                {
                    bytesRemaining = unzippedFileLength;
                }
                else
                {
                    bytesRemaining = blocksize;
                }

                do
                {
                    _oFileStream.Write(p_pUnzippedFile, bytesRead, bytesRemaining);

                    bytesRead += bytesRemaining;

                    // The last block shrinks to what is left, so a write never reads past the end
                    // of the array.
                    if (unzippedFileLength < bytesRead + blocksize)
                    {
                        bytesRemaining = unzippedFileLength - bytesRead;
                    }
                    else
                    {
                        bytesRemaining = blocksize;
                    }
                } while (unzippedFileLength > bytesRead);
            }

            if (File.Exists(p_sDirectoryDownloadFileName))
            {
                // Then update the directory download table in DB
                if (logger.IsInfoEnabled)
                {
                    Logging.LogMessage(logger, "[WriteToDB]: Update directory download table from file " + p_sDirectoryDownloadFileName);
                }

                try
                {
                    // The load is retried only for SQL errors classed as retryable, while
                    // Utils.Wait still allows it. Other failures are logged and rethrown, so
                    // the caller sees the error.
                    for (Int32 iRetryCount = 0; iRetryCount < Utils.MaxRetryCount; iRetryCount++)
                    {
                        DbObjectContextCommand _triggerCommand = null;

                        try
                        {
                            // A new command is built on every attempt.
                            _triggerCommand = new DbObjectContextCommand(p_sLoadSP);
                            _triggerCommand.AddParameter("@p_vcDataFile", p_sDirectoryDownloadFileName);
                            _triggerCommand.AddParameter("@p_vcFormatFile", p_sFormatXMLFileName);
                            // Use 30 minute timeout
                            _triggerCommand.Timeout = 1800;

                            p_oObjectContext.ExecuteNonQuery(_triggerCommand);

                            // Success leaves the loop at once; the finally below still deletes the
                            // file.
                            break;
                        }
                        catch (Exception _oSqlException)
                        {
                            // The check iRetryCount + 1 < MaxRetryCount keeps the last attempt
                            // from retrying. Example: with MaxRetryCount 3, failures on attempts 0
                            // and 1 may be retried, while a failure on attempt 2 is logged and
                            // rethrown.
                            if (iRetryCount + 1 < Utils.MaxRetryCount &&
                                RetryableSqlExceptionMapper.IsRetryableException(_oSqlException) &&
                                Utils.Wait(p_oObjectContext, iRetryCount))
                            {
                                continue;
                            }
                            Logging.LogException(logger, "Exception occurs in " + this.GetType().ToString(), _oSqlException);
                            throw;

                        }
                        finally
                        {
                            _triggerCommand = null;
                        }
                    }
                }
                finally
                {
                    // Runs after success and after a rethrown failure alike, so the extracted file
                    // is not left in the data directory.
                    File.Delete(p_sDirectoryDownloadFileName);
                }
            }
            else
            {
                if (logger.IsInfoEnabled)
                {
                    Logging.LogMessage(logger, "[WriteToDB]: Directory download file " + p_sDirectoryDownloadFileName + " does not exist");
                }
            }
            if (logger.IsInfoEnabled)
            {
                Logging.LogMessage(logger, "[WriteToDB]: Finish update directory download table from file " + p_sDirectoryDownloadFileName);
            }
        }
    }
}
