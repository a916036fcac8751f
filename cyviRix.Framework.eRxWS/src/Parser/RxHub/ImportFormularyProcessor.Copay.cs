/*
 * Imports the copay section of a pipe-delimited formulary file into the database.
 * ProcessFormularyCopay has two paths. When the list action is "D", it pages through copay IDs
 * already stored for the list and reruns the org, data and summary updates for each ID without
 * reading the file. Otherwise it reads lines from the reader, sends CRT lines to Process_CRT and
 * CDT lines to Process_CDT, and creates the copay org (through Process_CHD) the first time each
 * copay ID appears; a CTR line writes one summary per known org and stops. The FormularyCopayOrgs
 * dictionary (copay ID to org Guid) and the _ndcHasMedID/_ndcDoesNotHaveMedID counters are shared
 * by these methods, and every database call shown retries up to five times on retryable
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    public partial class ImportFormularyProcessor : IDisposable
    {
        #region Import
        /// <summary>
        /// FormularyAndBenefitID is passed by ref and rewritten for each row or line handled, so
        /// the caller sees the last copay ID touched. ImportedDetailRecords counts only CRT and CDT
        /// lines, so it stays 0 on the "D" path.
        /// </summary>
        protected void ProcessFormularyCopay(
            Interfaces.IDBContext dbContext,
            Guid FormularyVendorUid,
            string SenderID,
            string SourceName,
            string FormularyName,
            string FormularyFileName,
            string FormularyDirectoryName,
            string FormularyDataFileName,
            string TransmissionFileType,
            string VersionReleaseNumber,
            string FileType,
            string TransmissionAction,
            double DownloadElapsedTime,
            long FormularyFileLength,
            Stopwatch formularyImportTimer,
            string FormularyAndBenefitRecordType,
            string FormularyAndBenefitListID,
            string FormularyAndBenefitListType,
            ref string FormularyAndBenefitID,
            DateTime? EffectiveDate,
            DateTime? ExtractDate,
            DateTime LastDownloadedDate,
            string ListAction,
            List<string> formularyFields_CHD,
            StreamReader reader,
            Dictionary<string, Guid> FormularyCopayOrgs,
            out long ImportedDetailRecords,
            log4net.ILog logger
        )
        {
            // An out parameter must be assigned before any return, including the early return of
            // the "D" path, which reports 0 detail records in every summary it writes.
            ImportedDetailRecords = 0L;
            // On the "D" path this stays true for every call. On the file path it is true only for
            // the first new copay ID's ImportFormularyData and, at CTR, for the summary of the org
            // matching the dictionary's last entry.
            var deleteAllTables = true;
            var FormularyCopayOrgUid = Guid.Empty;

            // Clears the working directory for this sender, list and copay ID before either path
            // runs. Each path then deletes per-ID directories as it finishes with them.
            this.ClearExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName, logger);

            // performance optimization - delete records in 500 record increment
            if (ListAction.Equals("D"))
            {
                // Builds the paged query that lists stored copay IDs for this record type. The
                // rows it returns drive the whole "D" path.
                var sqlString = FormularyDirectorySelectStatement(FormularyAndBenefitRecordType, FormularyAndBenefitID, false);
                // Page numbers start at 1. The while(true) loop ends only when a fetched page has
                // no table or no rows, or when an exception escapes.
                var currentPageNumber = 1;
                while (true)
                {
                    // Each page gets a fresh DataSet, so rows from the previous page are never
                    // processed again.
                    using (var pagedDeDataSet = new DataSet())
                    {
                        // The connection is opened per page and disposed before the rows are
                        // handled. The per-row calls below open their own connections rather than
                        // reusing this one.
                        using (var connection = new SqlConnection(dbContext.ConnectString))
                        {
                            connection.Open();
                            // Retry loop of at most five attempts (i = 0 to 4). A successful fill
                            // breaks out. A non-retryable exception, or any failure on the fifth
                            // attempt, is rethrown.
                            for (int i = 0; i < 5; i++)
                            {
                                try
                                {
                                    using (SqlCommand cmd = new SqlCommand(sqlString, connection))
                                    {
                                        cmd.Parameters.Add(_PayorIDParameter, SqlDbType.VarChar, 30).Value = SenderID;
                                        cmd.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitRecordType;
                                        cmd.Parameters.Add(_FormularyAndBenefitListIDParameter, SqlDbType.VarChar, 10).Value = FormularyAndBenefitListID;
                                        cmd.Parameters.Add(_FormularyAndBenefitListTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitListType;
                                        // An empty or null copay ID is sent as DBNull rather than
                                        // as an empty string.
                                        cmd.Parameters.Add(_FormularyAndBenefitIDParameter, SqlDbType.VarChar, 50).Value = string.IsNullOrEmpty(FormularyAndBenefitID) ? DBNull.Value : (object)FormularyAndBenefitID;

                                        // performance optimization
                                        cmd.Parameters.Add("@RowsPerPage", SqlDbType.Int).Value = _PageSize;
                                        // The page number advances by one per loop iteration, so
                                        // successive queries ask for successive pages of _PageSize
                                        // rows.
                                        cmd.Parameters.Add("@PageNumber", SqlDbType.Int).Value = currentPageNumber;

                                        using (SqlDataAdapter adapter1 = new SqlDataAdapter(cmd))
                                        {
                                            // A CommandTimeout of 0 removes the ADO.NET time
                                            // limit, so a slow paged select is never cut off by a
                                            // timeout.
                                            adapter1.SelectCommand.CommandTimeout = 0; // wait as long as it takes
                                            adapter1.Fill(pagedDeDataSet);
                                        }
                                    }
                                    // Leaves the retry loop after the first successful fill.
                                    // Without it the same page would be fetched five times.
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    // Rethrowing with a bare throw keeps the original exception
                                    // and stack trace for the caller.
                                    if (i >= 4 || !Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
                                    {
                                        throw;
                                    }
                                }
                            }
                        }
                        // Incremented before the rows are handled, so the next iteration fetches
                        // the following page even if this page's work is slow.
                        currentPageNumber++;
                        List<System.Data.DataRow> rows;
                        try
                        {
                            if (pagedDeDataSet.Tables.Count > 0)
                            {
                                // Select() with no filter returns every row of the first table as
                                // an array, copied into a list.
                                rows = pagedDeDataSet.Tables[0].Select().ToList();
                            }
                            else
                            {
                                rows = null;
                            }

                            // An empty page is the normal exit from the paging loop. A missing
                            // table is treated the same way.
                            if (rows == null || rows.Count() <= 0)
                            {
                                break;
                            }

                            foreach (var row in rows)
                            {
                                // Each row supplies the copay ID that every call below works on.
                                // It also overwrites the ref parameter seen by the caller.
                                FormularyAndBenefitID = row.Field<string>("FormularyAndBenefitID");
                                // Reset so an org Guid from the previous row is not reused when
                                // this row's ID cannot be resolved.
                                FormularyCopayOrgUid = Guid.Empty;

                                // Only unknown IDs trigger a lookup. The dictionary is checked
                                // again afterwards because the entry is read only if it is present
                                // at that point.
                                if (!FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCopayOrgs, logger);
                                }

                                if (FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCopayOrgUid = FormularyCopayOrgs[FormularyAndBenefitID];
                                }

                                // On this path deleteAllTables is true for every row, unlike the
                                // file path, which passes true only for the first new copay ID.
                                ImportFormularyData(dbContext, FormularyCopayOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                // Process_CHD method should be executed at each copay record 
                                // but for performance optimization, each formulary only has one CHD method ran to insert the needed data into the tables.
                                Process_CHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCopayOrgs, deleteAllTables, logger);

                                // The timer is paused while the summary is written, logged and the
                                // directory deleted, then restarted, so the seconds reported cover
                                // import work only and accumulate across rows.
                                formularyImportTimer.Stop();

                                // Reads the org Guid straight from the dictionary. It passes the
                                // NDC counters as they stand and ImportedDetailRecords, which is 0
                                // here.
                                UpdateeRxWSFB_FormularyAndBenefit(dbContext, FormularyVendorUid, FormularyCopayOrgs[FormularyAndBenefitID], SenderID, SourceName, FormularyName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, EffectiveDate, ExtractDate, FormularyFileName, FormularyDirectoryName, TransmissionFileType, VersionReleaseNumber, FileType, TransmissionAction, _ndcHasMedID, _ndcDoesNotHaveMedID, DownloadElapsedTime, formularyImportTimer.Elapsed.TotalSeconds, FormularyFileLength, ImportedDetailRecords, LastDownloadedDate, deleteAllTables, logger);

                                cyviRix.Framework.Util.Logging.LogInfo(logger, string.Format("Import formulary file={0}, record type={1}, copay list ID={2}, copay list type={3}, " +
                                "#detail records={4}, process time={5} second(s), NDC has MedID={6}, NDC does not have MedID= {7}",
                                FormularyDataFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, ImportedDetailRecords, formularyImportTimer.Elapsed.TotalSeconds, _ndcHasMedID, _ndcDoesNotHaveMedID));

                                // This copay ID's directory is removed after its summary is
                                // written.
                                DeleteExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName, logger);
                                formularyImportTimer.Start();
                            }
                        }
                        finally
                        {
                            // Drops the row list reference whether the page was handled fully or
                            // an exception escaped.
                            rows = null;
                        }
                    }
                }

                // delete eRx generated formulary ID - no value is found in CRT process - delete directory then exit
                DeleteExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, string.Empty, FormularyFileName, logger);
                // Returns before the file loop, so in delete mode the reader is never read.
                return;
            }

            // begin without begintransaction
            using (var connection = new SqlConnection(dbContext.ConnectString))
            {
                // A single open connection is shared by every Process_CRT and Process_CDT call for
                // the rest of the file.
                connection.Open();
                // The NDC counters are reset here and incremented by Process_CRT. They are never
                // reset per copay ID, so every summary at CTR receives file-wide totals.
                _ndcHasMedID = 0L;
                _ndcDoesNotHaveMedID = 0L;
                ImportedDetailRecords = 0L;
                // Lets the first new copay ID's ImportFormularyData run with true; after that call
                // it is set to false.
                deleteAllTables = true;

                // Lines are read until the stream ends or a CTR line breaks out of the loop.
                while (!reader.EndOfStream)
                {
                    List<string> formularyFields;
                    try
                    {

                        // A line such as "CRT|a|ID1|..." yields field 0 = "CRT" as the record type
                        // and field 2 = "ID1" as the copay ID. Later fields are read by position
                        // in Process_CRT.
                        formularyFields = reader.ReadLine().Split('|').ToList();

                        if (formularyFields == null || formularyFields.Count() <= 0)
                        {
                            return;
                        }

                        // Field 0 selects the handling. Any other record type matches no case and
                        // the line is skipped without counting.
                        var fixedRecordType = formularyFields.ElementAt(0);
                        switch (fixedRecordType)
                        {
                            case "CRT":
                                // Field 2 is the copay ID. It also updates the ref parameter.
                                FormularyAndBenefitID = formularyFields.ElementAt(2);

                                // Process_CHD method should be executed at each copay record 
                                // but for performance optimization, each formulary only has one CHD method ran to insert the needed data into the tables.
                                if (!FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCopayOrgUid = Guid.Empty;

                                    if (!FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        // Resolves an org for a copay ID not yet in the
                                        // dictionary. Only IDs present after this call get a
                                        // non-empty Guid below.
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCopayOrgs, logger);
                                    }

                                    if (FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCopayOrgUid = FormularyCopayOrgs[FormularyAndBenefitID];
                                    }

                                    // Only the first new copay ID in the file receives
                                    // deleteAllTables true. Later IDs receive false because of the
                                    // reset at 208.
                                    ImportFormularyData(dbContext, FormularyCopayOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

                                    // The file path always passes false to Process_CHD, whereas
                                    // the "D" path passes true. CHD runs once per new copay ID,
                                    // not once per detail line.
                                    Process_CHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCopayOrgs, false, logger);
                                    // Example: for lines with copay IDs A, A, B, the first A runs
                                    // ImportFormularyData with true and then clears the flag. The
                                    // second A skips this block because A is already in the
                                    // dictionary. B runs it with false.
                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }
                                }

                                // Indexes the dictionary directly for the org Guid. Process_CRT
                                // receives the shared connection and a copied list of the fields.
                                Process_CRT(connection, FormularyCopayOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, formularyFields.ToList(), logger);
                                // Incremented for CRT and CDT lines alike, giving one total across
                                // all copay IDs.
                                ImportedDetailRecords++;
                                break;
                            // CDT lines follow the same first-sight org creation as CRT, then call
                            // Process_CDT.
                            case "CDT":
                                FormularyAndBenefitID = formularyFields.ElementAt(2);

                                // Process_CHD method should be executed at each copay record 
                                // but for performance optimization, each formulary only has one CHD method ran to insert the needed data into the tables.
                                if (!FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
                                {
                                    FormularyCopayOrgUid = Guid.Empty;

                                    if (!FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, FormularyCopayOrgs, logger);
                                    }

                                    if (FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
                                    {
                                        FormularyCopayOrgUid = FormularyCopayOrgs[FormularyAndBenefitID];
                                    }

                                    ImportFormularyData(dbContext, FormularyCopayOrgUid, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);
                                    Process_CHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, EffectiveDate, ExtractDate, LastDownloadedDate, ListAction, FormularyCopayOrgs, false, logger);
                                    if (deleteAllTables)
                                    {
                                        deleteAllTables = false;
                                    }
                                }

                                Process_CDT(connection, FormularyCopayOrgs[FormularyAndBenefitID], SenderID, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, formularyFields.ToList(), logger);
                                ImportedDetailRecords++;
                                break;

                            case "CTR":
                                {
                                    // Stopped and not restarted, because processing ends at CTR.
                                    // Every summary reports the same elapsed seconds.
                                    formularyImportTimer.Stop();
                                    // Starts false so that only an org whose Guid equals the last
                                    // dictionary entry's Guid is summarised with true.
                                    deleteAllTables = false;
                                    // Iterates every entry in the dictionary, including any the
                                    // caller put in before this call, not only IDs seen in this
                                    // file.
                                    foreach (var org in FormularyCopayOrgs)
                                    {
                                        FormularyAndBenefitID = org.Key;
                                        FormularyCopayOrgUid = org.Value;
                                        // Compares by Guid value against LastOrDefault in the
                                        // dictionary's enumeration order. Once the flag turns true
                                        // it stays true for any later entries. An empty dictionary
                                        // means the loop body never runs.
                                        if (FormularyCopayOrgUid.Equals(FormularyCopayOrgs.LastOrDefault().Value))
                                        {
                                            deleteAllTables = true;
                                        }

                                        // ImportedDetailRecords and the NDC counters are file-wide
                                        // totals, so each org's summary gets the same values.
                                        UpdateeRxWSFB_FormularyAndBenefit(dbContext, FormularyVendorUid, FormularyCopayOrgUid, SenderID, SourceName, FormularyName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, EffectiveDate, ExtractDate, FormularyFileName, FormularyDirectoryName, TransmissionFileType, VersionReleaseNumber, FileType, TransmissionAction, _ndcHasMedID, _ndcDoesNotHaveMedID, DownloadElapsedTime, formularyImportTimer.Elapsed.TotalSeconds, FormularyFileLength, ImportedDetailRecords, LastDownloadedDate, deleteAllTables, logger);

                                        cyviRix.Framework.Util.Logging.LogInfo(logger, string.Format("Import formulary file={0}, record type={1}, copay list ID={2}, copay list type={3}, copay ID={4}, " +
                                                                                                     "#detail records={5}, process time={6} second(s), NDC has MedID={7}, NDC does not have MedID= {8}",
                                            FormularyDataFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ImportedDetailRecords, formularyImportTimer.Elapsed.TotalSeconds, _ndcHasMedID, _ndcDoesNotHaveMedID));

                                        // Removes each copay ID's directory after its summary. The
                                        // list-level directory with an empty ID is removed once
                                        // after the loop.
                                        DeleteExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName, logger);
                                    }

                                    DeleteExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, string.Empty, FormularyFileName, logger);
                                }
                                break;
                        }

                        // The break inside the switch only leaves the switch. This second break
                        // ends the read loop, so lines after CTR are never read.
                        if (fixedRecordType.Equals("CTR"))
                        {
                            break;
                        }
                    }
                    finally
                    {
                        // Clears the field list reference even when processing the line throws.
                        formularyFields = null;
                    }
                }
            }
        }

        /// <summary>
        /// Process_CHD method inserts the formulary copay org data.
        /// Stored Procedures related to this method:
        /// UpdateeRxFormularyCopayOrg
        /// </summary>
        protected void Process_CHD(
            Interfaces.IDBContext dbContext,
            Guid FormularyVendorUid,
            string SenderID,
            string SourceName,
            string FormularyFileName,
            string FormularyAndBenefitRecordType,
            string FormularyAndBenefitListID,
            string FormularyAndBenefitListType,
            string FormularyAndBenefitID,
            DateTime? EffectiveDate,
            DateTime? ExtractDate,
            DateTime LastDownloadedDate,
            string ListAction,
            Dictionary<string, Guid> FormularyCopayOrgs,
            bool deleteAllTables,
            log4net.ILog logger)
        {
            // The org Guid is looked up by copay ID. When the ID is empty or unknown, Guid.Empty
            // is kept and is sent as DBNull below.
            var FormularyCopayOrgUid = Guid.Empty;
            if (!string.IsNullOrEmpty(FormularyAndBenefitID) && FormularyCopayOrgs.ContainsKey(FormularyAndBenefitID))
            {
                FormularyCopayOrgUid = FormularyCopayOrgs[FormularyAndBenefitID];
            }

            // Opens its own connection, separate from the one the file path keeps open for detail
            // inserts.
            using (SqlConnection connection = new SqlConnection(dbContext.ConnectString))
            {
                connection.Open();
                // Same retry rule as the paged select: up to five attempts, rethrowing
                // non-retryable errors or the fifth failure.
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        // GetCommandForInsert builds the stored-procedure command whose named
                        // parameters are filled below. A new command is built on each attempt.
                        using (SqlCommand commandForInsert = GetCommandForInsert(connection, _UpdateeRxFormularyCopayOrg_SP, logger))
                        {
                            commandForInsert.Parameters[_FormularyCopayOrgUidParameter].Value = !FormularyCopayOrgUid.Equals(Guid.Empty) ? (object)FormularyCopayOrgUid : DBNull.Value;
                            commandForInsert.Parameters[_FormularyVendorUidParameter].Value = FormularyVendorUid;
                            commandForInsert.Parameters[_PayorIDParameter].Value = SenderID;
                            commandForInsert.Parameters[_SourceNameParameter].Value = SourceName;
                            commandForInsert.Parameters[_CopayListIDParameter].Value = FormularyAndBenefitListID;
                            commandForInsert.Parameters[_CopayListTypeParameter].Value = FormularyAndBenefitListType;
                            commandForInsert.Parameters[_CopayIDParameter].Value = string.IsNullOrEmpty(FormularyAndBenefitID) ? DBNull.Value : (object)FormularyAndBenefitID;
                            // An empty or null list action is sent as "F".
                            commandForInsert.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                            // Reading .Value on a null DateTime? throws InvalidOperationException,
                            // so EffectiveDate and ExtractDate must both be set before this method
                            // runs.
                            commandForInsert.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                            commandForInsert.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                            commandForInsert.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;

                            commandForInsert.ExecuteNonQuery();
                        }

                        // A successful execute leaves the retry loop, so the procedure runs once
                        // per call.
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i >= 4 || !Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
                        {
                            throw;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Process_CRT method inserts the formulary copay data of a CRT record.
        /// Stored Procedures related to this method:
        /// UpdateeRxFormularyCopay_CRT
        /// </summary>
        protected void Process_CRT(
            SqlConnection connection,
            Guid CopayOrgUid,
            string SenderID,
            string formularyAndBenefitListID,
            string formularyAndBenefitListType,
            string formularyAndBenefitID,
            string ListAction,
            DateTime? EffectiveDate,
            DateTime? ExtractDate,
            DateTime LastDownloadedDate,
            List<string> formularyFields,
            log4net.ILog logger)
        {
            // Fields are read by position from 3 to 17. A line with fewer than 18 fields makes
            // ElementAt throw ArgumentOutOfRangeException before any insert.
            string drugProductServiceIDSource = formularyFields.ElementAt(3);
            string drugProductServiceIDSourceQualifier = formularyFields.ElementAt(4);
            string drugAndBenefitID = formularyFields.ElementAt(5);
            string drugAndBenefitQualifier = formularyFields.ElementAt(6);

            // When IsNumeric rejects the drug ID, both the ID and its qualifier are blanked, so a
            // qualifier is never stored without an ID.
            if (!IsNumeric(drugAndBenefitID))
            {
                drugAndBenefitID = string.Empty;
                drugAndBenefitQualifier = string.Empty;
            }

            string drugRxCUI = formularyFields.ElementAt(7);
            string drugRxCUIQualifier = formularyFields.ElementAt(8);

            string copayFacilityCode = formularyFields.ElementAt(9);

            string copayAmtFlat = formularyFields.ElementAt(10);
            string copayAmtPercent = formularyFields.ElementAt(11);
            string copayAmtFirstTerm = formularyFields.ElementAt(12);
            string copayAmtMin = formularyFields.ElementAt(13);
            string copayAmtMax = formularyFields.ElementAt(14);
            string copayDaySupply = formularyFields.ElementAt(15);

            string copayTierLevelCode = formularyFields.ElementAt(16);
            string copayTierAmtMax = formularyFields.ElementAt(17);

            // A drug ID that survived the IsNumeric check counts toward _ndcHasMedID. A blank or
            // rejected one counts toward _ndcDoesNotHaveMedID. This happens once per CRT line,
            // before and regardless of the insert.
            if (!string.IsNullOrEmpty(drugAndBenefitID))
            {
                _ndcHasMedID++;
            }
            else
            {
                _ndcDoesNotHaveMedID++;
            }

            // Same five-attempt retry rule. The command is rebuilt on each attempt over the shared
            // connection passed in.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    using (SqlCommand cmd = GetCommandForInsert(connection, _UpdateeRxFormularyCopay_CRT_SP, logger))
                    {
                        // The org Guid is sent as given, with no Guid.Empty to DBNull mapping,
                        // unlike Process_CHD.
                        cmd.Parameters[_FormularyCopayOrgUidParameter].Value = CopayOrgUid;
                        cmd.Parameters[_PayorIDParameter].Value = SenderID;
                        cmd.Parameters[_CopayListIDParameter].Value = formularyAndBenefitListID;
                        cmd.Parameters[_CopayListTypeParameter].Value = formularyAndBenefitListType;
                        cmd.Parameters[_CopayIDParameter].Value = formularyAndBenefitID;
                        cmd.Parameters[_ProductServiceIDSourceParameter].Value = drugProductServiceIDSource;
                        cmd.Parameters[_ProductServiceIDQualifierParameter].Value = drugProductServiceIDSourceQualifier;
                        // The drug ID is sent as an int only when IsNumeric accepts it; otherwise
                        // it is sent as DBNull.
                        cmd.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(drugAndBenefitID) ? (object)Convert.ToInt32(drugAndBenefitID) : DBNull.Value;
                        cmd.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(drugAndBenefitQualifier) ? DBNull.Value : (object)drugAndBenefitQualifier;
                        cmd.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(drugRxCUI) ? DBNull.Value : (object)drugRxCUI;
                        cmd.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(drugRxCUIQualifier) ? DBNull.Value : (object)drugRxCUIQualifier;
                        // An empty facility code is sent as "A".
                        cmd.Parameters[_PharmacyTypeParameter].Value = !string.IsNullOrEmpty(copayFacilityCode) ? copayFacilityCode : "A";
                        // Copay amounts, rates and terms are passed through as the file's strings.
                        // Empty fields become DBNull, so any conversion happens in the database.
                        cmd.Parameters[_FlatCopayAmountParameter].Value = string.IsNullOrEmpty(copayAmtFlat) ? DBNull.Value : (object)copayAmtFlat;
                        cmd.Parameters[_PercentCopayRateParameter].Value = string.IsNullOrEmpty(copayAmtPercent) ? DBNull.Value : (object)copayAmtPercent;
                        cmd.Parameters[_FirstCopayTermParameter].Value = string.IsNullOrEmpty(copayAmtFirstTerm) ? DBNull.Value : (object)copayAmtFirstTerm;
                        cmd.Parameters[_MinimumCopayParameter].Value = string.IsNullOrEmpty(copayAmtMin) ? DBNull.Value : (object)copayAmtMin;
                        cmd.Parameters[_MaximumCopayParameter].Value = string.IsNullOrEmpty(copayAmtMax) ? DBNull.Value : (object)copayAmtMax;
                        cmd.Parameters[_DaysSupplyperCopayParameter].Value = string.IsNullOrEmpty(copayDaySupply) ? DBNull.Value : (object)copayDaySupply;
                        cmd.Parameters[_CopayTierParameter].Value = string.IsNullOrEmpty(copayTierLevelCode) ? DBNull.Value : (object)copayTierLevelCode;
                        cmd.Parameters[_MaximumCopayTierParameter].Value = string.IsNullOrEmpty(copayTierAmtMax) ? DBNull.Value : (object)copayTierAmtMax;
                        // As in Process_CHD, an empty list action is sent as "F".
                        cmd.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                        // Requires non-null EffectiveDate and ExtractDate, as .Value throws on
                        // null.
                        cmd.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                        cmd.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                        cmd.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;

                        cmd.ExecuteNonQuery();
                    }

                    // Leaves the retry loop after one successful execute, so each CRT line is
                    // inserted once.
                    break;
                }
                catch (Exception ex)
                {
                    // Rethrows when the exception is not retryable or on the fifth attempt. The
                    // whole file loop then stops, because the caller does not catch it.
                    if (i >= 4 || !Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
                    {
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}
