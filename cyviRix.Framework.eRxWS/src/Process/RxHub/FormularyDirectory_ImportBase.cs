/*
 * Drains a clearinghouse's formulary import queue into the database. Process accepts only the
 * formulary-file-list message type and calls ProcessFormulary. ProcessFormulary loads the queued
 * items, marks each as processed, and passes its downloaded data file through WriteToDB to
 * ImportFormulary. ImportFormulary streams the file through a stored procedure, sorts the returned
 * rows into summary, header, detail and trailer tables, and hands them in batches to two abstract
 * hooks that subclasses implement. An item that fails is recorded as unsuccessful in a separate
 * context and stays queued, while items that get through are handed to one delete call at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using log4net;
using Neo.Core;
using Neo.Database;
using cyviRix.Framework.Util;
using System.Data.SqlClient;
using System.Data;
using cyviRix.Framework.eRxWS.Interface;

namespace cyviRix.Framework.eRxWS.Process.RxHub
{
    /// <summary>
    /// Subclasses decide how headers and detail batches reach the database. Queue handling, file
    /// checks, result-set parsing and batching are done here.
    /// </summary>
    public abstract class FormularyDirectory_ImportBase : IeRxWSProcessFileService, IDisposable
    {
        /// <summary>
        /// Returned by ErrorMessage; starts empty.
        /// </summary>
        protected string m_sErrorMsg = string.Empty;
        /// <summary>
        /// Used both to declare the stored procedure parameter and to set its value, so the
        /// declaration and the assignment always refer to the same name.
        /// </summary>
        protected const string _dataFileParameterName = "@p_vcDataFile";
        protected const string _formatFileParameterName = "@p_vcFormatFile";
        
        /// <summary>
        /// Called once per detail batch with the running major and minor sequence numbers and the
        /// four working lists. formularyDetails holds only the current batch's table, while the
        /// summary, header and trailer lists hold every table of their kind collected so far for
        /// the file.
        /// </summary>
        protected abstract void ImportFormulary(IDBContext p_IDBContext, string p_sFormularyDataFileName, string p_sFormularyName, string p_sEffectiveDate, string p_sExtractDate, string p_sFormularyFileName, string p_sformularyDirectoryName, long p_lFormularyDataFileSize, double p_dDownloadElapsedTime, int rowsPerFormularyXML, int formularyFileMajorSequence, int formularyFileMinorSequence, List<DataTable> formularyFileSummaries, List<DataTable> formularyHeaders, List<DataTable> formularyDetails, List<DataTable> formularyTrailers, ILog logger);
        /// <summary>
        /// Receives the header tables read so far, after the third result set has been read and
        /// before any batch of this file is passed to ImportFormulary.
        /// </summary>
        protected abstract void DeletePreviousLoadedFormularyFile(IDBContext p_IDBContext, int rowsPerFormularyXML, List<DataTable> formularyHeaders, ILog logger);

        #region IeRxWSProcessFileService Implementation
        /// <summary>
        /// Per-item failures are caught and recorded inside ProcessFormulary, so they do not change
        /// the return value of true.
        /// </summary>
        public bool Process(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, ILog logger)
        {
            if (p_oeRxWSMessageType.eRxWSMessageTypeUid.Equals(SystemGuid.eRxWSMessageType_formulary_file_list))
            {
                ProcessFormulary(p_IDBContext, p_oInterfaceDetails, p_oeRxWSMessageType, logger);
                return true;
            }
            // Any other message type throws instead of returning false.
            throw new Exception("The method or operation is not implemented.");
        }

        public string ErrorMessage
        {
            get { return m_sErrorMsg; }
        }

        public virtual void Dispose()
        {
        }
        #endregion


        /// <summary>
        /// Uses one object context for all queue items of the clearinghouse. Each item goes through
        /// mark-as-processed, import, and mark-as-successful. An exception anywhere in that
        /// sequence moves the item to HandleException and keeps it off the delete list, and the
        /// loop continues with the next item.
        /// </summary>
        protected void ProcessFormulary(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, ILog logger)
        {
            using (ObjectContext oContext = p_IDBContext.GetObjectContext(this.GetType().ToString()))
            {
                // Items are selected by the message type's clearinghouse, through a named fetch
                // whose filter is defined on the database side.
                IEntityObjectList<eRxWSFormularyImportQueue> eRxWSFormularyImportQueueItems = 
                                    (oContext.FetchEntityList("LoadeRxWSFormularyImportQueueItem",
                                        "@eRxWSPharmacyClearinghouseUid", p_oeRxWSMessageType.eRxWSPharmacyClearinghouseUid) as IEntityObjectList<eRxWSFormularyImportQueue>);
                try
                {
                    // The format file path, keep-file flag and batch size are read once and shared
                    // by every item.
                    string xmlFormat = FormatXMLFileName(p_oInterfaceDetails);
                    bool p_bKeepDownloadFormularyFile = p_oInterfaceDetails.KeepDownloadFormularyFile;
                    int rowsPerFormularyXML = p_oInterfaceDetails.RowsPerFormularyXML;

                    // Collects the uids of items whose import returned without throwing. Only
                    // these are sent to the delete call after the loop.
                    List<Guid> formularyImportQueue = new List<Guid>();
                    foreach (eRxWSFormularyImportQueue formularyImportQueueItem in eRxWSFormularyImportQueueItems)
                    {
                        try
                        {
                            if (logger.IsInfoEnabled)
                                Logging.LogMessage(
                                    logger,
                                    string.Format("Import formulary [{0}, {1}, {2}]",
                                                    formularyImportQueueItem.FormularyFileName,
                                                    formularyImportQueueItem.FormularyDirectoryName,
                                                    formularyImportQueueItem.FormularyDataFileName)
                                );

                            // Set Processed field to true before processing the formulary
                            formularyImportQueueItem.Processed = true;
                            // Saved right away so the flag is stored even if the import below
                            // throws. RejectChanges in the catch discards only changes that have
                            // not been saved.
                            oContext.SaveChanges();
                            // Effective and extract dates are passed as short date strings in the
                            // current culture.
                            WriteToDB(
                                        p_IDBContext,
                                        formularyImportQueueItem.FormularyDataFileName,
                                        xmlFormat,
                                        formularyImportQueueItem.FormularyName,
                                        formularyImportQueueItem.EffectiveDate.ToShortDateString(),
                                        formularyImportQueueItem.ExtractDate.ToShortDateString(),
                                        formularyImportQueueItem.FormularyFileName,
                                        formularyImportQueueItem.FormularyDirectoryName,
                                        formularyImportQueueItem.FormularyFileLength,
                                        formularyImportQueueItem.DownloadElapsedTime,
                                        p_bKeepDownloadFormularyFile,
                                        rowsPerFormularyXML,
                                        logger);
                            // An item that appears twice in the fetched list is added only once,
                            // so its uid appears only once in the delete XML.
                            if (!formularyImportQueue.Exists(s => s.Equals(formularyImportQueueItem.eRxWSFormularyImportQueueUid)))
                                formularyImportQueue.Add(formularyImportQueueItem.eRxWSFormularyImportQueueUid);

                            // Set Successful field to true if formulary is processed successfully
                            if (formularyImportQueueItem.IsDBNullValue("Successful"))
                                formularyImportQueueItem.Successful = true;
                            // Saves only when Successful was null and has just been set. A value
                            // already stored is left as it was.
                            if (oContext.HasChanges)
                                oContext.SaveChanges();

                            if (logger.IsInfoEnabled)
                                Logging.LogMessage(
                                    logger,
                                    string.Format("Import formulary [{0}, {1}, {2}] is completed.",
                                                    formularyImportQueueItem.FormularyFileName,
                                                    formularyImportQueueItem.FormularyDirectoryName,
                                                    formularyImportQueueItem.FormularyDataFileName)
                                );
                        }
                        catch (Exception ex)
                        {
                            // The same text goes to the queue row's status and to the log.
                            string sMsg = string.Format("Error occurs in ProcessFormulary(Formulary:[{0}, {1}, {2})]",
                                                        formularyImportQueueItem.FormularyFileName,
                                                        formularyImportQueueItem.FormularyDirectoryName,
                                                        formularyImportQueueItem.FormularyDataFileName);
                            // The failure is written through a separate context, so it is saved
                            // whatever this context holds. The item is not added to the delete
                            // list and stays queued.
                            HandleException(p_IDBContext, formularyImportQueueItem.eRxWSFormularyImportQueueUid, sMsg, ex, logger);
                            // Discards this context's unsaved edits so the next item's SaveChanges
                            // does not store them.
                            if (oContext.HasChanges)
                                oContext.RejectChanges(); // reject the failed import
                        }
                    }

                    // Delete all the eRxWSFormularyImportQueue(s) queued in db
                    DeleteFormularyImportQueue(p_IDBContext, formularyImportQueue, logger);
                }
                finally
                {
                    // Empties the fetched list whether or not the loop threw; the using block
                    // disposes the context.
                    if (eRxWSFormularyImportQueueItems != null)
                        eRxWSFormularyImportQueueItems.Clear();
                    eRxWSFormularyImportQueueItems = null;
                }
            }
        }

        /// <summary>
        /// Checks that the data file exists, imports it, then deletes it unless the interface says
        /// to keep downloads. A missing file is logged and the method returns normally, so
        /// ProcessFormulary still marks that item successful and adds it to the delete list.
        /// </summary>
        protected void WriteToDB(IDBContext p_IDBContext, string p_sFormularyDataFileName, string p_sFormatXMLFileName, string p_sFormularyName, string p_sEffectiveDate, string p_sExtractDate, string p_sFormularyFileName, string p_sformularyDirectoryName, long p_lFormularyDataFileSize, double p_dDownloadElapsedTime, bool p_bKeepDownloadFormularyFile, int rowsPerFormularyXML, ILog logger)
        {
            if (logger.IsInfoEnabled)
                Logging.LogMessage(logger, string.Format("[WriteToDB]: Update formulary db from file [{0}]", p_sFormularyDataFileName));

            // Checked before any database work, so a missing file never opens a connection.
            if (!File.Exists(p_sFormularyDataFileName))
            {
                Logging.LogError(logger, string.Format("'{0}' does not exist.", p_sFormularyDataFileName));
                return;
            }

            // Import formulary
            ImportFormulary(p_IDBContext, p_sFormularyDataFileName, p_sFormatXMLFileName, p_sFormularyName, p_sEffectiveDate, p_sExtractDate, p_sFormularyFileName, p_sformularyDirectoryName, p_lFormularyDataFileSize, p_dDownloadElapsedTime, rowsPerFormularyXML, logger);

            // An exception from ImportFormulary skips this step, so the file of a failed import
            // stays on disk whatever the flag says.
            if (!p_bKeepDownloadFormularyFile &&
                File.Exists(p_sFormularyDataFileName))
                Utils.DeleteFile(p_sFormularyDataFileName, logger);

            if (logger.IsInfoEnabled)
                Logging.LogMessage(logger, string.Format("[WriteToDB]: Finish update formulary db from file [{0}]", p_sFormularyDataFileName));
        }

        /// <summary>
        /// Virtual so a subclass can choose another format file. This one appends a backslash and a
        /// fixed file name to the configured folder, so a folder value that already ends in a
        /// backslash gives a doubled separator.
        /// </summary>
        protected virtual string FormatXMLFileName(IeRxWSInterfaceDetails p_oInterfaceDetails)
        {
            return p_oInterfaceDetails.FormatXMLFilePath + "\\ncpdpFormularyAndBenefit_V10.xml";
        }

        /// <summary>
        /// Records a failed import on the queue row: Status 0, processed, not successful, and a
        /// ProcessStatus made of the message, the exception text and the stack trace joined by
        /// commas. Any error while saving is swallowed, and the exception is logged every time,
        /// including when no row is found for the uid.
        /// </summary>
        protected void HandleException(IDBContext p_IDBContext, Guid eRxWSFormularyImportQueueUid, string errorMsg, Exception ex, ILog logger)
        {
            // A fresh context from the same IDBContext keeps this save apart from the caller's
            // context, which then rejects its own pending changes.
            using (ObjectContext oContext = p_IDBContext.GetObjectContext(this.GetType().ToString()))
            {
                eRxWSFormularyImportQueueFactory fac = new eRxWSFormularyImportQueueFactory(oContext);
                eRxWSFormularyImportQueue eRxWSFormularyImportQueueItem = fac.FindObject(eRxWSFormularyImportQueueUid);
                try
                {
                    if (eRxWSFormularyImportQueueItem != null)
                    {
                        eRxWSFormularyImportQueueItem.Status = 0;
                        eRxWSFormularyImportQueueItem.Processed = true;
                        eRxWSFormularyImportQueueItem.Successful = false;
                        eRxWSFormularyImportQueueItem.ProcessStatus = errorMsg + "," + ex.Message + "," + ex.StackTrace;
                        oContext.SaveChanges();
                    }
                }
                catch
                {
                }
                finally
                {
                    eRxWSFormularyImportQueueItem = null;
                    fac = null;
                }
            }
            // Sits outside the try, so logging happens even when the row is missing or the save
            // failed.
            Logging.LogException(errorMsg, ex);
        }

        /// <summary>
        /// Runs the stored procedure that reads the data file and sorts the rows of its result sets
        /// into tables. The sixth result set (index 5) holds the detail records, which are cut into
        /// batches and passed to the abstract ImportFormulary as each batch ends. Every other set
        /// is split into one table per run of equal segment codes and filed as summary, header or
        /// trailer. After the third set the previous load is deleted, and once the reader is
        /// finished, the last detail batch, even an empty one, is passed on.
        /// </summary>
        protected void ImportFormulary(IDBContext p_IDBContext, string p_sFormularyDataFileName, string p_sFormatXMLFileName, string p_sFormularyName, string p_sEffectiveDate, string p_sExtractDate, string p_sFormularyFileName, string p_sformularyDirectoryName, long p_lFormularyDataFileSize, double p_dDownloadElapsedTime, int rowsPerFormularyXML, ILog logger)
        {
            // Shared with every batch call. Summary, header and trailer tables build up over the
            // whole file, while the detail list holds at most one table.
            List<DataTable> formularyFileSummaries = new List<DataTable>();
            List<DataTable> formularyHeaders = new List<DataTable>();
            List<DataTable> formularyDetails = new List<DataTable>();
            List<DataTable> formularyTrailers = new List<DataTable>();

            // Get database connection to database server
            int formularyFileMajorSequence = 1;
            // The minor sequence counts size-based splits and the major sequence counts changes of
            // the grouping field, and the minor count is not reset when the major one rises.
            // Example: with rowsPerFormularyXML at 1000 and 2500 FDT rows, batches go out with
            // (major, minor) of (1,0), (1,1) and the final one (1,2).
            int formularyFileMinorSequence = 0;
            // MultipleActiveResultSets=True is appended to the configured connection string, which
            // lets more than one batch run on this connection while the reader stays open.
            using (SqlConnection con = new SqlConnection(p_IDBContext.ConnectString + ";MultipleActiveResultSets=True;"))
            {
                // Open database connection
                con.Open();

                // Prepare database command
                using (SqlCommand cmd = new SqlCommand("LoadeRxWSFB_FormularyAndBenefitFileFromFile", con))
                {
                    // Specify as stored procedure without timeout
                    cmd.CommandType = CommandType.StoredProcedure;
                    // A value of 0 removes the command timeout, since one execution streams the
                    // whole data file.
                    cmd.CommandTimeout = 0;

                    // Define stored procedure parameters
                    cmd.Parameters.Add(_dataFileParameterName, SqlDbType.VarChar, 2048);
                    // Both file paths are limited to 2048 characters as parameters.
                    cmd.Parameters.Add(_formatFileParameterName, SqlDbType.VarChar, 2048);

                    // Assign stored procedure parameters values
                    cmd.Parameters[_dataFileParameterName].Value = p_sFormularyDataFileName;
                    cmd.Parameters[_formatFileParameterName].Value = p_sFormatXMLFileName;

                    // Stream Formulary&Benefit data file according to the XML format defined in the xml format configuration file
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Loop thru all the results
                        int resultSetIndex = 0;
                        // Every result set is read, including empty ones, until no more sets
                        // remain.
                        while (true)
                        {
                            // Construct DataTable based on the current result set of DataReader
                            DataTable dt = new DataTable();
                            // dt serves only as the schema template for the set and is disposed in
                            // the finally. The tables that are kept are copies made from it.
                            try
                            {
                                // Get table schema from the reader and construct the DataTable.
                                DataTable schemaTable = reader.GetSchemaTable();
                                // A result set without a schema adds no table and reads no rows,
                                // but still advances resultSetIndex.
                                if (schemaTable != null)
                                {
                                    try
                                    {
                                        // Column names and CLR types are taken directly from the
                                        // result set, so every copy matches its set's columns by
                                        // position.
                                        for (int i = 0; i < schemaTable.Rows.Count; i++)
                                        {
                                            DataRow dataRow = schemaTable.Rows[i];
                                            string columnName = (string)dataRow["ColumnName"];
                                            Type columnType = (Type)dataRow["DataType"];
                                            DataColumn column = new DataColumn(columnName, columnType);
                                            dt.Columns.Add(column);
                                        }
                                    }
                                    finally
                                    {
                                        schemaTable.Dispose();
                                        schemaTable = null;
                                    }

                                    // Clone the table definition
                                    DataTable formularyFileSummary = dt.Copy();
                                    // Only the detail set registers its table up front. In other
                                    // sets, a table joins a list once its first segment code has
                                    // been seen.
                                    if (5 == resultSetIndex)
                                        // Track data tables in this import session
                                        formularyDetails.Add(formularyFileSummary);

                                    // Loop thru all the rows with this reader
                                    string matchedSegment = string.Empty;
                                    // matchedSegment holds the grouping field of the current
                                    // group-keyed batch. detailsSegmentRowCount counts rows in the
                                    // current FDT/XDT/ADT/LDT batch.
                                    int detailsSegmentRowCount = 0;

                                    while (reader.Read())
                                    {
                                        DataRow row = null;
                                        // Detail rows fill only the RecordType and RecordData
                                        // columns; the new row's other columns keep their
                                        // defaults.
                                        if (5 == resultSetIndex)
                                        {
                                            // Get column values
                                            string sRecordType = reader.GetString(reader.GetOrdinal("RecordType"));
                                            string sRecordData = reader.GetString(reader.GetOrdinal("RecordData"));

                                            // The group-keyed types below read dataFields[1], so
                                            // their RecordData must contain at least one pipe.
                                            // Otherwise an IndexOutOfRangeException ends the
                                            // import of the whole item.
                                            string[] dataFields = sRecordData.Split(new char[] { '|' });
                                            // Record types listed in neither case go into the
                                            // current batch table as they are, without splitting
                                            // or renaming it.
                                            switch (sRecordType)
                                            {
                                                case "FDT":
                                                case "XDT":
                                                case "ADT":
                                                case "LDT":
                                                    // Name the table in DataSet for the detail segment (FDT, XDT, ADT, LDT to be grouped into the same table of DataSet)
                                                    if (string.IsNullOrEmpty(formularyFileSummary.TableName))
                                                        formularyFileSummary.TableName = sRecordType;

                                                    // Track formulary details in this import session for later usage like updating db in a particular formulary
                                                    if (detailsSegmentRowCount + 1 > rowsPerFormularyXML)
                                                    {
                                                        // Runs before the row that would exceed
                                                        // rowsPerFormularyXML. With a limit of 1000, rows 1
                                                        // to 1000 fill the table and row 1001 triggers the
                                                        // hand-off. The finally removes and disposes the
                                                        // batch even when the hook throws, and in that case
                                                        // the exception ends the import.
                                                        try
                                                        {
                                                            ImportFormulary(p_IDBContext, p_sFormularyDataFileName, p_sFormularyName, p_sEffectiveDate, p_sExtractDate, p_sFormularyFileName, p_sformularyDirectoryName, p_lFormularyDataFileSize, p_dDownloadElapsedTime, rowsPerFormularyXML, formularyFileMajorSequence, formularyFileMinorSequence, formularyFileSummaries, formularyHeaders, formularyDetails, formularyTrailers, logger);
                                                        }
                                                        finally
                                                        {
                                                            // Free formulary details in this import session for importing new formulary details 
                                                            formularyDetails.Remove(formularyFileSummary);
                                                            formularyFileSummary.Dispose();
                                                        }
                                                        // The new batch table starts from the schema
                                                        // template and is named after this row's record
                                                        // type.
                                                        formularyFileSummary = dt.Copy();
                                                        formularyDetails.Add(formularyFileSummary);
                                                        formularyFileSummary.TableName = sRecordType;
                                                        // Reset to zero and then raised to 1 below, to count
                                                        // the row that started the new batch.
                                                        detailsSegmentRowCount = 0;
                                                        formularyFileMinorSequence++;
                                                    }
                                                    detailsSegmentRowCount++;
                                                    break;
                                                case "TDT":
                                                case "DDT":
                                                case "MDT":
                                                case "QDT":
                                                case "GDA":
                                                case "GDT":
                                                case "RDT":
                                                case "RRT":
                                                case "CDT":
                                                case "CRT":
                                                    // Name the table in DataSet for the detail segment (grouped together in the same table of DataSet based on the second field)
                                                    if (string.IsNullOrEmpty(matchedSegment))
                                                    {
                                                        // The first group-keyed row names the table by
                                                        // record type and grouping field, for example
                                                        // "TDT_A" for a TDT row whose second field is "A".
                                                        matchedSegment = dataFields[1];
                                                        formularyFileSummary.TableName = sRecordType + "_" + matchedSegment;
                                                    }
                                                    else if (!dataFields[1].Equals(matchedSegment))
                                                    {
                                                        // A change in the grouping field closes the batch
                                                        // and hands it off whatever its size.
                                                        // rowsPerFormularyXML does not apply to these types,
                                                        // and detailsSegmentRowCount is left unchanged.
                                                        try
                                                        {
                                                            ImportFormulary(p_IDBContext, p_sFormularyDataFileName, p_sFormularyName, p_sEffectiveDate, p_sExtractDate, p_sFormularyFileName, p_sformularyDirectoryName, p_lFormularyDataFileSize, p_dDownloadElapsedTime, rowsPerFormularyXML, formularyFileMajorSequence, formularyFileMinorSequence, formularyFileSummaries, formularyHeaders, formularyDetails, formularyTrailers, logger);
                                                        }
                                                        finally
                                                        {
                                                            formularyDetails.Remove(formularyFileSummary);
                                                            formularyFileSummary.Dispose();
                                                        }
                                                        matchedSegment = dataFields[1];
                                                        formularyFileSummary = dt.Copy();
                                                        formularyDetails.Add(formularyFileSummary);
                                                        formularyFileSummary.TableName = sRecordType + "_" + matchedSegment;
                                                        // The major sequence rises once for each closed
                                                        // group; the minor sequence keeps its value.
                                                        formularyFileMajorSequence++;
                                                    }
                                                    break;
                                            }
                                            // Created from whichever table is current after any
                                            // split above, so the row lands in the new batch.
                                            row = formularyFileSummary.NewRow();

                                            row[reader.GetOrdinal("RecordType")] = sRecordType;
                                            row[reader.GetOrdinal("RecordData")] = sRecordData;
                                        }
                                        else
                                        {
                                            // Stream all the fields in the data reader till no more record
                                            row = formularyFileSummary.NewRow();
                                            // Copies every column by position. The table's columns
                                            // come from this set's schema, so the positions match.
                                            for (int i = 0; i < reader.FieldCount; i++)
                                            {
                                                object value = reader.GetValue(i);
                                                if (i == 0)
                                                {
                                                    // For the first field (i.e. 0), it is the record segment code and
                                                    // by using it to allocate the target list and to set the table name     
                                                    string rowName = string.Empty;
                                                    // A first column that is not a string, such as
                                                    // DBNull, is treated as code "FBFS". An empty string
                                                    // leaves the table unnamed and outside every list.
                                                    if (value is string)
                                                        rowName = (string)value;
                                                    else
                                                        rowName = "FBFS";

                                                    if (!string.IsNullOrEmpty(rowName))
                                                    {
                                                        // Consecutive rows with the same code share one
                                                        // table, and a new code starts a new table under
                                                        // the new name.
                                                        if (string.IsNullOrEmpty(formularyFileSummary.TableName) || !formularyFileSummary.TableName.Equals(rowName))
                                                        {
                                                            // A table that already has a name is finished, so
                                                            // the next run of rows gets a new copy and the row
                                                            // is recreated from it. Only field 0 has been read
                                                            // at this point, so no values are lost.
                                                            if (!string.IsNullOrEmpty(formularyFileSummary.TableName))
                                                            {
                                                                formularyFileSummary = dt.Copy();
                                                                row = formularyFileSummary.NewRow();
                                                            }
                                                            formularyFileSummary.TableName = rowName;
                                                            List<DataTable> dtItems = null;
                                                            // The code decides which list receives the table.
                                                            // Any code not listed here still gets its own named
                                                            // table, but that table joins no list and never
                                                            // reaches the hooks.
                                                            switch (rowName)
                                                            {
                                                                case "FBFS":
                                                                    dtItems = formularyFileSummaries;
                                                                    break;
                                                                case "HDR":
                                                                case "FHD": // FormularyBenefit
                                                                case "XHD": // CoverageBenefit
                                                                case "AHD": // FormularyBenefitPart
                                                                case "LHD": // FormularyBenefitAlternative
                                                                case "GHD": // Payer Network
                                                                case "CHD": // Payer Network Availability
                                                                    dtItems = formularyHeaders;
                                                                    break;
                                                                case "FTR": // FormularyBenefit
                                                                case "XTR": // CoverageBenefit
                                                                case "ATR": // FormularyBenefitPart
                                                                case "LTR": // FormularyBenefitAlternative
                                                                case "GTR": // Payer Network 
                                                                case "CTR": // Payer Network Availability
                                                                case "TRL":
                                                                    dtItems = formularyTrailers;
                                                                    break;
                                                                default:
                                                                    break;
                                                            }
                                                            if (dtItems != null)
                                                                dtItems.Add(formularyFileSummary);
                                                        }
                                                    }
                                                }
                                                row[i] = value;
                                            }
                                        }

                                        // Adds the row to the current table, which after a split
                                        // is the new one.
                                        if (formularyFileSummary != null)
                                            formularyFileSummary.Rows.Add(row);
                                    }
                                }
                            }
                            finally
                            {
                                // Only the template is disposed; the copies held in the lists stay
                                // usable.
                                if (dt != null)
                                {
                                    dt.Dispose();
                                    dt = null;
                                }
                            }
                            // Runs after the third result set has been read, so headers from the
                            // first three sets reach DeletePreviousLoadedFormularyFile before any
                            // detail batch from the sixth set is imported.
                            if (2 == resultSetIndex)
                                DeletePreviousLoadedFormularyFile(p_IDBContext, rowsPerFormularyXML, formularyHeaders, logger);

                            // Advance to next results
                            if (!reader.NextResult())
                                break;

                            // Raised only after NextResult has found another set, so indexes match
                            // set positions, empty sets included.
                            resultSetIndex++;
                        }
                    }
                }
            }

            // Import remaining formulary if there exists
            if (formularyDetails.Count > 0)
                ImportFormulary(p_IDBContext, p_sFormularyDataFileName, p_sFormularyName, p_sEffectiveDate, p_sExtractDate, p_sFormularyFileName, p_sformularyDirectoryName, p_lFormularyDataFileSize, p_dDownloadElapsedTime, rowsPerFormularyXML, formularyFileMajorSequence, formularyFileMinorSequence, formularyFileSummaries, formularyHeaders, formularyDetails, formularyTrailers, logger);
        }

        /// <summary>
        /// Sends all uids to a delete stored procedure as one XML document; a null or empty list
        /// sends nothing. Errors are logged and swallowed, so a failed delete leaves the items
        /// queued without making Process fail.
        /// </summary>
        protected void DeleteFormularyImportQueue(IDBContext p_IDBContext, List<Guid> formularyImportQueue, ILog logger)
        {
            if (formularyImportQueue != null &&
                formularyImportQueue.Count > 0)
            {
                try
                {
                    // Elements are joined with no separator between them. Two uids give a tables
                    // element containing two table elements written one after the other, wrapped
                    // by CRLF line breaks. The Count check above keeps Aggregate from seeing an
                    // empty sequence, on which it throws.
                    string xml = string.Format("<tables>\r\n{0}\r\n</tables>",
                                                formularyImportQueue.Select(s => string.Format("\t<table eRxWSFormularyImportQueueUid=\"{0}\" />", s)).Aggregate((current, next) => current + next));

                    using (ObjectContext oContext = p_IDBContext.GetObjectContext(this.GetType().ToString()))
                    {
                        DbObjectContextCommand cmd;
                        try
                        {
                            cmd = new DbObjectContextCommand("DeleteeRxWSFormularyImportQueue");
                            cmd.CommandType = CommandType.StoredProcedure;
                            // A fixed timeout of 1800, unlike the import read command, whose
                            // timeout is 0.
                            cmd.Timeout = 1800;

                            cmd.AddParameter("@deleteObjectXML", xml);
                            // Execute the stored procedure to delete the queued items
                            oContext.ExecuteNonQuery(cmd);
                        }
                        finally
                        {
                            cmd = null;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Logged under the runtime type name and not rethrown.
                    Logging.LogException(string.Format("Error occurs in '{0}'", this.GetType().ToString()), ex);
                }
            }
        }
    }
}
