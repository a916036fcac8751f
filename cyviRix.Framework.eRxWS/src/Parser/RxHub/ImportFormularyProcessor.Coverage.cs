/*
 * Imports one formulary coverage list in one of two ways. When the list action is "D", it pages
 * through coverage IDs already stored in the database. Otherwise it streams pipe-delimited detail
 * lines from the reader. On both paths each coverage ID is mapped to an organization Guid through
 * the shared FormularyCoverageOrgs dictionary, and GeteRxGeneratedOrgUid is handed that dictionary
 * when an ID is missing. ImportFormularyData and Process_GHD then prepare the coverage before its
 * details or totals are written. The streamed path counts detail lines and calls
 * UpdateeRxWSFB_FormularyAndBenefit only when it reaches a GTR line, while the delete path calls
 * it once per stored row. Both the paged select and Process_GHD's stored procedure retry up to
 * five times on errors that RetryableSqlExceptionMapper classifies as retryable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using log4net;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    public partial class ImportFormularyProcessor : IDisposable
    {
        #region Process Formulary Coverage

        /// <summary>
        /// ListAction selects the path: "D" pages over stored rows, and anything else reads the
        /// reader until a GTR line or the end of the stream. FormularyAndBenefitID is passed by ref
        /// and overwritten with each coverage ID handled, so the caller sees the last one
        /// processed. ImportedDetailRecords is incremented only on the streamed path.
        /// FormularyCoverageOrgs is shared state: entries may be read, and the same dictionary is
        /// passed to GeteRxGeneratedOrgUid and Process_GHD.
        /// </summary>
        protected void ProcessFormularyCoverage(IDBContext dbContext, Guid FormularyVendorUid, string SenderID, string SourceName, string FormularyName, string FormularyFileName,
            string FormularyDirectoryName, string FormularyDataFileName, string TransmissionFileType, string VersionReleaseNumber, string FileType, string TransmissionAction, double DownloadElapsedTime,
            long FormularyFileLength, Stopwatch formularyImportTimer,

            string FormularyAndBenefitRecordType,
            string FormularyAndBenefitListID,
            string FormularyAndBenefitListType,
            ref string FormularyAndBenefitID,
            DateTime? EffectiveDate,
            DateTime? ExtractDate,
            DateTime LastDownloadedDate,
            string ListAction,
            List<string> formularyFields_GHD,
            StreamReader reader,
            Dictionary<string, Guid> FormularyCoverageOrgs,
            out long ImportedDetailRecords,

            ILog logger)
        {
            // An out parameter must be assigned before any return. Zeroing it here also covers the
            // delete path, which never increments it, so every update and log on that path reports
            // 0 detail records.
            ImportedDetailRecords = 0;
            // Starts true. On the delete path it stays true for every row. On the streamed path it
            // is cleared after the first newly seen coverage ID, and the GTR loop reuses it to
            // flag the entry whose Guid matches the dictionary's last entry.
            bool deleteAllTables = true;
            // Holds the organization for the coverage ID in hand. It is reset to Guid.Empty before
            // a lookup, so an ID with no mapping is passed on as Empty instead of inheriting the
            // previous ID's organization.
            Guid FormularyCoverageOrgUid = Guid.Empty;

            // clear directory of export and import files
            ClearExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName,
                logger);

            // This is an ordinal, case-sensitive match, so only an uppercase "D" takes this branch
            // and the reader is never touched on it. Any other value, including "d", falls through
            // to reading the stream.
            if (ListAction.Equals("D"))
            {

                // The select is built with false as its third argument. It must accept the payor,
                // record type, list ID, list type and coverage ID parameters, plus the
                // @RowsPerPage and @PageNumber parameters bound below.
                string selectStatement = FormularyDirectorySelectStatement(FormularyAndBenefitRecordType, FormularyAndBenefitID, false);

                // Pages are numbered from 1. If the select returns _PageSize rows per page, then
                // with _PageSize 500 and 1,200 stored rows, pages 1, 2 and 3 give 500, 500 and 200
                // rows. Page 4 gives none and paging stops.
                int PageNumber = 1;
                // The loop ends only through the break taken when a page yields no table or no
                // rows, or when an exception propagates.
                while (true)
                {
                    // A fresh DataSet for each page keeps the previous page's rows out of
                    // Tables[0], since Fill into an existing DataSet would add to it.
                    using (DataSet records = new DataSet())
                    {
                        List<DataRow> dataRows = null;

                        // The connection is opened once per page and reused by every retry
                        // attempt. It is disposed before the page's rows are processed, so none of
                        // the per-row calls below share it.
                        using (SqlConnection cn = new SqlConnection(dbContext.ConnectString))
                        {
                            cn.Open();
                            // Allows up to five attempts (retryAttempt 0 through 4) with no pause
                            // between them; a successful Fill leaves the loop at once through the
                            // break.
                            for (int retryAttempt = 0; retryAttempt < 5; retryAttempt++)
                            {
                                try
                                {

                                    // A new command is built on every attempt, so parameters are
                                    // never added twice to the same collection.
                                    using (SqlCommand command = new SqlCommand(selectStatement, cn))
                                    {

                                        command.Parameters.Add(_PayorIDParameter, SqlDbType.VarChar, 30).Value = SenderID;
                                        command.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitRecordType;
                                        command.Parameters.Add(_FormularyAndBenefitListIDParameter, SqlDbType.VarChar, 10).Value = FormularyAndBenefitListID;
                                        command.Parameters.Add(_FormularyAndBenefitListTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitListType;
                                        // A null or empty coverage ID is sent as SQL NULL rather
                                        // than as an empty string.
                                        command.Parameters.Add(_FormularyAndBenefitIDParameter, SqlDbType.VarChar, 50).Value = string.IsNullOrEmpty(FormularyAndBenefitID) ? DBNull.Value : (object)FormularyAndBenefitID;
                                        command.Parameters.Add("@RowsPerPage", SqlDbType.Int).Value = _PageSize;
                                        command.Parameters.Add("@PageNumber", SqlDbType.Int).Value = PageNumber;

                                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                                        {
                                            // A timeout of zero removes the command time limit, so
                                            // a slow page never fails for time alone; only errors
                                            // reach the retry logic.
                                            adapter.SelectCommand.CommandTimeout = 0;
                                            // Fill places the first result set in Tables[0]. If
                                            // the statement returns no result set, no table is
                                            // added, and the page is treated as empty below.
                                            adapter.Fill(records);
                                        }
                                    }
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // Retryable errors on attempts 0 to 3 are swallowed, and the
                                    // loop tries again with a new command on the same open
                                    // connection. Any propagated exception also abandons the
                                    // remaining pages.
                                    if (retryAttempt >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                                        throw; // Re-throw on last attempt or non-retryable errors
                                }
                            }
                        }

                        // Advanced right after the fetch, so the next pass of the while loop asks
                        // for the following page.
                        PageNumber += 1;

                        try
                        {
                            // A DataSet with no table leaves dataRows null, which ends paging just
                            // as an empty table does.
                            if (records.Tables.Count > 0)
                            {
                                // Select() with no filter returns every row of the table as an
                                // array, which is copied into a list.
                                dataRows = records.Tables[0].Select().ToList();
                            }

                            // An empty page is the only normal exit from the paging loop.
                            if (dataRows == null || dataRows.Count() <= 0)
                            {
                                break;
                            }

                            foreach (DataRow row in dataRows)
                            {
                                // Overwrites the ref parameter, so after paging the caller holds
                                // the last row's coverage ID. Field<string> requires a
                                // FormularyAndBenefitID column in the select's result.
                                FormularyAndBenefitID = row.Field<string>("FormularyAndBenefitID");

                                // Reset for each row so that a coverage ID GeteRxGeneratedOrgUid
                                // leaves unmapped reaches the calls below as Guid.Empty.
                                FormularyCoverageOrgUid = Guid.Empty;
                                // Only IDs not yet in the dictionary trigger
                                // GeteRxGeneratedOrgUid. The next check reads the dictionary again
                                // to see whether an entry exists now.
                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                            FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                }

                                if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                }

                                // On this path deleteAllTables is true for every row, unlike the
                                // streamed path, where only the first new coverage ID gets true.
                                ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                    ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                // This path passes the true flag to Process_GHD, while every call
                                // on the streamed path passes false.
                                Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                    EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, deleteAllTables, logger);

                                // The timer is paused so that the elapsed seconds passed on leave
                                // out the update, logging and cleanup. It is never reset, so each
                                // row reports the total for itself and every earlier row, plus any
                                // time the caller had already recorded.
                                formularyImportTimer.Stop();

                                // Called once per stored row. The _ndcHasMedID and
                                // _ndcDoesNotHaveMedID fields are not reset on this path, so they
                                // carry whatever values the instance already held.
                                // ImportedDetailRecords is still 0 here.
                                UpdateeRxWSFB_FormularyAndBenefit(dbContext, FormularyVendorUid, FormularyCoverageOrgUid, SenderID, SourceName, FormularyName,
                                    FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                    EffectiveDate, ExtractDate,
                                    FormularyFileName, FormularyDirectoryName, TransmissionFileType, VersionReleaseNumber, FileType, TransmissionAction,
                                    _ndcHasMedID, _ndcDoesNotHaveMedID, DownloadElapsedTime, formularyImportTimer.Elapsed.TotalSeconds, FormularyFileLength, ImportedDetailRecords, LastDownloadedDate, deleteAllTables, logger);



                                // Logs the data file name with the same counters and cumulative
                                // elapsed seconds that were just passed to the update.
                                cyviRix.Framework.Util.Logging.LogInfo(
                                        logger,
                                        string.Format(
                                        "Import formulary file={0}, record type={1}, coverage list ID={2}, coverage list type={3}, #detail records={4}, process time={5} second(s), NDC has MedID={6}, NDC does not have MedID= {7}",
                                        FormularyDataFileName,
                                        FormularyAndBenefitRecordType,
                                        FormularyAndBenefitListID,
                                        FormularyAndBenefitListType,
                                        ImportedDetailRecords,
                                        formularyImportTimer.Elapsed.TotalSeconds,
                                        _ndcHasMedID, _ndcDoesNotHaveMedID
                                        ));
                                // clear directory of export and import files
                                DeleteExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName,
                                    logger);

                                // Resumes timing for the next row. Without it, every later row
                                // would report the same elapsed seconds.
                                formularyImportTimer.Start();

                            }
                        }
                        finally
                        {
                            // Drops the reference to the page's rows before the DataSet is
                            // disposed at the end of its using block.
                            dataRows = null;
                        }
                    }
                }

                // clear directory of export and import files
                DeleteExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, string.Empty, FormularyFileName,
                    logger);
                // After the per-ID cleanups, the directory cleanup is repeated with an empty
                // coverage ID, and the delete path ends without reading the reader.
                return;
            }


            // A single connection serves every detail line. The Process_TDT through Process_RDT
            // handlers receive it directly, while ImportFormularyData, Process_GHD and the update
            // receive dbContext instead.
            using (SqlConnection cn = new SqlConnection(dbContext.ConnectString))
            {
                cn.Open();

                // The NDC counters are instance fields. They are reset here so that the totals
                // reported at GTR start from zero for this stream.
                _ndcHasMedID = 0;
                _ndcDoesNotHaveMedID = 0;
                ImportedDetailRecords = 0;


                deleteAllTables = true;
                // Lines are read until the end of the stream, unless a GTR line returns earlier.
                // If the stream ends without a GTR line, no UpdateeRxWSFB_FormularyAndBenefit call
                // and no totals log happen for this list.
                while (!reader.EndOfStream)
                {

                    List<string> lineItems = null;
                    try
                    {
                        // Fields are split on '|' with no trimming or quote handling, and empty
                        // fields are kept. For example, "TDT|A|COV1|X" becomes
                        // ["TDT","A","COV1","X"], giving row type "TDT" and coverage ID "COV1".
                        lineItems = reader.ReadLine().Split('|').ToList();

                        if (lineItems == null || lineItems.Count() <= 0)
                        {
                            return;
                        }

                        // The first field selects the handler. A value that matches no case is
                        // skipped without being counted or processed.
                        string rowType = lineItems.ElementAt(0);
                        switch (rowType)
                        {

                            // Each detail case follows the same steps. It takes the coverage ID
                            // from the third field and prepares that coverage the first time it
                            // appears. It then passes the whole line to the type's handler and
                            // counts it.
                            case "TDT":

                                // ElementAt(2) throws ArgumentOutOfRangeException for a line with
                                // fewer than three fields, which ends the import.
                                FormularyAndBenefitID = lineItems.ElementAt(2);

                                // Preparation runs only for an ID not yet in the dictionary. An ID
                                // that was already present when the method was called, or that an
                                // earlier line added, skips ImportFormularyData and Process_GHD
                                // entirely.
                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = Guid.Empty;
                                    if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                                FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                    }

                                    if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                    }

                                    // deleteAllTables is true only for the first newly seen
                                    // coverage ID in the stream. For example, new IDs COV1 and
                                    // then COV2 get true and then false, whatever their row types.
                                    ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    // Always passes false on the streamed path.
                                    Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, false, logger);


                                    // Clearing the flag after the first preparation is what limits
                                    // the true value to a single ImportFormularyData call, shared
                                    // by all the detail cases.
                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }

                                }
                                // The indexer requires an entry for the ID by this point. If
                                // GeteRxGeneratedOrgUid added none, it throws
                                // KeyNotFoundException. The handler receives the open connection
                                // and a new list copied from the fields.
                                Process_TDT(cn, FormularyCoverageOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                            ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, lineItems.ToList(), logger);

                                // Counts every handled detail line across all coverage IDs and row
                                // types; GTR reports this single total for each entry.
                                ImportedDetailRecords += 1;

                                break;

                            // Same steps as the TDT case, ending in Process_DDT.
                            case "DDT":

                                FormularyAndBenefitID = lineItems.ElementAt(2);

                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = Guid.Empty;
                                    if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                                FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                    }

                                    if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                    }

                                    ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, false, logger);

                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }

                                }
                                Process_DDT(cn, FormularyCoverageOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                            ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, lineItems.ToList(), logger);

                                ImportedDetailRecords += 1;

                                break;

                            // Same steps as the TDT case, ending in Process_MDT.
                            case "MDT":

                                FormularyAndBenefitID = lineItems.ElementAt(2);

                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = Guid.Empty;
                                    if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                                FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                    }

                                    if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                    }

                                    ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, false, logger);

                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }

                                }

                                Process_MDT(cn, FormularyCoverageOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                            ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, lineItems.ToList(), logger);

                                ImportedDetailRecords += 1;

                                break;

                            // Same steps as the TDT case, ending in Process_QDT.
                            case "QDT":

                                FormularyAndBenefitID = lineItems.ElementAt(2);

                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = Guid.Empty;
                                    if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                                FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                    }

                                    if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                    }

                                    ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, false, logger);

                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }

                                }

                                Process_QDT(cn, FormularyCoverageOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                            ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, lineItems.ToList(), logger);

                                ImportedDetailRecords += 1;

                                break;

                            // Same steps as the TDT case, ending in Process_GDA.
                            case "GDA":

                                FormularyAndBenefitID = lineItems.ElementAt(2);

                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = Guid.Empty;
                                    if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                                FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                    }

                                    if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                    }

                                    ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, false, logger);

                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }

                                }
                                Process_GDA(cn, FormularyCoverageOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                            ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, lineItems.ToList(), logger);

                                ImportedDetailRecords += 1;

                                break;

                            // Same steps as the TDT case, except that the handler is named
                            // ProcessGDT, without the underscore the other handlers use.
                            case "GDT":

                                FormularyAndBenefitID = lineItems.ElementAt(2);

                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = Guid.Empty;
                                    if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                                FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                    }

                                    if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                    }

                                    ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, false, logger);

                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }

                                }

                                ProcessGDT(cn, FormularyCoverageOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                            ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, lineItems.ToList(), logger);

                                ImportedDetailRecords += 1;

                                break;

                            // Same steps as the TDT case, ending in Process_RRT.
                            case "RRT":

                                FormularyAndBenefitID = lineItems.ElementAt(2);

                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = Guid.Empty;
                                    if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                                FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                    }

                                    if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                    }

                                    ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, false, logger);

                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }

                                }

                                Process_RRT(cn, FormularyCoverageOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                            ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, lineItems.ToList(), logger);

                                ImportedDetailRecords += 1;

                                break;


                            // Same steps as the TDT case, ending in Process_RDT.
                            case "RDT":

                                FormularyAndBenefitID = lineItems.ElementAt(2);

                                if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCoverageOrgUid = Guid.Empty;
                                    if (!FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                                                FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCoverageOrgs, logger);
                                    }

                                    if (FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
                                    }

                                    ImportFormularyData(dbContext, FormularyCoverageOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    Process_GHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCoverageOrgs, false, logger);

                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }

                                }

                                Process_RDT(cn, FormularyCoverageOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                            ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, lineItems.ToList(), logger);

                                ImportedDetailRecords += 1;

                                break;

                            // GTR ends the list. An update and a log entry are written for every
                            // entry in the dictionary, using the totals gathered from the detail
                            // lines.
                            case "GTR":


                                // Stopped and not restarted, so every entry reports the same
                                // elapsed seconds.
                                formularyImportTimer.Stop();
                                // Cleared so that only entries whose Guid matches the last entry
                                // turn it on.
                                deleteAllTables = false;
                                // Iterates every entry, including entries that were already in the
                                // dictionary when this method was called. An empty dictionary
                                // produces no updates, only the final cleanup.
                                foreach (KeyValuePair<string, Guid> keyValue in FormularyCoverageOrgs)
                                {
                                    FormularyAndBenefitID = keyValue.Key;
                                    FormularyCoverageOrgUid = keyValue.Value;

                                    // Compares Guids, not keys. LastOrDefault takes the final
                                    // entry in the dictionary's enumeration order, so an earlier
                                    // entry sharing that Guid also sets the flag, and once set it
                                    // stays true for the rest of the loop. With COV1→G1, COV2→G2
                                    // and COV3→G3, only COV3 gets true.
                                    if (FormularyCoverageOrgUid.Equals(FormularyCoverageOrgs.LastOrDefault().Value))
                                    {
                                        deleteAllTables = true;
                                    }

                                    // Each entry receives the same ImportedDetailRecords, NDC
                                    // counts and elapsed seconds, because these are totals for the
                                    // whole stream rather than per coverage ID.
                                    UpdateeRxWSFB_FormularyAndBenefit(dbContext, FormularyVendorUid, FormularyCoverageOrgUid, SenderID, SourceName, FormularyName,
                                        FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        EffectiveDate, ExtractDate,
                                        FormularyFileName, FormularyDirectoryName, TransmissionFileType, VersionReleaseNumber, FileType, TransmissionAction,
                                        _ndcHasMedID, _ndcDoesNotHaveMedID, DownloadElapsedTime, formularyImportTimer.Elapsed.TotalSeconds, FormularyFileLength, ImportedDetailRecords, LastDownloadedDate, deleteAllTables, logger);


                                    cyviRix.Framework.Util.Logging.LogInfo(
                                            logger,
                                            string.Format(
                                            "Import formulary file={0}, record type={1}, coverage list ID={2}, coverage list type={3}, coverage ID={4}, #detail records={5}, process time={6} second(s), NDC has MedID={7}, NDC does not have MedID= {8}",
                                            FormularyDataFileName,
                                            FormularyAndBenefitRecordType,
                                            FormularyAndBenefitListID,
                                            FormularyAndBenefitListType,
                                            FormularyAndBenefitID,
                                            ImportedDetailRecords,
                                            formularyImportTimer.Elapsed.TotalSeconds,
                                            _ndcHasMedID, _ndcDoesNotHaveMedID
                                            ));

                                    // clear directory of export and import files
                                    DeleteExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName,
                                        logger);

                                }

                                // After the per-ID cleanups, the cleanup is repeated with an empty
                                // coverage ID.
                                DeleteExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, string.Empty, FormularyFileName,
                                        logger);

                                break;

                        }

                        // GTR ends the method even if more lines remain in the stream; the shared
                        // connection is disposed by its using block.
                        if (rowType.Equals("GTR"))
                        {
                            return;
                        }

                    }
                    finally
                    {
                        // Releases the field list before the next line is read.
                        lineItems = null;
                    }
                }
            }
        }

        /// <summary>
        /// Records the coverage organization for one coverage ID by running the
        /// _UpdateeRxFormularyCoverageOrg_SP procedure on its own connection. The organization Guid
        /// is read from FormularyCoverageOrgs, and an ID that is empty or not yet mapped sends NULL
        /// instead. EffectiveDate and ExtractDate must both have values, because reading .Value on
        /// a null DateTime? throws InvalidOperationException.
        /// </summary>
        protected void Process_GHD(IDBContext dbContext, Guid FormularyVendorUid, string SenderID, string SourceName, string FormularyFileName,
            string FormularyAndBenefitRecordType,
            string FormularyAndBenefitListID,
            string FormularyAndBenefitListType,
            string FormularyAndBenefitID,
            DateTime? EffectiveDate,
            DateTime? ExtractDate,
            DateTime LastDownloadedDate,
            string ListAction,
            Dictionary<string, Guid> FormularyCoverageOrgs,
            bool deleteAllTables,
            ILog logger)
        {
            // Stays Guid.Empty, which is later sent as NULL, unless the coverage ID is non-empty
            // and already mapped.
            Guid FormularyCoverageOrgUid = Guid.Empty;
            // UpdateeRxFormularyCoverageOrg
            if (!string.IsNullOrEmpty(FormularyAndBenefitID) && FormularyCoverageOrgs.ContainsKey(FormularyAndBenefitID))
            {
                FormularyCoverageOrgUid = FormularyCoverageOrgs[FormularyAndBenefitID];
            }

            // Opens a separate connection for each call, so it never uses the connection held by
            // the streamed path.
            using (SqlConnection cn = new SqlConnection(dbContext.ConnectString))
            {
                cn.Open();

                // Uses the same five-attempt retry as the paged select, with no delay between
                // attempts.
                for (int retryAttempt = 0; retryAttempt < 5; retryAttempt++)
                {
                    try
                    {
                        // Parameter values are set by name through the collection's indexer, which
                        // throws when a name is absent. The command returned for
                        // _UpdateeRxFormularyCoverageOrg_SP must therefore already contain every
                        // parameter used below.
                        using (SqlCommand command = GetCommandForInsert(cn, _UpdateeRxFormularyCoverageOrg_SP, logger))
                        {
                            // Guid.Empty is sent as NULL, so an unmapped coverage ID reaches the
                            // procedure without an organization.
                            command.Parameters[_FormularyCoverageOrgUidParameter].Value = !FormularyCoverageOrgUid.Equals(Guid.Empty) ? (object)FormularyCoverageOrgUid : DBNull.Value;
                            command.Parameters[_FormularyVendorUidParameter].Value = FormularyVendorUid;
                            command.Parameters[_PayorIDParameter].Value = SenderID;
                            command.Parameters[_SourceNameParameter].Value = SourceName;
                            command.Parameters[_CoverageListIDParameter].Value = FormularyAndBenefitListID;
                            command.Parameters[_CoverageListTypeParameter].Value = FormularyAndBenefitListType;
                            command.Parameters[_CoverageIDParameter].Value = string.IsNullOrEmpty(FormularyAndBenefitID) ? DBNull.Value : (object)FormularyAndBenefitID;
                            // A null or empty ListAction is sent as "F"; the delete path sends "D"
                            // unchanged.
                            command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                            // Throws InvalidOperationException inside the try when EffectiveDate
                            // is null, and ExtractDate below behaves the same way; whether that is
                            // retried is up to RetryableSqlExceptionMapper.
                            command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                            command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                            command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;

                            // The procedure's return value is not read; only success or an
                            // exception affects the flow.
                            command.ExecuteNonQuery();
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        // A non-retryable error propagates at once. A retryable one on attempts 0
                        // to 3 is swallowed, and a new command is built on the same connection.
                        if (retryAttempt >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                            throw; // Re-throw on last attempt or non-retryable errors
                    }
                }
            }
        }

        #endregion
    }
}
