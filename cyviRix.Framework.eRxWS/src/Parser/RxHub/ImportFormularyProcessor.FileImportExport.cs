/*
 * Parses pipe-delimited formulary files and moves formulary data between those files, SQL Server
 * and disk. The import helpers read the file header (HDR), the list header records and the trailer
 * (TRL), either by reading forward through a shared StreamReader or by scanning a named file from
 * its start. ExportFormularyData runs an export procedure that writes files into a per-list
 * directory, compresses them and always clears the staged import data afterwards.
 * ImportFormularyData clears staged data, pages through stored compressed files, writes them to
 * disk and hands them to UnzipFormulary. FormularyProcessor must run first, because it sets the
 * export and import root paths that the path-building calls use.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.XPath;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    public partial class ImportFormularyProcessor : IDisposable
    {
        #region Constant
        #endregion

        #region Member
        #endregion

        #region Import
        /// <summary>
        /// Reads the next line of the reader as the HDR record and fills the out values from fixed
        /// field positions. The reader must already be positioned on that line. Returns true once
        /// every field has been read.
        /// </summary>
        protected bool GetFields_HDR(StreamReader reader
            , out string SenderID
            , out string SourceName
            , out DateTime? ExtractDate
            , out string TransmissionFileType
            , out string VersionReleaseNumber
            , out string FileType
            , out string TransmissionAction
            , ref DateTime LastDownloadedDate
            )
        {
            // Each out value gets a default here, so a date that fails to parse leaves its empty
            // or null value in place.
            SenderID = string.Empty;
            SourceName = string.Empty;
            ExtractDate = null;
            TransmissionFileType = string.Empty;
            VersionReleaseNumber = string.Empty;
            FileType = string.Empty;
            TransmissionAction = string.Empty;
            // The value the caller passed in is discarded; it becomes the current UTC time and is
            // replaced only when the export date and time parse.
            LastDownloadedDate = DateTime.UtcNow;

            bool bResult = false;
            List<string> fieldValues = null;
            try
            {
                // The line is split on '|' with no quoting rules, so each value is found by its
                // position and field 0 is the record tag.
                fieldValues = reader.ReadLine().Split(new char[] { '|' }).ToList();

                if (fieldValues != null && fieldValues.Count() > 0)
                {
                    // Fields 3, 4 and 6 are skipped. The line needs at least 13 fields; with
                    // fewer, ElementAt throws and the exception leaves the method, since the
                    // finally block only clears the list.
                    VersionReleaseNumber = fieldValues.ElementAt(1); //Version/Release Number
                    SenderID = fieldValues.ElementAt(2); //Sender Identification
                    SourceName = fieldValues.ElementAt(5); //Source Name

                    DateTime _DateTime;
                    // Fields 7 and 8 (date and time) are joined with a space and parsed with
                    // datetimeFormat. AssumeUniversal treats the result as UTC rather than local
                    // time.
                    string strDate = fieldValues.ElementAt(7) + " " + fieldValues.ElementAt(8);
                    if (DateTime.TryParseExact(strDate, datetimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out _DateTime))
                    {
                        LastDownloadedDate = _DateTime; //File Export Date/ Time
                    }
                    TransmissionFileType = fieldValues.ElementAt(9); //Transmission File Type
                    TransmissionAction = fieldValues.ElementAt(10); //Transmission Action

                    // Field 11 is parsed with dateFormat and no time-zone assumption; on failure
                    // ExtractDate stays null.
                    if (DateTime.TryParseExact(fieldValues.ElementAt(11), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out _DateTime))
                    {
                        ExtractDate = _DateTime; // ExtractDate
                    }

                    FileType = fieldValues.ElementAt(12); // FileType

                    bResult = true;
                }
            }
            finally
            {
                fieldValues = null;
            }
            return bResult;
        }
        /// <summary>
        /// Opens the named file and returns the fields of the first record whose tag is "HDR". Its
        /// reader is disposed before returning, so it never moves the position of a reader used by
        /// the stream overloads.
        /// </summary>
        protected List<string> GetFields_HDR(string FormularyDataFileName)
        {
            List<string> fieldValues = null;
            using (StreamReader reader = new StreamReader(FormularyDataFileName))
            {
                fieldValues = reader.FieldsFromCSVLine(new char[] { '|' }).FirstOrDefault(s => s.ElementAt(0).Equals("HDR")).ToList();
            }
            return fieldValues;
        }
        protected List<string> GetFields_FormularyHeader(string FormularyDataFileName)
        {
            List<string> fieldValues = null;
            using (StreamReader reader = new StreamReader(FormularyDataFileName))
            {
                // Picks the first record whose tag is one of six list header tags, searching from
                // the start of the file.
                fieldValues = reader.FieldsFromCSVLine(new char[] { '|' }).FirstOrDefault(s =>
                {
                    bool bVerifyField = false;

                    if (s.ElementAt(0).Equals("FHD")
                        || s.ElementAt(0).Equals("XHD")
                        || s.ElementAt(0).Equals("AHD")
                        || s.ElementAt(0).Equals("LHD")
                        || s.ElementAt(0).Equals("GHD")
                        || s.ElementAt(0).Equals("CHD"))
                    {
                        bVerifyField = true;
                    }
                    return bVerifyField;
                }).ToList();
            }
            return fieldValues;
        }
        /// <summary>
        /// Reads forward until a list header line (one of the six tags) and returns its fields,
        /// leaving the reader just after that line so the next reads get that list's detail
        /// records. If the end is reached first, every remaining line has been consumed and null is
        /// returned.
        /// </summary>
        protected List<string> GetFields_FormularyHeader(StreamReader reader)
        {
            List<string> fieldValues = null;

            while (!reader.EndOfStream)
            {
                fieldValues = reader.ReadLine().Split(new char[] { '|' }).ToList();

                string Tag = fieldValues.ElementAt(0);
                if (fieldValues.ElementAt(0).Equals("FHD")
                    || fieldValues.ElementAt(0).Equals("XHD")
                    || fieldValues.ElementAt(0).Equals("AHD")
                    || fieldValues.ElementAt(0).Equals("LHD")
                    || fieldValues.ElementAt(0).Equals("GHD")
                    || fieldValues.ElementAt(0).Equals("CHD"))
                {
                    return fieldValues;
                }
            }
            fieldValues = null;
            return fieldValues;
        }

        /// <summary>
        /// Reads forward until the "TRL" trailer line and returns its fields. Every line before it
        /// is read and thrown away, so this belongs after the detail records have been handled.
        /// Returns null when the stream ends without a trailer.
        /// </summary>
        protected List<string> GetFields_FTR(StreamReader reader)
        {
            List<string> fieldValues = null;

            while (!reader.EndOfStream)
            {
                fieldValues = reader.ReadLine().Split(new char[] { '|' }).ToList();

                if (fieldValues.ElementAt(0).Equals("TRL"))
                {
                    return fieldValues;
                }
            }
            fieldValues = null;
            return fieldValues;
        }

        #endregion

        #region Export
        /// <summary>
        /// ExportFormularyData
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="FormularyVendorUid">FormularyVendorUid</param>
        /// <param name="SenderID">Sender ID</param>
        /// <param name="FormularyAndBenefitRecordType">Formulary and Benefit Record Type</param>
        /// <param name="FormularyAndBenefitListID">Formulary And Benefit ListID</param>
        /// <param name="FormularyAndBenefitListType">Formulary And Benefit ListType</param>
        /// <param name="FormularyAndBenefitID">FormularyAndBenefitID</param>
        /// <param name="FormularyFileName">RxHubFormularyFileName</param>
        /// <param name="EffectiveDate">EffectiveDate</param>
        /// <param name="TransmissionAction">Transmission Action</param>
        /// <param name="deleteAllTables">Delete all tables then re-load data</param>
        /// <param name="dataChanged"></param>
        /// <param name="logger"></param>
        protected void ExportFormularyData(IDBContext dbContext, Guid FormularyVendorUid, Guid orgUid, string SenderID, string FormularyAndBenefitRecordType, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID, string FormularyFileName, DateTime? EffectiveDate, string TransmissionAction, bool deleteAllTables, out List<FileInfo> compressedFiles, out bool dataChanged, ILog logger)
        {
            // With no _ProcessorElement, or one without child elements, the method returns at once
            // with compressedFiles null and dataChanged false, and never touches the database or
            // disk.
            compressedFiles = null;
            dataChanged = false;

            if (_ProcessorElement != null && _ProcessorElement.Elements().Count() > 0)
            {
                try
                {
                    // The output directory is the per-sender, per-list directory built by
                    // CreatePath under the export root, with _BCPOutputPath appended. It is
                    // created when missing.
                    string OutPath = GetExportDirectoryName(Path.Combine(CreatePath(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName, _formularyExportPath, logger), _BCPOutputPath), logger);

                    using (SqlConnection connection = new SqlConnection(dbContext.ConnectString))
                    {
                        connection.Open();

                        // Up to five attempts with no delay between them. A failure is retried
                        // only when RetryableSqlExceptionMapper classes it as retryable. A
                        // non-retryable failure, or any failure on the fifth attempt, is rethrown.
                        // Success breaks out of the loop. The other database methods here repeat
                        // this pattern.
                        for (int i = 0; i < 5; i++)
                        {
                            try
                            {
                                // Parameters are set by name, so the command returned by
                                // GetCommandForInsert must already contain every one of them.
                                using (SqlCommand command = GetCommandForInsert(connection, _eRxWSFBFB_ExportData_SP, logger))
                                {
                                    command.Parameters[_FormularyVendorUidParameter].Value = FormularyVendorUid;
                                    // An empty Guid is sent as SQL NULL; a missing EffectiveDate
                                    // is sent the same way two lines below.
                                    command.Parameters[_orgUidParameter].Value = !orgUid.Equals(Guid.Empty) ? (object)orgUid : DBNull.Value;
                                    command.Parameters[_PayorIDParameter].Value = SenderID;
                                    command.Parameters[_FormularyAndBenefitRecordTypeParameter].Value = FormularyAndBenefitRecordType;
                                    command.Parameters[_FormularyAndBenefitListIDParameter].Value = FormularyAndBenefitListID;
                                    command.Parameters[_FormularyAndBenefitListTypeParameter].Value = FormularyAndBenefitListType;
                                    command.Parameters[_FormularyAndBenefitIDParameter].Value = FormularyAndBenefitID;
                                    command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.HasValue ? (object)EffectiveDate.Value : DBNull.Value;
                                    command.Parameters[_deleteAllTablesParameter].Value = deleteAllTables;
                                    // A trailing separator is ensured so the procedure receives a
                                    // directory path it can append file names to.
                                    command.Parameters[_ExportPathParameter].Value = AddPathSeparator(OutPath);

                                    command.ExecuteNonQuery();

                                    bool _dataChanged;
                                    // The data-changed output parameter is read as text after
                                    // execution. A DBNull value gives an empty string, TryParse
                                    // fails and dataChanged stays false; "True" or "False" is
                                    // copied across.
                                    if (bool.TryParse(command.Parameters[_DataChangedParameter].Value.ToString(), out _dataChanged))
                                    {
                                        dataChanged = _dataChanged;
                                    }
                                }
                                break;
                            }
                            catch (Exception ex)
                            {
                                if (i >= 4)
                                    throw;

                                if (RetryableSqlExceptionMapper.IsRetryableException(ex))
                                {
                                    continue;   // may be a deadlock. if so, do the retry
                                }
                                else
                                {
                                    throw; // rethrow same exception
                                }
                            }
                        }
                    }
                    // Compression runs after the connection is closed, on whatever the procedure
                    // wrote into OutPath, and it supplies compressedFiles.
                    ZipFormulary(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName, EffectiveDate, TransmissionAction, deleteAllTables, OutPath, out compressedFiles, logger);
                }
                finally
                {
                    // Staged import data is removed whether the export and compression succeed or
                    // throw. If this delete throws too, its exception replaces the earlier one.
                    DeleteImportData(dbContext, orgUid, SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, EffectiveDate, deleteAllTables, logger);
                }
            }
        }
        #endregion

        #region ImportFormularyData
        /// <summary>
        /// Clears staged data, then pages through the stored compressed files for one sender and
        /// list, writes each to disk and passes all of them to UnzipFormulary. Any failure is
        /// logged and rethrown.
        /// </summary>
        protected void ImportFormularyData(IDBContext dbContext, Guid orgUid, string SenderID, string FormularyFileName, string FormularyAndBenefitRecordType, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID, string ListAction, DateTime? EffectiveDate, DateTime? ExtractDate, bool deleteAllTables, ILog logger)
        {
            try
            {
                // Runs first so that rows left from an earlier load for the same key do not mix
                // with the files about to be unpacked.
                DeleteImportData(dbContext, orgUid, SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, EffectiveDate, deleteAllTables, logger);

                List<string> unzipPath = new List<string>();
                Dictionary<string, string> ZipFileNames = new Dictionary<string, string>();

                string SelectStmt = FormularyDirectorySelectStatement(FormularyAndBenefitRecordType, FormularyAndBenefitID, true);
                // A copy is needed because FormularyAndBenefitID is overwritten for each row
                // below. Every page query must filter by the caller's value, not by the last
                // row's.
                string selectFormularyAndBenefitID = FormularyAndBenefitID;

                // Paging starts at page 1 and moves up one page per query until a page comes back
                // empty. Example: _PageSize 100 and 250 matching rows give pages of 100, 100 and
                // 50, then an empty fourth page ends the loop, for four queries in total.
                int PageNumber = 1;
                using (SqlConnection connection = new SqlConnection(dbContext.ConnectString))
                {
                    connection.Open();

                    while (true)
                    {
                        // This local named Path hides System.IO.Path inside the loop, which is why
                        // the Combine call further down is fully qualified.
                        string Path = string.Empty;
                        string exportPath = string.Empty;

                        using (DataSet set = new DataSet())
                        {
                            for (int i = 0; i < 5; i++)
                            {
                                try
                                {
                                    using (SqlCommand command = new SqlCommand(SelectStmt, connection))
                                    {
                                        command.Parameters.Add(_PayorIDParameter, SqlDbType.VarChar, 30).Value = SenderID;
                                        command.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitRecordType;
                                        command.Parameters.Add(_FormularyAndBenefitListIDParameter, SqlDbType.VarChar, 10).Value = FormularyAndBenefitListID;
                                        command.Parameters.Add(_FormularyAndBenefitListTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitListType;
                                        // A null or empty ID is sent as SQL NULL instead of an
                                        // empty string.
                                        command.Parameters.Add(_FormularyAndBenefitIDParameter, SqlDbType.VarChar, 50).Value = string.IsNullOrEmpty(selectFormularyAndBenefitID) ? DBNull.Value : (object)selectFormularyAndBenefitID;
                                        command.Parameters.Add("@RowsPerPage", SqlDbType.Int).Value = _PageSize;
                                        command.Parameters.Add("@PageNumber", SqlDbType.Int).Value = PageNumber;

                                        using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                                        {
                                            // A timeout of 0 lets the fill run without a time
                                            // limit.
                                            adapter.SelectCommand.CommandTimeout = 0;
                                            adapter.Fill(set);
                                        }
                                    }
                                    break;
                                }
                                catch (Exception ex)
                                {
                                    if (i >= 4)
                                        throw;

                                    if (RetryableSqlExceptionMapper.IsRetryableException(ex))
                                    {
                                        continue;   // may be a deadlock. if so, do the retry
                                    }
                                    else
                                    {
                                        throw; // rethrow same exception
                                    }
                                }
                            }
                            // Incremented only after the fetch succeeded, because a failed final
                            // attempt has already rethrown.
                            PageNumber++;

                            List<DataRow> rows = null;

                            try
                            {
                                if (set.Tables.Count > 0)
                                {
                                    rows = set.Tables[0].Select().ToList();
                                }

                                // No table or no rows ends the paging. This break exits the while
                                // loop, since the retry for loop has already finished.
                                if (rows == null || rows.Count() <= 0)
                                {
                                    break;
                                }

                                foreach (DataRow row in rows)
                                {
                                    string ZipFileName = row.Field<string>("FormularyAndBenefitDataFileName");

                                    // _ImportedVersion only ever rises to the highest version
                                    // seen, and a null column leaves it as it is. Example: a
                                    // current value of 3 and rows with 5, null and 2 leave it at
                                    // 5.
                                    long _version = _ImportedVersion;
                                    if (!row.IsNull("ImportedVersion"))
                                    {
                                        _version = row.Field<long>("ImportedVersion");
                                    }
                                    if (_version > _ImportedVersion)
                                    {
                                        _ImportedVersion = _version;
                                    }

                                    // Reassigned for every row, so after the loop UnzipFormulary
                                    // receives the ID of the last row read, or the caller's ID
                                    // when no rows came back.
                                    FormularyAndBenefitID = row.Field<string>("FormularyAndBenefitID");
                                    // Adds an empty placeholder so the first file saved for this
                                    // ID can be recorded further down.
                                    if (!ZipFileNames.ContainsKey(FormularyAndBenefitID))
                                    {
                                        ZipFileNames.Add(FormularyAndBenefitID, string.Empty);
                                    }

                                    // The directory depends on the row's own ID, so rows for
                                    // different IDs are saved under different directories, in a
                                    // compressed-output subdirectory of each.
                                    Path = CreatePath(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName, _formularyImportPath, logger);
                                    exportPath = GetExportDirectoryName(System.IO.Path.Combine(Path, _CompressFileOutputPath), logger);
                                    SaveFile(exportPath, ZipFileName, row.Field<string>("FormularyAndBenefitData"), logger);

                                    string CompressedFileName = System.IO.Path.Combine(exportPath, ZipFileName);
                                    // Each saved file path is kept once, in the order it was first
                                    // seen, across all pages.
                                    if (!unzipPath.Exists(s => s.Equals(CompressedFileName)))
                                    {
                                        unzipPath.Add(CompressedFileName);
                                    }

                                    // Only the first file per ID is recorded in ZipFileNames;
                                    // later files for the same ID appear only in unzipPath.
                                    if (string.IsNullOrEmpty(ZipFileNames[FormularyAndBenefitID]))
                                    {
                                        ZipFileNames[FormularyAndBenefitID] = CompressedFileName;
                                    }
                                }
                            }
                            finally
                            {
                                rows = null;
                            }
                        }
                    }
                }
                // Runs only after every page has been written to disk.
                UnzipFormulary(dbContext, SenderID, FormularyFileName, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ListAction, EffectiveDate, ExtractDate, ZipFileNames, unzipPath, logger);
            }
            catch (Exception ex)
            {
                // The log entry carries the runtime type name, and the exception is rethrown
                // unchanged.
                Logging.LogException(logger, string.Format("Error occurs in {0}", this.GetType().ToString()), ex);
                throw;
            }
        }
        #endregion

        #region Delete Log
        /// <summary>
        /// Calls the delete procedure for one organization, sender and list, with the same retry
        /// rules as the other database calls. An empty orgUid and a missing EffectiveDate are sent
        /// as NULL.
        /// </summary>
        protected void DeleteImportData(IDBContext dbContext, Guid orgUid, string SenderID, string FormularyAndBenefitRecordType, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID, DateTime? EffectiveDate, bool deleteAllTables, ILog logger)
        {
            using (SqlConnection connection = new SqlConnection(dbContext.ConnectString))
            {
                connection.Open();
                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        using (SqlCommand command = new SqlCommand(_Delete_eRxWSFBFBImportData_SP, connection))
                        {
                            // No timeout, so a long delete is not cut off.
                            command.CommandTimeout = 0;
                            command.CommandType = CommandType.StoredProcedure;
                            command.Parameters.Add(_orgUidParameter, SqlDbType.UniqueIdentifier).Value = !orgUid.Equals(Guid.Empty) ? (object)orgUid : DBNull.Value;
                            command.Parameters.Add(_PayorIDParameter, SqlDbType.VarChar, 30).Value = SenderID;
                            command.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitRecordType;
                            command.Parameters.Add(_FormularyAndBenefitListIDParameter, SqlDbType.VarChar, 10).Value = FormularyAndBenefitListID;
                            command.Parameters.Add(_FormularyAndBenefitListTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitListType;
                            command.Parameters.Add(_FormularyAndBenefitIDParameter, SqlDbType.VarChar, 50).Value = FormularyAndBenefitID;
                            command.Parameters.Add(_EffectiveDateParameter, SqlDbType.Date).Value = EffectiveDate.HasValue ? (object)EffectiveDate.Value : DBNull.Value;
                            command.Parameters.Add(_deleteAllTablesParameter, SqlDbType.Bit).Value = deleteAllTables;

                            command.ExecuteNonQuery();
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i >= 4)
                            throw;

                        if (RetryableSqlExceptionMapper.IsRetryableException(ex))
                        {
                            continue;   // may be a deadlock. if so, do the retry
                        }
                        else
                        {
                            throw; // rethrow same exception
                        }
                    }
                }
            }
        }
        #endregion

        #region FormularyProcessor
        /// <summary>
        /// Accepts only text starting with "&lt;root", selects its FormularyProcessor child and
        /// returns it, or returns null. When the child exists, it sets the export, export-log and
        /// import path fields and creates those directories, so it must run before any method that
        /// builds paths from them. Malformed XML makes XElement.Parse throw.
        /// </summary>
        protected XElement FormularyProcessor(string interfaceDetail)
        {
            XElement importElement = null;
            if (!string.IsNullOrEmpty(interfaceDetail) && interfaceDetail.StartsWith("<root"))
            {
                importElement = XElement.Parse(interfaceDetail).XPathSelectElement("FormularyProcessor");

                if (importElement != null)
                {
                    _formularyExportPath = XUtil.GetAttributeValue<string>(importElement, "ExportPath", string.Empty);
                    if (string.IsNullOrEmpty(_formularyExportPath))
                    {
                        // With no ExportPath attribute, the export root defaults to a folder next
                        // to the running assembly; ImportPath defaults the same way below.
                        _formularyExportPath = System.IO.Path.Combine(GetExecutingAssemblyLocation(), "Export_eRxWSFB");
                    }
                    if (!Directory.Exists(_formularyExportPath))
                    {
                        Directory.CreateDirectory(_formularyExportPath);
                    }

                    // The log path is optional: its directory is created only when the attribute
                    // gives one, and otherwise the field stays empty.
                    _formularyExportLogPath = XUtil.GetAttributeValue<string>(importElement, "ExportLogPath", string.Empty);
                    if (!string.IsNullOrEmpty(_formularyExportLogPath))
                    {
                        if (!Directory.Exists(_formularyExportLogPath))
                        {
                            Directory.CreateDirectory(_formularyExportLogPath);
                        }
                    }

                    _formularyImportPath = XUtil.GetAttributeValue<string>(importElement, "ImportPath", string.Empty);
                    if (string.IsNullOrEmpty(_formularyImportPath))
                    {
                        _formularyImportPath = System.IO.Path.Combine(GetExecutingAssemblyLocation(), "Import_eRxWSFB");
                    }
                    if (!Directory.Exists(_formularyImportPath))
                    {
                        Directory.CreateDirectory(_formularyImportPath);
                    }
                }
            }
            return importElement;
        }

        /// <summary>
        /// LoadDataFile
        /// </summary>
        /// <param name="fileName">file name</param>
        /// <returns>Base64 string</returns>
        protected string LoadDataFile(string fileName, ILog logger)
        {
            // Reads the whole file into memory in 4096-byte chunks and returns it as Base64. Any
            // failure is logged and an empty string is returned. Since a zero-byte file also
            // encodes to an empty string, an empty result can mean either case.
            byte[] buffer;
            try
            {
                using (BinaryReader reader = new BinaryReader(File.OpenRead(fileName)))
                {
                    buffer = new byte[4096];
                    using (MemoryStream stream = new MemoryStream())
                    {
                        int bytesRead;
                        while ((bytesRead = reader.Read(buffer, 0, 4096)) > 0)
                        {
                            stream.Write(buffer, 0, bytesRead);
                        }
                        stream.Seek(0, SeekOrigin.Begin);
                        return Convert.ToBase64String(stream.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                Logging.LogException(logger, string.Format("Error occurs in {0}, load file={1}", this.GetType().ToString(), fileName), ex);
            }
            finally
            {
                buffer = null;
            }
            return string.Empty;
        }

        /// <summary>
        /// Decodes Base64 data and writes it to a file in exportPath, overwriting any file of the
        /// same name. It does nothing when the name or the data is null or empty.
        /// </summary>
        protected void SaveFile(string exportPath, string compressedFileName, string compressData, ILog logger)
        {
            if (!string.IsNullOrEmpty(compressedFileName) && !string.IsNullOrEmpty(compressData))
            {
                byte[] buffer;

                try
                {
                    buffer = Convert.FromBase64String(compressData);
                }
                catch (Exception ex)
                {
                    // Falls back to the raw UTF-8 bytes of the text only when the error text
                    // matches what Convert.FromBase64String reports for malformed input; every
                    // other error is rethrown.
                    if (ex.ToString().Contains("The input is not a valid Base-64 string as it contains a non-base 64 character, more than two padding characters, or an illegal character among the padding characters."))
                    {
                        buffer = System.Text.Encoding.UTF8.GetBytes(compressData);
                    }
                    else
                    {
                        throw;
                    }
                }

                // Only the file-name part of compressedFileName is kept, so "a/b/x.zip" is written
                // as x.zip directly inside exportPath.
                string path = Path.Combine(exportPath, Path.GetFileName(compressedFileName));
                File.WriteAllBytes(path, buffer);
            }
        }

        /// <summary>
        /// CreateDirectory also creates any missing parent directories. The path comes back
        /// unchanged, so the call can wrap a path expression.
        /// </summary>
        protected string GetExportDirectoryName(string exportPath, ILog logger)
        {
            if (!Directory.Exists(exportPath))
            {
                Directory.CreateDirectory(exportPath);
            }
            return exportPath;
        }

        /// <summary>
        /// Returns the directory holding the running assembly, which serves as the base for the
        /// default export and import roots.
        /// </summary>
        protected string GetExecutingAssemblyLocation()
        {
            FileInfo fileInfo;
            string executingLocation = string.Empty;
            try
            {
                fileInfo = new FileInfo(Assembly.GetExecutingAssembly().Location);
                if (fileInfo != null)
                {
                    executingLocation = fileInfo.DirectoryName;
                }
            }
            finally
            {
                fileInfo = null;
            }
            return executingLocation;
        }

        /// <summary>
        /// Appends the platform separator only when missing; for example, with '/' as the
        /// separator, "/data/out" becomes "/data/out/" and "/data/out/" is left as it is.
        /// </summary>
        protected string AddPathSeparator(string directoryName)
        {
            string PathSeparator = string.Format("{0}", Path.DirectorySeparatorChar);
            if (!directoryName.EndsWith(PathSeparator))
            {
                directoryName += PathSeparator;
            }
            return directoryName;
        }

        /// <summary>
        /// Turns the FileInfo list into full paths and hands it to the string-list overload, which
        /// deletes each path one at a time.
        /// </summary>
        protected void DeleteFile(List<FileInfo> files, ILog logger)
        {
            if (files != null && files.Count() > 0)
            {
                List<string> compressedFiles = files.Select(s => s.FullName).ToList();
                DeleteFile(compressedFiles, logger);
            }
        }

        /// <summary>
        /// A null, empty or missing path is ignored. A failed delete is logged instead of thrown,
        /// so a batch keeps going past a locked file.
        /// </summary>
        protected void DeleteFile(string file, ILog logger)
        {
            if (!string.IsNullOrEmpty(file))
            {
                if (File.Exists(file))
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (Exception ex)
                    {
                        Logging.LogException(logger, string.Format("Error occurs in {0}, delete file={1}", "DeleteFile", file), ex);
                    }
                }
            }
        }

        protected void DeleteFile(List<string> files, ILog logger)
        {
            if (files != null && files.Count() > 0)
            {
                for (int i = 0; i < files.Count(); i++)
                {
                    DeleteFile(files.ElementAt(i), logger);
                }
            }
        }

        /// <summary>
        /// Acts only on an existing directory and a pattern containing '*', such as "*.zip". It
        /// matches files in all subdirectories and deletes each one through the single-file
        /// overload.
        /// </summary>
        protected void DeleteFile(string directoryName, string searchPattern, ILog logger)
        {
            DirectoryInfo directoryInfo;
            List<string> files;

            try
            {
                if (!string.IsNullOrEmpty(directoryName) && Directory.Exists(directoryName) && !string.IsNullOrEmpty(searchPattern) && searchPattern.Contains("*"))
                {
                    directoryInfo = new DirectoryInfo(directoryName);
                    files = directoryInfo.GetFiles(searchPattern, SearchOption.AllDirectories).Select(s => s.FullName).ToList();
                    DeleteFile(files, logger);
                }
            }
            finally
            {
                files = null;
                directoryInfo = null;
            }
        }

        /// <summary>
        /// Deletes each top-level subdirectory whose name matches the pattern, together with its
        /// contents. A failure on one subdirectory is logged and the rest continue; a failed search
        /// is logged as well. A pattern without '*' does nothing.
        /// </summary>
        protected void Deletedirectory(string directoryName, string searchPattern, ILog logger)
        {
            if (!string.IsNullOrEmpty(directoryName) && Directory.Exists(directoryName) && !string.IsNullOrEmpty(searchPattern) && searchPattern.Contains("*"))
            {
                List<string> directoryPathes;

                try
                {
                    directoryPathes = Directory.GetDirectories(directoryName, searchPattern, SearchOption.TopDirectoryOnly).ToList();
                    foreach (string chilDirectoryPath in directoryPathes)
                    {
                        try
                        {
                            Directory.Delete(chilDirectoryPath, true);
                        }
                        catch (Exception ex)
                        {
                            Logging.LogException(logger, string.Format("Error occurs in {0}, delete directory={1}", "Deletedirectory", chilDirectoryPath), ex);
                        }
                    }
                    return;
                }
                catch (Exception ex)
                {
                    Logging.LogException(logger, string.Format("Error occurs in {0}, searching directory [{1},{2}]", "Deletedirectory", directoryName, searchPattern), ex);
                }
                finally
                {
                    directoryPathes = null;
                }
            }
        }

        /// <summary>
        /// Maps the four list header tags to directory names; any other value, such as "XHD" or
        /// "LHD", is used as it is.
        /// </summary>
        protected string RecordTypeToDirectory(string FormularyAndBenefitRecordType)
        {
            string directory = string.Empty;

            switch (FormularyAndBenefitRecordType)
            {
                case "AHD":
                    directory = "ALT";
                    break;
                case "CHD":
                    directory = "COP";
                    break;
                case "GHD":
                    directory = "COV";
                    break;
                case "FHD":
                    directory = "FSL";
                    break;
                default:
                    directory = FormularyAndBenefitRecordType;
                    break;
            }
            return directory;
        }

        /// <summary>
        /// For CHD and GHD the directory name is the list type followed by the ID, or by the list
        /// ID when the ID is empty. For example, list type "T", empty ID and list ID "L1" give
        /// "TL1". Every other record type uses the ID alone.
        /// </summary>
        protected string FormularyAndBenefitIDToDirectory(string FormularyAndBenefitRecordType, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID)
        {
            string directory = string.Empty;

            switch (FormularyAndBenefitRecordType)
            {
                case "CHD":
                case "GHD":

                    directory = FormularyAndBenefitListType + (string.IsNullOrEmpty(FormularyAndBenefitID) ? FormularyAndBenefitListID : FormularyAndBenefitID);
                    break;
                case "AHD":
                case "FHD":
                default:

                    directory = FormularyAndBenefitID;
                    break;
            }
            // The name is passed through RemovePathSpecialCharacters before it is used as a
            // directory name.
            return RemovePathSpecialCharacters(directory);
        }

        #endregion

        /// <summary>
        /// Has File Extension
        /// </summary>
        /// <param name="directoryName">directory name</param>
        /// <param name="fileExtensions">file extensions</param>
        /// <returns></returns>
        protected bool HasFileExtension(string directoryName, List<string> fileExtensions)
        {
            // Searches every subdirectory and returns true as soon as one file's extension matches
            // an entry exactly. The comparison is case-sensitive and includes the dot, so ".ZIP"
            // does not match ".zip". A directory that does not exist makes GetFiles throw.
            return Directory.GetFiles(directoryName, "*", SearchOption.AllDirectories).Where(s =>
            {
                string extension = Path.GetExtension(s);
                if (fileExtensions.Exists(t => t.Equals(extension)))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }).Any();

        }

        /// <summary>
        /// Returns quietly when either the format file or the data file is missing. Otherwise it
        /// calls the named procedure with both file paths and the two dates (each sent as NULL when
        /// missing), using the same five-attempt retry.
        /// </summary>
        protected void ImportFormularyData(IDBContext dbContext, string ImportProcessSP, string FormatFileName, string DataFileName, DateTime? EffectiveDate, DateTime? ExtractDate, ILog logger)
        {
            if (!File.Exists(FormatFileName) || !File.Exists(DataFileName))
            {
                return;
            }
            using (SqlConnection connection = new SqlConnection(dbContext.ConnectString))
            {
                connection.Open();

                for (int i = 0; i < 5; i++)
                {
                    try
                    {
                        using (SqlCommand command = new SqlCommand(ImportProcessSP, connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandTimeout = 0;
                            command.Parameters.Add(_FormatFileNameParameter, SqlDbType.VarChar, 2048).Value = FormatFileName;
                            command.Parameters.Add(_DataFileNameParameter, SqlDbType.VarChar, 2048).Value = DataFileName;
                            command.Parameters.Add(_EffectiveDateParameter, SqlDbType.Date).Value = EffectiveDate.HasValue ? (object)EffectiveDate.Value : DBNull.Value;
                            command.Parameters.Add(_ExtractDateParameter, SqlDbType.Date).Value = ExtractDate.HasValue ? (object)ExtractDate.Value : DBNull.Value;
                            command.ExecuteNonQuery();
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (i >= 4)
                            throw;

                        if (RetryableSqlExceptionMapper.IsRetryableException(ex))
                        {
                            continue;   // may be a deadlock. if so, do the retry
                        }
                        else
                        {
                            throw; // rethrow same exception
                        }
                    }
                }
            }
        }
    }
}
