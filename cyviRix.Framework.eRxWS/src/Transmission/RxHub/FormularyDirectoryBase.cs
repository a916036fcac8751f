/*
 * Downloads the formulary files listed in database directory rows, queues each downloaded file for
 * import, and then removes the rows it has handled. DownloadFormulary drives the flow. It loads a
 * batch of rows for a list type and uses FormularyImportQueueItemExist to skip files already
 * queued. It then fetches each file over HTTPS into a local path built by FileFullName, records it
 * through QueueFormularyToImport, and passes the collected row ids to
 * DeleteFormularyDownloadDirectory. The database calls make up to five attempts and retry only
 * exceptions that RetryableSqlExceptionMapper accepts. Most of them let Utils.Wait decide whether
 * to go on. The directory helpers, UpdateFormularyDirectory and DeleteFormularyDirectory are
 * protected members offered to derived classes.
 */
using System;
using System.Xml;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;

using Neo.Core;
using Neo.Database;

using log4net;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.eRxWS.Generator.RxHub;
using cyviRix.Framework.eRxWS.Parser.RxHub;

namespace cyviRix.Framework.eRxWS.Transmission.RxHub
{
    /// <summary>
    /// The class declares no abstract members. A derived class such as FormularyStatusDownload
    /// supplies the list type passed to DownloadFormulary.
    /// </summary>
    public abstract class FormularyDirectoryBase
    {
        /// <summary>
        /// Starts empty. Derived classes expose it; FormularyStatusDownload does so through
        /// ErrorMessage.
        /// </summary>
        protected string m_sErrorMsg;
        /// <summary>
        /// Number of leading path segments that HasPublisherID treats as root directories. It is
        /// protected, so a derived class can change the default of 1.
        /// </summary>
        protected Int32 _rootDirectories;

        public FormularyDirectoryBase()
        {
            m_sErrorMsg = string.Empty;
            _rootDirectories = 1; // formulary, eRxData or formulary, Benefit, eRxData
        }

        /// <summary>
        /// Asks the database whether formulary import processing should stop. It returns true when
        /// a non-retryable error occurs or when Utils.Wait declines another attempt. It returns
        /// false when the scalar is not a Boolean, and also when all five attempts fail with
        /// retryable errors.
        /// </summary>
        public static bool FormularyImportQueueStatus(IDBContext dbContext)
        {
            bool bStopProcessing = false;

            // The context is disposed only after the loop, so every attempt and every Utils.Wait
            // call share it.
            using (ObjectContext ctx = dbContext.GetObjectContext(
                        "FormularyImportQueueStatus",
                        true,
                        null))
            {

                DbObjectContextCommand cmdGetStatus = new DbObjectContextCommand("GeteRxWSFormularyImportQueueStatus");
                try
                {
                    cmdGetStatus.Timeout = 0;
                    cmdGetStatus.CommandType = CommandType.StoredProcedure;

                    const Int32 iNumerOfRetry = 5;
                    for (Int32 i = 0; i < iNumerOfRetry; i++)
                    {
                        try
                        {
                            Object returnValue = ctx.ExecuteScalar(cmdGetStatus);

                            if (returnValue is Boolean)
                            {
                                bStopProcessing = (Boolean)returnValue;
                            }
                            break; // Succeeded 
                        }
                        catch (Exception ex)
                        {
                            if (!cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
                            {
                                return true; // Stop processing 
                            }
                            // Utils.Wait receives the attempt index, and a false result ends the
                            // retries. Here that refusal is reported as a stop, whereas a loop
                            // that runs out of attempts returns false.
                            if (!Utils.Wait(ctx, i))
                            {
                                return true; // Stop processing
                            }
                        }
                    }
                }
                finally
                {
                    cmdGetStatus = null;
                }
            }
            return bStopProcessing;
        }

        /// <summary>
        /// Processes download rows in batches until the load procedure returns none. It returns the
        /// result code of the last download attempt, or 0 if no download was attempted. Each pass
        /// opens a fresh context and reruns the load procedure.
        /// </summary>
        public Int32 DownloadFormulary(
            IDBContext p_IDBContext,
            cyviRix.Framework.eRxWS.Interface.IeRxWSInterfaceDetails p_oInterfaceDetails, 
            cyviRix.Prm.BusinessObject.VieweRxWSMessageType p_oeRxWSMessageType, 
            string FormularyAndBenefitListType,
            ILog logger)
        {
            Int32 iReturn = 0;

            while (true)
            {
                using (ObjectContext ctx = p_IDBContext.GetObjectContext(
                        GetType().ToString(),
                        true,
                        null))
                {
                    // The procedure filters by list type and has a 30-minute timeout. If the
                    // result is of any other type, the cast yields null, which ends the loop just
                    // like an empty batch.
                    var listFormularyDownloadDirectory = ctx.FetchEntityListWithTimeout("LoadeRxWSFormularyDownloadDirectory", 1800, new object[] { "@FormularyAndBenefitListType", FormularyAndBenefitListType }) as IEntityObjectList<cyviRix.Prm.BusinessObject.eRxWSFormularyDownloadDirectory>;

                    if (listFormularyDownloadDirectory != null && listFormularyDownloadDirectory.Count > 0)
                    {
                        // Ids of rows to delete once the batch is done: rows whose file was
                        // downloaded and queued, and rows that drew a 404.
                        List<Guid> lFormularyDownloadDirectory = new List<Guid>();

                        try
                        {
                            foreach (var formularyDownloadDirectory in listFormularyDownloadDirectory)
                            {
                                string sFormularyFileName = formularyDownloadDirectory.FormularyFileName.Trim();
                                string sFormularyDirectoryName = formularyDownloadDirectory.FormularyDirectoryName.Trim();
                                string sFormularyName = formularyDownloadDirectory.FormularyName.Trim();
                                // The dates become short date strings here and are parsed back
                                // with DateTime.Parse when queued. The queued dates therefore
                                // carry no time of day.
                                string sFormularyEffectiveDate = formularyDownloadDirectory.EffectiveDate.ToShortDateString();
                                string sFormularyExtractDate = formularyDownloadDirectory.ExtractDate.ToShortDateString();

                                // Rows with a blank name field, or whose file name and directory
                                // are already in the import queue, are marked as downloaded
                                // without being fetched. They are not added to the deletion list.
                                if(string.IsNullOrEmpty(sFormularyFileName) 
                                    || string.IsNullOrEmpty(sFormularyDirectoryName)
                                    || string.IsNullOrEmpty(sFormularyName)
                                    || string.IsNullOrEmpty(sFormularyEffectiveDate)
                                    || string.IsNullOrEmpty(sFormularyExtractDate)
                                    || FormularyImportQueueItemExist(
                                            p_IDBContext,
                                            p_oeRxWSMessageType.eRxWSPharmacyClearinghouseUid,
                                            sFormularyFileName,
                                            sFormularyDirectoryName))
                                {
                                    formularyDownloadDirectory.Status = 2; // Downloaded
                                    formularyDownloadDirectory.LastDownloadedDate = DateTime.UtcNow;
                                    // Each row is saved as soon as it is handled, so rows already
                                    // done keep their status if a later row throws.
                                    formularyDownloadDirectory.Context.SaveChanges(true, 1800, null, null);
                                    continue;
                                }
                                // Status 1 is saved before the transfer starts, so the database
                                // shows the row as in progress while the download runs.
                                formularyDownloadDirectory.Status = 1; // downloading
                                formularyDownloadDirectory.LastDownloadedDate = DateTime.UtcNow;
                                formularyDownloadDirectory.Context.SaveChanges(true, 1800, null, null);
                                // The relative URL from NCPDPFBUtil is used twice: appended to
                                // RxHubPostUrl as the remote address, and passed to FileFullName
                                // to build the local path.
                                string sFormularyFileURL = NCPDPFBUtil.FormularyFileNameURL(
                                    sFormularyDirectoryName,
                                    sFormularyFileName);

                                string sURL = p_oInterfaceDetails.RxHubPostUrl + sFormularyFileURL;

                                string sLocalFileName = FileFullName(p_oInterfaceDetails, sFormularyFileURL);

                                const Int32 iNumerOfRetry = 5;
                                // Up to five attempts. Each one first deletes any partial local
                                // file and stamps LastDownloadedDate, then uses a new Https
                                // instance that is disposed when the attempt ends.
                                for (Int32 i = 0; i < iNumerOfRetry; i++)
                                {
                                    Utils.DeleteFile(sLocalFileName, logger);
                                    formularyDownloadDirectory.LastDownloadedDate = DateTime.UtcNow;
                                    using (Https https = new Https())
                                    {
                                        Int64 formularyDataFileSize = 0;
                                        Stopwatch formularyDataDownloadStopWatch = new Stopwatch();
                                        formularyDataDownloadStopWatch.Start();
                                        // The row's ExtractDate is passed along with the
                                        // credentials. The out parameter reports the downloaded
                                        // file size, which is queued together with the elapsed
                                        // seconds.
                                        iReturn = https.DownloadDirectoryToFile(
                                            sURL,
                                            p_oInterfaceDetails.HTTPRxHubUsername_Outgoing,
                                            p_oInterfaceDetails.HTTPRxHubPassword_Outgoing,
                                            sLocalFileName,
                                            formularyDownloadDirectory.ExtractDate,
                                            logger,
                                            out formularyDataFileSize);
                                        formularyDataDownloadStopWatch.Stop();
                                        if (eRxWSError.Success(iReturn))
                                        {
                                            formularyDownloadDirectory.Status = 2; // Downloaded

                                            // Queuing reads header fields from the local file, so
                                            // the download must be complete before this call. An
                                            // exception here leaves both the retry loop and the
                                            // batch, but the finally block still deletes the rows
                                            // collected so far.
                                            QueueFormularyToImport(p_IDBContext,
                                                p_oeRxWSMessageType.eRxWSPharmacyClearinghouseUid,
                                                sFormularyName,
                                                DateTime.Parse(sFormularyEffectiveDate),
                                                DateTime.Parse(sFormularyExtractDate),
                                                sFormularyFileName,
                                                sFormularyDirectoryName,
                                                sLocalFileName,
                                                formularyDataFileSize,
                                                formularyDataDownloadStopWatch.Elapsed.TotalSeconds,
                                                null,
                                                null,
                                                string.Empty);

                                            // The Exists check keeps each id in the list only
                                            // once, even if an earlier attempt already added it
                                            // after a 404.
                                            if (!lFormularyDownloadDirectory.Exists(s =>
                                            {
                                                return s.Equals(formularyDownloadDirectory.eRxWSFormularyDownloadDirectoryUid);
                                            }))
                                            {
                                                lFormularyDownloadDirectory.Add(formularyDownloadDirectory.eRxWSFormularyDownloadDirectoryUid);
                                            }
                                            break; // Succeeded to download file
                                        }
                                        else if (404 == (Int32?)https.getResponseStatusCode())
                                        {
                                            if (!lFormularyDownloadDirectory.Exists(s =>
                                            {
                                                return s.Equals(formularyDownloadDirectory.eRxWSFormularyDownloadDirectoryUid);
                                            }))
                                            {
                                                lFormularyDownloadDirectory.Add(formularyDownloadDirectory.eRxWSFormularyDownloadDirectoryUid);
                                            }
                                            continue;
                                        }
                                        else
                                        {
                                            // The log line holds the URL, the result code and the
                                            // server response. When retries stop, the same text is
                                            // stored as ProcessStatus.
                                            string sLog = string.Format("[{0}]: Failed to download '{1}', error code:{2}, reason:{3}",
                                                GetType().ToString(),
                                                sURL,
                                                iReturn,
                                                https.getResponse());

                                            Logging.LogMessage(logger, sLog);

                                            // check if we retry
                                            if (!https.IsRetryableException() || !Utils.Wait(p_IDBContext, i, GetType().ToString()))
                                            {
                                                formularyDownloadDirectory.Status = 3; // Downloading error 
                                                formularyDownloadDirectory.ProcessStatus = sLog;
                                                break; // exit loop 
                                            }
                                        }
                                    }
                                }
                                // Saves whatever the attempts changed, such as status 2 or 3,
                                // ProcessStatus and the final LastDownloadedDate.
                                if (formularyDownloadDirectory.Context.HasChanges)
                                {
                                    formularyDownloadDirectory.Context.SaveChanges(true, 1800, null, null);
                                }
                            }
                        }
                        finally
                        {
                            // Runs even when an exception escapes the batch. Rows already queued
                            // or answered with a 404 are removed before the exception leaves the
                            // method.
                            DeleteFormularyDownloadDirectory(p_IDBContext, lFormularyDownloadDirectory, logger);
                            lFormularyDownloadDirectory = null;
                        }
                        // Another batch is loaded after every non-empty batch. The loop ends only
                        // when the load procedure returns no rows or when an exception escapes.
                        continue;// go on to next batch
                    }
                    break; // All done 
                }
            }
            return iReturn;
        }

        // Determine if formulary file has publisher ID or not 
        // If formularyDirectoryName = ERxData, Assume no publisher ID assigned 
        // Else if there is only one additional directory name, Assume publisher ID assigned 
        protected Boolean HasPublisherID(string formularyDirectoryName)
        {
            Boolean bPublisherIDAssigned = false;

            if (!string.IsNullOrEmpty(formularyDirectoryName))
            {
                String[] sDirectory = null;

                try
                {
                    sDirectory = formularyDirectoryName.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
                    if (sDirectory != null && sDirectory.Count() > 0)
                    {
                        // With _rootDirectories at 1, "eRxData" splits into 1 segment and gives
                        // false, "eRxData/P1" splits into 2 and gives true, and "a/b/c" splits
                        // into 3 and gives false. A trailing separator adds an empty segment that
                        // is counted too. A null or empty name gives false.
                        bPublisherIDAssigned = 1 == (sDirectory.Count() - _rootDirectories);
                    }
                }
                finally
                {
                    sDirectory = null;
                }
            }
            return bPublisherIDAssigned;
        }
        // Determine the full path of file 
        protected String FileFullName(cyviRix.Framework.eRxWS.Interface.IeRxWSInterfaceDetails p_oInterfaceDetails, string fileName)
        {
            // Everything up to and including the first occurrence of DataFilePathSuffix is cut
            // off. For example, suffix "data/" and "x/data/F1/a.txt" give "F1/a.txt", which is
            // then combined with DataFilePath. With no suffix, or no match, the whole name is
            // combined.
            string sPath = p_oInterfaceDetails.DataFilePathSuffix;
            if (!string.IsNullOrEmpty(sPath))
            {
                Int32 iIndex = fileName.IndexOf(sPath);
                if (0 <= iIndex)
                {
                    iIndex += sPath.Length;
                    fileName = fileName.Substring(iIndex, fileName.Length - iIndex);
                }
            }
            // If the remaining name is rooted, Path.Combine returns it alone and DataFilePath is
            // dropped.
            return Path.Combine(p_oInterfaceDetails.DataFilePath, fileName);
        }

        // Validate if directory exist or not
        // If not, create directory 
        protected void ValidateDownloadDirectory(string formularyDirectoryName)
        {
            // CreateDirectory also creates any missing parent directories. A null or empty name
            // does nothing.
            if (!string.IsNullOrEmpty(formularyDirectoryName) && !Directory.Exists(formularyDirectoryName))
            {
                Directory.CreateDirectory(formularyDirectoryName);
            }
        }

        protected void ValidateDownloadDirectory(cyviRix.Framework.eRxWS.Interface.IeRxWSInterfaceDetails p_oInterfaceDetails, XmlDocument formularyDirectoryXML)
        {
            XmlNodeList xmlNodeList = null;

            try
            {
                // The XPath is relative to the document, so the root element must be
                // formularyFileToDownload. Directory nodes anywhere else are ignored.
                xmlNodeList = formularyDirectoryXML.SelectNodes("formularyFileToDownload/directoryInfo/directory");

                foreach (XmlNode directoryNode in xmlNodeList)
                {
                    // The cast holds because the name steps of the XPath select only elements.
                    XmlElement directoryElement = (XmlElement)directoryNode;

                    // GetAttribute returns an empty string when the path attribute is missing, so
                    // such nodes are skipped.
                    String sDirectory = directoryElement.GetAttribute("path");

                    if (!string.IsNullOrEmpty(sDirectory))
                    {
                        // The paths go through FileFullName so that the created directories match
                        // the local paths used for downloads.
                        ValidateDownloadDirectory(FileFullName(p_oInterfaceDetails, sDirectory));
                    }
                }
            }
            finally
            {
                xmlNodeList = null;
            }
        }

        protected Boolean FormularyImportQueueItemExist(
            IDBContext p_IDBContext,
            Guid eRxWSPharmacyClearinghouseUid,
            string formularyFileName,
            string formularyFileNameURL)
        {
            Boolean bExistingFormulary = false;

            using (SqlConnection conn = new SqlConnection(p_IDBContext.ConnectString))
            {
                // One connection is opened for all attempts, and each attempt builds a new command
                // on it.
                conn.Open();

                const Int32 iNumerOfRetry = 5;
                for (Int32 i = 0; i < iNumerOfRetry; i++)
                {
                    try
                    {
                        using (SqlCommand cmdIseRxWSFormularyImportQueueExisted =
                            new SqlCommand("IseRxWSFormularyImportQueueExisted", conn))
                        {
                            cmdIseRxWSFormularyImportQueueExisted.CommandType = CommandType.StoredProcedure;
                            cmdIseRxWSFormularyImportQueueExisted.CommandTimeout = 1800; // 30 min

                            // Parameters
                            cmdIseRxWSFormularyImportQueueExisted.Parameters.Add("@eRxWSPharmacyClearinghouseUid", SqlDbType.UniqueIdentifier).Value = eRxWSPharmacyClearinghouseUid;
                            cmdIseRxWSFormularyImportQueueExisted.Parameters.Add("@FormularyFileName", SqlDbType.VarChar, 512).Value = formularyFileName;
                            cmdIseRxWSFormularyImportQueueExisted.Parameters.Add("@FormularyDirectoryName", SqlDbType.VarChar, 2048).Value = formularyFileNameURL;

                            Object returnValue = cmdIseRxWSFormularyImportQueueExisted.ExecuteScalar();

                            if (returnValue is Boolean)
                            {
                                bExistingFormulary = (Boolean)returnValue;
                            }
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (!cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
                        {
                            throw;
                        }
                        if (!Utils.Wait(p_IDBContext, i, "FormularyImportQueueItemExist"))
                        {
                            break; // do not wait anymore
                        }
                    }
                }
            }
            return bExistingFormulary;
        }

        /// <summary>
        /// Reads the payer and list header fields from the downloaded data file, then records the
        /// file in the import queue through UpdateeRxWSFormularyImportQueue.
        /// </summary>
        protected void QueueFormularyToImport(
            IDBContext p_IDBContext,
            Guid eRxWSPharmacyClearinghouseUid,
            string formularyName,
            DateTime dtEffectiveDate,
            DateTime dtExtractDate,
            string formularyFileName,
            string formularyDirectoryName,
            string formularyDataFileName,
            Int64 formularyDataFileSize,
            double DownloadElapsedTime,
            Boolean? Processed,
            Boolean? Successful,
            string ProcessStatus)
        {
            string sPayorID = string.Empty;
            string sSourceName = string.Empty;
            string sFormularyAndBenefitRecordType = string.Empty;
            string sFormularyAndBenefitListID = string.Empty;
            string sFormularyAndBenefitListType = string.Empty;
            string sFormularyAndBenefitID = string.Empty;
            string sListAction = string.Empty;
            // The processor is disposed before any database work, so a failure to read the file
            // propagates before a connection is opened.
            using (ImportFormularyProcessor importer = new ImportFormularyProcessor())
            {
                importer.FormularyBenefitData(
                    formularyDataFileName,
                    out sPayorID,
                    out sSourceName,
                    out sFormularyAndBenefitRecordType,
                    out sFormularyAndBenefitListID,
                    out sFormularyAndBenefitListType,
                    out sFormularyAndBenefitID,
                    out sListAction);
            }

            using (SqlConnection conn = new SqlConnection(p_IDBContext.ConnectString))
            {
                conn.Open();

                const Int32 iNumerOfRetry = 5;
                for (Int32 i = 0; i < iNumerOfRetry; i++)
                {
                    try
                    {
                        var eRxWSUpdateeRxWSFormularyImportQueue = "UpdateeRxWSFormularyImportQueue";
                        using (SqlCommand cmdUpdateeRxWSFormularyImportQueue =
                            new SqlCommand(eRxWSUpdateeRxWSFormularyImportQueue, conn))
                        {
                            cmdUpdateeRxWSFormularyImportQueue.CommandType = CommandType.StoredProcedure;
                            cmdUpdateeRxWSFormularyImportQueue.CommandTimeout = 1800; // 30 min

                            // Parameters
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@eRxWSPharmacyClearinghouseUid", SqlDbType.UniqueIdentifier).Value = eRxWSPharmacyClearinghouseUid;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@PayorID", SqlDbType.VarChar, 30).Value = sPayorID;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@SourceName", SqlDbType.VarChar, 35).Value = sSourceName;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyName", SqlDbType.VarChar, 35).Value = formularyName;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyAndBenefitRecordType", SqlDbType.VarChar, 3).Value = sFormularyAndBenefitRecordType;
                            // An empty list id, list type or id is sent as a database null rather
                            // than as an empty string.
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyAndBenefitListID", SqlDbType.VarChar, 10).Value =
                                string.IsNullOrEmpty(sFormularyAndBenefitListID) ? (Object)DBNull.Value : (Object)sFormularyAndBenefitListID;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyAndBenefitListType", SqlDbType.VarChar, 2).Value =
                                string.IsNullOrEmpty(sFormularyAndBenefitListType) ? (Object)DBNull.Value : (Object)sFormularyAndBenefitListType;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyAndBenefitID", SqlDbType.VarChar, 50).Value =
                                string.IsNullOrEmpty(sFormularyAndBenefitID) ? (Object)DBNull.Value : (Object)sFormularyAndBenefitID;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@EffectiveDate", SqlDbType.Date).Value = dtEffectiveDate;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@ExtractDate", SqlDbType.Date).Value = dtExtractDate;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyFileName", SqlDbType.VarChar, 512).Value = formularyFileName;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyDirectoryName", SqlDbType.VarChar, 2048).Value = formularyDirectoryName;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyDataFileName", SqlDbType.VarChar, 4096).Value = formularyDataFileName;
                            // An empty list action defaults to "F", and a null Processed is sent
                            // as false.
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@ListAction", SqlDbType.VarChar, 1).Value =
                                (string.IsNullOrEmpty(sListAction) ? "F" :sListAction);
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@Processed", SqlDbType.Bit).Value =
                                (Processed.HasValue ? Processed.Value : false);
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@DownloadElapsedTime", SqlDbType.Float).Value = DownloadElapsedTime;
                            cmdUpdateeRxWSFormularyImportQueue.Parameters.Add("@FormularyFileLength", SqlDbType.BigInt).Value = formularyDataFileSize;
                            cmdUpdateeRxWSFormularyImportQueue.ExecuteNonQuery();
                        }
                        // Returning here ends the retries after the first successful execution.
                        return;
                    }
                    catch (Exception ex)
                    {
                        // A non-retryable error, or Utils.Wait declining, rethrows the original
                        // exception. If all five attempts fail in a retryable way and Wait agrees
                        // each time, the loop ends and the method returns without an exception.
                        if (!cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex) || !Utils.Wait(p_IDBContext, i, "QueueFormularyToImport"))
                        {
                            throw;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Removes the given download directory rows with one stored procedure call and no retries.
        /// Any exception, including a failed connection, is logged and swallowed, so a caller's
        /// finally block is not interrupted.
        /// </summary>
        protected void DeleteFormularyDownloadDirectory(IDBContext p_IDBContext, List<Guid> formularyDownloadDirectory, ILog logger)
        {
            // The empty check also protects Aggregate, which throws on an empty sequence.
            if (null != formularyDownloadDirectory && 0 < formularyDownloadDirectory.Count)
            {
                try
                {
                    // For ids A and B this builds "<tables>\r\n\t<table
                    // eRxWSFormularyDownloadDirectoryUid="A" />\t<table
                    // eRxWSFormularyDownloadDirectoryUid="B" />\r\n</tables>". The table elements
                    // are joined with no line break between them.
                    string deleteObjectXML =
                        string.Format("<tables>\r\n{0}\r\n</tables>",
                            formularyDownloadDirectory.Select(s => string.Format("\t<table eRxWSFormularyDownloadDirectoryUid=\"{0}\" />", s)).Aggregate((current, next) => current + next));

                    using (ObjectContext ctx = p_IDBContext.GetObjectContext(
                        GetType().ToString(),
                        true,
                        null))
                    {
                        DbObjectContextCommand cmdDelete = null;
                        try
                        {
                            cmdDelete = new DbObjectContextCommand("DeleteeRxWSFormularyDownloadDirectory");
                            cmdDelete.CommandType = CommandType.StoredProcedure;
                            cmdDelete.Timeout = 1800; //  30 minutes 
                            cmdDelete.AddParameter("@deleteObjectXML", deleteObjectXML);

                            ctx.ExecuteNonQuery(cmdDelete);
                        }
                        finally
                        {
                            cmdDelete = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logging.LogException(string.Format("Error occurs in '{0}'", GetType().ToString()), ex);
                }
            }
        }
        
        /// <summary>
        /// Sends the element's OuterXml to UpdateeRxWSFormularyDirectory. Retryable errors are
        /// retried at once without Utils.Wait, and other errors are rethrown. After five retryable
        /// failures the method returns without an exception.
        /// </summary>
        protected void UpdateFormularyDirectory(
            IDBContext p_IDBContext,
            XmlElement directoryElement)
        {
            const Int32 iNumerOfRetry = 5;
            for (Int32 i = 0; i < iNumerOfRetry; i++)
            {
                DbObjectContextCommand cmdUpdate = null;
                try
                {
                    // Each attempt opens a new context, so a connection that failed is opened
                    // again on retry.
                    using (ObjectContext ctx = p_IDBContext.GetObjectContext(
                        GetType().ToString(),
                        true,
                        null))
                    {
                        cmdUpdate = new DbObjectContextCommand("UpdateeRxWSFormularyDirectory");
                        cmdUpdate.CommandType = CommandType.StoredProcedure;
                        cmdUpdate.Timeout = 1800; //  30 minutes 
                        cmdUpdate.AddParameter("@itemsXML", directoryElement.OuterXml);

                        ctx.ExecuteNonQuery(cmdUpdate);
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (!cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    cmdUpdate = null;
                }
            }
        }

        /// <summary>
        /// Follows the same attempt pattern as UpdateFormularyDirectory. A null or empty directory
        /// name is sent as a database null.
        /// </summary>
        protected void DeleteFormularyDirectory(
            IDBContext p_IDBContext,
            string formularyDirectoryName)
        {
            const Int32 iNumerOfRetry = 5;
            for (Int32 i = 0; i < iNumerOfRetry; i++)
            {
                DbObjectContextCommand cmdDelete = null;
                try
                {
                    using (ObjectContext ctx = p_IDBContext.GetObjectContext(
                        GetType().ToString(),
                        true,
                        null))
                    {
                        cmdDelete = new DbObjectContextCommand("DeleteeRxWSFormularyDirectory");
                        cmdDelete.CommandType = CommandType.StoredProcedure;
                        cmdDelete.Timeout = 1800; //  30 minutes 
                        cmdDelete.AddParameter("@FormularyDirectoryName",
                            string.IsNullOrEmpty(formularyDirectoryName) ? (Object)DBNull.Value : (Object)formularyDirectoryName);

                        ctx.ExecuteNonQuery(cmdDelete);
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (!cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
                    {
                        throw;
                    }
                }
                finally
                {
                    cmdDelete = null;
                }
            }
        }
    }
}
