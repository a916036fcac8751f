/*
 * Provides two groups of code: helpers of the partial ImportFormularyProcessor class that stage,
 * zip, unzip and bulk-import formulary and benefit data, and an RxHub inbound processor that
 * builds reply envelopes. The export side writes .fmt/.dat pairs into a folder, ZipFormulary packs
 * that folder into one archive, and the import side reverses this. UnzipFormulary extracts each
 * archive into an import folder and feeds every configured table's .fmt/.dat pair to
 * ImportFormularyData, parent table first. Folder names come from CreatePath, and table names,
 * stored procedure names and size limits come from the shared _ProcessorElement configuration.
 * Stored-procedure calls share one retry pattern of up to five attempts on a single open
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Data;
using System.Text;
using System.IO;

using log4net;
using Neo.Core;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Xml;
using cyviRix.Framework.Interfaces;

using System.Xml.Linq;
using System.Xml.XPath;
using cyviRix.Framework.Exceptions;
using System.Data.SqlClient;
namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    public partial class ImportFormularyProcessor:IDisposable
    {
        #region Private helper methods
        /// <summary>
        /// Evaluates if the FormularyAndBenefit file has data in it outside of the 'Header' records.
        /// </summary>
        /// <param name="FormularyDataFileName"></param>
        /// <returns></returns>
        protected bool FormularyHasDetailRecords(string FormularyDataFileName, string FormularyAndBenefitRecordType)
        {
            // Maps the header record type to the detail codes that may follow it, then checks each
            // '|'-separated line by its first field only. Any stops asking for lines at the first
            // match. A file with only header lines, or a header type other than the four handled
            // below, gives false.
            using (var oStreamReader = new StreamReader(FormularyDataFileName))
            {
                return oStreamReader.FieldsFromCSVLine('|').Any(s =>
                    {
                        bool currentValue = false;
                        string firstField = s.ElementAt(0);

                        // For example, with FormularyAndBenefitRecordType "GHD" a line starting
                        // "QDT|" makes the method return true, while an "FDT" line is ignored
                        // because FDT counts only under "FHD".
                        switch (FormularyAndBenefitRecordType)
                        {
                            case "FHD":
                                currentValue =
                                    firstField.Equals("FDT");
                                break;

                            case "AHD":
                                currentValue =
                                    firstField.Equals("ADT");
                                break;

                            case "GHD":
                                currentValue =
                                    firstField.Equals("TDT")
                                    || firstField.Equals("DDT")
                                    || firstField.Equals("MDT")
                                    || firstField.Equals("QDT")
                                    || firstField.Equals("GDA")
                                    || firstField.Equals("GDT")
                                    || firstField.Equals("RDT")
                                    || firstField.Equals("RRT");
                                break;

                            case "CHD":
                                currentValue =
                                    firstField.Equals("CDT")
                                    || firstField.Equals("CRT");
                                break;
                        }

                        // Record types outside the four cases leave currentValue false on every
                        // line, so the whole call returns false.
                        return currentValue;
                    });
            }
        }

        protected int GetCompressedFileSize(int sequence, XElement _ProcessorElement)
        {
            //Default to 5 MB compress file size
            int MaxCompressedFileSizeInMB = 5242880;
            string xPath = string.Format("MaxCompressedFileSize/MaxSize[@Sequence=\"{0}\"]", sequence);
            XElement e = _ProcessorElement.XPathSelectElement(xPath);

            if (e != null)
            {
                MaxCompressedFileSizeInMB = e.GetAttributeValue<int>("value", MaxCompressedFileSizeInMB);
            }

            return MaxCompressedFileSizeInMB;
        }

        /// <summary>
        /// Searches the whole exception tree for the exception type requested.
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        protected bool IsExceptionOfType(Exception ex, Type type)
        {
            // Walks ex and then each InnerException in turn, comparing the exact runtime type with
            // ==. A subclass of the requested type does not match. Only the single InnerException
            // chain is followed. A null ex returns false.
            bool isExceptionOfType = false;

            for (Exception currentException = ex; currentException != null; currentException = currentException.InnerException)
            {
                if (currentException.GetType() == type)
                {
                    isExceptionOfType = true;
                    break;
                }
            }

            return isExceptionOfType;
        }

        /// <summary>
        /// Packs the export folder into one archive and returns every archive in the compression
        /// folder. Nothing happens unless HasFileExtension accepts exportPath for _fileExtensions.
        /// In that case compressedFiles stays null.
        /// </summary>
        protected void ZipFormulary(string SenderID
                                    , string FormularyAndBenefitRecordType
                                    , string FormularyAndBenefitListID
                                    , string FormularyAndBenefitListType
                                    , string FormularyAndBenefitID
                                    , string FormularyFileName
                                    , DateTime? EffectiveDate
                                    , string TransmissionAction
                                    , bool deleteAllTables
                                    , string exportPath
                                    , out List<FileInfo> compressedFiles
                                    , ILog logger)
        {
            // The out parameter is set first, so callers see null whenever the method skips the
            // work or throws before the list is built.
            compressedFiles = null;
            if (HasFileExtension(exportPath, _fileExtensions))
            {
                try
                {
                    // The archive folder is a sibling of exportPath: its parent joined with
                    // _CompressFileOutputPath, passed through GetExportDirectoryName.
                    string destinationDirectory = GetExportDirectoryName(Path.Combine(Directory.GetParent(exportPath).ToString(), _CompressFileOutputPath), logger);
                    // The CompressedFileName attribute is a format string with one slot,
                    // defaulting to "{0}.zip". For FormularyFileName "ABC" the default gives
                    // "ABC.zip".
                    string compressedFileName = string.Format(_ProcessorElement.GetAttributeValue<string>("CompressedFileName", "{0}.zip"), FormularyFileName);
                    string zippedFileFullName = Path.Combine(destinationDirectory, compressedFileName);

                    //delete any existing zip file, then create the zip file
                    DeleteFile(zippedFileFullName, logger);
                    // ZipFile.CreateFromDirectory throws IOException when the target file already
                    // exists, which is why the old archive is deleted first. Passing false stores
                    // entries at the archive root without the folder name, so extraction puts
                    // .fmt/.dat files directly in the target folder.
                    System.IO.Compression.ZipFile.CreateFromDirectory(exportPath, zippedFileFullName, System.IO.Compression.CompressionLevel.Optimal, false);

                    compressedFiles = new List<FileInfo>();
                    DirectoryInfo directoryInfo = new DirectoryInfo(destinationDirectory);
                    // The pattern "*.zip*" with AllDirectories picks up every matching file under
                    // the compression folder and its subfolders, not only the archive just
                    // created.
                    compressedFiles = directoryInfo.GetFiles("*.zip*", SearchOption.AllDirectories).OfType<FileInfo>().ToList();
                }
                finally
                {
                    // Runs even when zipping fails, so staged .fmt/.dat files never remain in
                    // exportPath after this call. The archive lives in another folder and is not
                    // touched here.
                    DeleteFile(exportPath, "*.fmt", logger);
                    DeleteFile(exportPath, "*.dat", logger);
                }
            }
        }

        /// <summary>
        /// Each dictionary entry pairs a FormularyAndBenefitID (Key, used to build the import
        /// folder) with an archive path (Value). Every archive is extracted and its tables
        /// imported, and then the files in CompressedFilesToDelete are removed.
        /// </summary>
        protected void UnzipFormulary(IDBContext dbContext
                                        , string SenderID
                                        , string FormularyFileName
                                        , string FormularyAndBenefitRecordType
                                        , string FormularyAndBenefitListID
                                        , string FormularyAndBenefitListType
                                        , string FormularyAndBenefitID
                                        , string ListAction
                                        , DateTime? EffectiveDate
                                        , DateTime? ExtractDate
                                        , Dictionary<string, string> CompressedFileNamesToUnzip
                                        , List<string> CompressedFilesToDelete
                                        , ILog logger)
        {
            if (CompressedFileNamesToUnzip.Count() > 0)
            {
                foreach (var fileName in CompressedFileNamesToUnzip)
                {
                    // The folder is CreatePath for this entry's ID under _formularyImportPath plus
                    // _BCPOutputPath, so each ID gets its own extraction folder.
                    string importPath = GetExportDirectoryName(Path.Combine(CreatePath(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, fileName.Key, FormularyFileName, _formularyImportPath, logger), _BCPOutputPath), logger);

                    // ZipFile.ExtractToDirectory throws IOException if a file it would write
                    // already exists. The finally block's cleanup keeps the next run from
                    // colliding with leftover .fmt/.dat files.
                    try
                    {
                        //extract zip file to import folder
                        System.IO.Compression.ZipFile.ExtractToDirectory(fileName.Value, importPath);

                        if (HasFileExtension(importPath, _fileExtensions))
                        {
                            string xPath;
                            string tableName;
                            string processSP;
                            string fmtFile;
                            string datFile;
                            XElement e;

                            //import the parent table
                            xPath = string.Format("{0}/{1}", "FormularyAndBenefit", "table");
                            // XPathSelectElement returns only the first FormularyAndBenefit/table
                            // element, so only one parent table is imported.
                            e = _ProcessorElement.XPathSelectElement(xPath);

                            if (e != null)
                            {
                                tableName = e.GetAttributeValue<string>("name", string.Empty);
                                processSP = e.GetAttributeValue<string>("ImportProcessSP", string.Empty);
                                // Each table expects a pair named after its name attribute. A
                                // table named "Foo" reads Foo.fmt and Foo.dat from the import
                                // folder.
                                fmtFile = Path.Combine(importPath, string.Format("{0}.fmt", tableName));
                                datFile = Path.Combine(importPath, string.Format("{0}.dat", tableName));

                                // The parent table is loaded before the record-type tables, so any
                                // sibling import that depends on parent rows finds them already in
                                // place.
                                ImportFormularyData(dbContext, processSP, fmtFile, datFile, EffectiveDate, ExtractDate, logger);
                            }

                            //import sibling tables
                            xPath = string.Format("{0}/{1}/{2}", "FormularyAndBenefit", FormularyAndBenefitRecordType, "table");
                            //common to the GHD/CHD records we allow identifying elements for FormularyAndBenefitListType
                            if (FormularyAndBenefitRecordType.Equals("CHD") ||
                                FormularyAndBenefitRecordType.Equals("GHD"))
                            {
                                // For GHD with list type "XX" the XPath becomes
                                // FormularyAndBenefit/GHD/table[not(@FormularyAndBenefitListType)
                                // or @FormularyAndBenefitListType = "XX"]. Tables with no list
                                // type apply to all lists, and tagged ones apply only to their own
                                // list.
                                xPath += string.Format("[not(@{0}) or @{0} = \"{1}\"]", "FormularyAndBenefitListType", FormularyAndBenefitListType);
                            }

                            //get all elements
                            List<XElement> elements = _ProcessorElement.XPathSelectElements(xPath).ToList();

                            // An empty selection imports nothing more. The imports below run in
                            // document order of the configuration.
                            if (elements != null && elements.Count() > 0)
                            {
                                foreach (var element in elements)
                                {
                                    if (element != null)
                                    {
                                        tableName = element.GetAttributeValue<string>("name", string.Empty);
                                        processSP = element.GetAttributeValue<string>("ImportProcessSP", string.Empty);
                                        fmtFile = Path.Combine(importPath, string.Format("{0}.fmt", tableName));
                                        datFile = Path.Combine(importPath, string.Format("{0}.dat", tableName));

                                        // The same import routine as the parent table is used,
                                        // with this table's own stored procedure and file pair.
                                        ImportFormularyData(dbContext, processSP, fmtFile, datFile, EffectiveDate, ExtractDate, logger);
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        //Clear out the imported files from the import path
                        DeleteFile(importPath, "*.fmt", logger);
                        // Runs per archive even when extraction or an import throws. The exception
                        // still leaves the loop, so later archives are not processed.
                        DeleteFile(importPath, "*.dat", logger);
                    }
                }
            }

            // Runs once after all archives, and also when the dictionary is empty. It is skipped
            // if an exception escapes the loop.
            DeleteFile(CompressedFilesToDelete, logger);
        }

        /// <summary>
        /// Calls LoadeRxWSFB_FormularyAndBenefit for one directory row and saves its string result
        /// as a log file. The method does nothing when the Guid is empty or no export log path is
        /// configured.
        /// </summary>
        protected void WriteFormularyDataToRemoteServer(IDBContext dbContext, Guid eRxWSFBFormularyAndBenefitDirectoryUid, ILog logger)
        {
            if (!eRxWSFBFormularyAndBenefitDirectoryUid.Equals(Guid.Empty)
                && !string.IsNullOrEmpty(_formularyExportLogPath))
            {
                string compressedFileInformation = string.Empty;
                using (var adoConnection = new SqlConnection(dbContext.ConnectString))
                {
                    adoConnection.Open();
                    // Up to five attempts share the one open connection with no wait between them.
                    // A non-retryable error, or any error on the fifth attempt, is rethrown.
                    for (int typeAttempts = 0; typeAttempts < 5; typeAttempts++)
                    {
                        try
                        {
                            using (SqlCommand command = new SqlCommand("LoadeRxWSFB_FormularyAndBenefit", adoConnection))
                            {
                                command.CommandType = CommandType.StoredProcedure;
                                // A CommandTimeout of 0 lets the procedure run with no time limit.
                                command.CommandTimeout = 0;
                                command.Parameters.Add(_eRxWSFBFormularyAndBenefitDirectoryUidParameter, SqlDbType.UniqueIdentifier).Value =
                                    eRxWSFBFormularyAndBenefitDirectoryUid;

                                #region Get compressed file information from new file directory processing.
                                var result = command.ExecuteScalar();
                                // The as cast turns a non-string scalar, including DBNull or no
                                // rows, into null, and the null skips the log write below.
                                compressedFileInformation = result as string;
                                #endregion
                            }
                            // Leaves the retry loop after the first successful execution.
                            break;
                        }
                        catch (Exception ex)
                        {
                            // typeAttempts reaches 4 on the fifth try, so the rethrow there ends
                            // the retries with the original exception and stack.
                            if (typeAttempts >= 4
                                || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                            {
                                throw;
                            }
                        }
                    }
                }

                if (!string.IsNullOrEmpty(compressedFileInformation))
                {
                    // The file is named after the Guid in its default hyphenated form plus ".txt",
                    // inside _formularyExportLogPath.
                    string exportLogFilename = Path.Combine(_formularyExportLogPath, string.Format("{0}.txt", eRxWSFBFormularyAndBenefitDirectoryUid.ToString()));
                    // Encoding.GetBytes writes no byte-order mark, and WriteAllBytes replaces any
                    // earlier log for the same Guid.
                    File.WriteAllBytes(exportLogFilename, Encoding.UTF8.GetBytes(compressedFileInformation));
                }
            }
        }

        /// <summary>
        /// Sends the IDs as an XML list to IseRxWSFB_FormularyAndBenefitExits and keeps the IDs the
        /// procedure sends back. It returns true when none remain. A null or empty list skips the
        /// database and returns true.
        /// </summary>
        protected bool IsFormularyAndBenefitDirectoryExists(IDBContext dbContext
                                                            , string SenderID
                                                            , string FormularyAndBenefitRecordType
                                                            , string FormularyAndBenefitListID
                                                            , string FormularyAndBenefitListType
                                                            , List<string> FormularyAndBenefitIDs
                                                            , DateTime? EffectiveDate
                                                            , DateTime? ExtractDate)
        {
            string compressedFileInformation = string.Empty;
            XElement xml = null;

            try
            {
                //get the compressed filepath from the eRxWSFBFormularyAndBenefitDirectory for the specified FormularyAndBenefitListType.
                if (FormularyAndBenefitIDs != null
                    && FormularyAndBenefitIDs.Count() > 0)
                {
                    // IDs "A1" and "B2" produce <tables>, then one line per ID such as <table
                    // FormularyAndBenefitID="A1" />, then </tables>. Aggregate concatenates the
                    // lines, and it needs at least one ID, which the Count check guarantees.
                    compressedFileInformation =
                        string.Format("<tables>\r\n{0}\r\n</tables>",
                                      FormularyAndBenefitIDs.Select(s => string.Format("\t<table FormularyAndBenefitID=\"{0}\" />\r\n", s)).Aggregate((current, next) => current + next));
                    // Parsing also normalizes the text, and xml.ToString() below re-serializes it
                    // for the Text parameter.
                    xml = XElement.Parse(compressedFileInformation);
                }

                if (xml != null)
                {
                    using (var adoConnection = new SqlConnection(dbContext.ConnectString))
                    {
                        adoConnection.Open();
                        for (int typeAttempts = 0; typeAttempts < 5; typeAttempts++)
                        {
                            try
                            {
                                // Cleared on each attempt so a failed try cannot leave a value
                                // from an earlier one.
                                compressedFileInformation = string.Empty;
                                using (SqlCommand command = new SqlCommand("IseRxWSFB_FormularyAndBenefitExits", adoConnection))
                                {
                                    command.CommandType = CommandType.StoredProcedure;
                                    command.CommandTimeout = 0;
                                    command.Parameters.Add(_PayorIDParameter, SqlDbType.VarChar, 30).Value = SenderID;
                                    command.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, SqlDbType.VarChar, 3).Value =
                                        FormularyAndBenefitRecordType;
                                    command.Parameters.Add(_FormularyAndBenefitListIDParameter, SqlDbType.VarChar, 10).Value =
                                        FormularyAndBenefitListID;
                                    command.Parameters.Add(_FormularyAndBenefitListTypeParameter, SqlDbType.VarChar, 3).Value =
                                        FormularyAndBenefitListType;
                                    command.Parameters.Add(_FormularyAndBenefitIDParameter, SqlDbType.Text).Value =
                                        xml.ToString();
                                    // Missing dates are sent as DBNull so the Date parameters
                                    // carry SQL NULL.
                                    command.Parameters.Add(_EffectiveDateParameter, SqlDbType.Date).Value =
                                        (EffectiveDate.HasValue ? EffectiveDate.Value : (object)DBNull.Value);
                                    command.Parameters.Add(_ExtractDateParameter, SqlDbType.Date).Value =
                                        (ExtractDate.HasValue ? ExtractDate.Value : (object)DBNull.Value);

                                    var result = command.ExecuteScalar();
                                    // Only a string scalar is kept. DBNull or another type leaves
                                    // the empty string, which the check below treats as no IDs.
                                    if (result is string)
                                    {
                                        compressedFileInformation = result as string;
                                    }
                                }
                                break;
                            }
                            catch (Exception ex)
                            {
                                if (typeAttempts >= 4
                                    || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                                {
                                    throw;
                                }
                            }
                        }
                    }

                    // Only a reply starting with "<tables" is parsed as an ID list. Any other
                    // reply, including empty, means no IDs remain.
                    if (!string.IsNullOrEmpty(compressedFileInformation)
                        && compressedFileInformation.StartsWith("<tables"))
                    {
                        xml = XElement.Parse(compressedFileInformation);
                        // This assignment rebinds only the local parameter to the IDs read from
                        // the reply. A table element without the attribute contributes an empty
                        // string.
                        FormularyAndBenefitIDs =
                            xml.XPathSelectElements("table")
                                .OfType<XElement>()
                                .Select(s => s.GetAttributeValue<string>("FormularyAndBenefitID", string.Empty))
                                .ToList();
                    }
                    else
                    {
                        // Clear empties the list object the caller passed in, so the caller also
                        // sees it emptied.
                        FormularyAndBenefitIDs.Clear();
                    }
                }
            }
            finally
            {
                // Runs whether or not the database call throws. Any exception still propagates
                // after it.
                xml = null;
            }

            // true means the list is empty: either nothing was passed or the procedure returned no
            // IDs.
            return FormularyAndBenefitIDs.Count() <= 0;
        }
        /// <summary>
        /// Joins DirectoryName\SenderID\&lt;record-type folder&gt;\FormularyFileName\&lt;ID
        /// folder&gt; and passes the result through GetExportDirectoryName. Path.Combine throws
        /// ArgumentNullException on a null segment and discards earlier segments when a later one
        /// is rooted.
        /// </summary>
        protected string CreatePath(string SenderID
                                , string FormularyAndBenefitRecordType
                                , string FormularyAndBenefitListID
                                , string FormularyAndBenefitListType
                                , string FormularyAndBenefitID
                                , string FormularyFileName
                                , string DirectoryName
                                , ILog logger)
        {
            return GetExportDirectoryName(
                             Path.Combine(DirectoryName
                                             , SenderID
                                             , RecordTypeToDirectory(FormularyAndBenefitRecordType)
                                             , FormularyFileName
                                             , FormularyAndBenefitIDToDirectory(FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID))
                    , logger);
        }

        /// <summary>
        /// Builds the same relative folder under the export root and the import root, and empties
        /// each with the "*" pattern.
        /// </summary>
        protected void ClearExportImportDirectory(string SenderID
                                                  , string FormularyAndBenefitRecordType
                                                  , string FormularyAndBenefitListID
                                                  , string FormularyAndBenefitListType
                                                  , string FormularyAndBenefitID
                                                  , string FormularyFileName
                                                  , ILog logger)
        {
            //Clear export directory
            string exportDirectory =
                CreatePath(SenderID
                            , FormularyAndBenefitRecordType
                            , FormularyAndBenefitListID
                            , FormularyAndBenefitListType
                            , FormularyAndBenefitID
                            , FormularyFileName
                            , _formularyExportPath
                            , logger);
            // The export folder is cleared before the import folder is built. A failure here stops
            // the import folder from being cleared.
            DeleteFile(exportDirectory, "*", logger);

            //Clear import directory
            string importDirectory =
                CreatePath(SenderID
                           , FormularyAndBenefitRecordType
                           , FormularyAndBenefitListID
                           , FormularyAndBenefitListType
                           , FormularyAndBenefitID
                           , FormularyFileName
                           , _formularyImportPath
                            , logger);
            DeleteFile(importDirectory, "*", logger);
        }

        /// <summary>
        /// Removes matching subfolders under root\SenderID\&lt;record-type folder&gt; in both the
        /// export and import roots. Unlike ClearExportImportDirectory, these paths are not passed
        /// through GetExportDirectoryName.
        /// </summary>
        protected void DeleteExportImportDirectory(string SenderID
                                                  , string FormularyAndBenefitRecordType
                                                  , string FormularyAndBenefitListID
                                                  , string FormularyAndBenefitListType
                                                  , string FormularyAndBenefitID
                                                  , string FormularyFileName
                                                  , ILog logger)
        {
            //Clear export directory
            string exportDirectory = Path.Combine(_formularyExportPath
                                                    , SenderID
                                                    , RecordTypeToDirectory(FormularyAndBenefitRecordType));
            // Without an ID the name pattern is FormularyFileName followed by "*". For "F1" that
            // is "F1*", which covers every folder whose name starts with F1.
            string senderDirectory = FormularyFileName;
            if (!string.IsNullOrEmpty(FormularyAndBenefitID))
            {
                senderDirectory =
                    Path.Combine(FormularyFileName
                                 , FormularyAndBenefitIDToDirectory(FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID));
            }
            // With an ID the pattern becomes F1\<ID folder>*, narrowing the match to that ID's
            // folders inside F1.
            senderDirectory += "*";
            Deletedirectory(exportDirectory, senderDirectory, logger);

            //Clear import directory
            string importDirectory = Path.Combine(_formularyImportPath
                                                  , SenderID
                                                  , RecordTypeToDirectory(FormularyAndBenefitRecordType));
            // The same name pattern is reused, so export and import sides are removed for the same
            // folders.
            Deletedirectory(importDirectory, senderDirectory, logger);
        }

        /// <summary>
        /// Builds the paged select statement against the formulary and benefit directory
        /// for the specified record type.
        /// </summary>
        protected string FormularyDirectorySelectStatement(string FormularyAndBenefitRecordType, string FormularyAndBenefitID, bool retrieveCompressionData)
        {
            // The inner query numbers rows per partition with ROW_NUMBER and filters by @PayorID
            // and @FormularyAndBenefitRecordType. The outer query joins back on the directory Uid
            // and keeps one page. The caller must supply @PageNumber, @RowsPerPage and the ID or
            // list parameters the chosen record type adds.
            string selectStatement = "SELECT vfbd.[RowNumber], fbd.*\r\nFROM (\r\n\tSELECT [eRxWSFBFormularyAndBenefitDirectoryUid],\r\n\tROW_NUMBER() OVER (PARTITION BY [SenderID]";

            switch (FormularyAndBenefitRecordType)
            {
                // FHD and AHD rows are partitioned per sender and ID. GHD and CHD rows are
                // partitioned per sender, list ID and list type.
                case "FHD":
                case "AHD":
                    selectStatement += ", [FormularyAndBenefitID] ORDER BY [SenderID]";
                    break;

                case "GHD":
                case "CHD":
                    selectStatement += ", [FormularyAndBenefitListID], [FormularyAndBenefitListType]\r\n\rORDER BY [SenderID], [FormularyAndBenefitListID], [FormularyAndBenefitListType]";
                    break;
            }

            // The appended columns end the ORDER BY, so rows sort by ID and then data file name
            // within each partition.
            selectStatement += ", [FormularyAndBenefitID], [FormularyAndBenefitDataFileName]) AS [RowNumber]\r\n\tFROM [VieweRxWSFBFormularyAndBenefitDirectory] WITH(NOLOCK)\r\n\tWHERE [SenderID] = @PayorID\r\n\t\tAND [FormularyAndBenefitRecordType] = @FormularyAndBenefitRecordType\r\n";

            switch (FormularyAndBenefitRecordType)
            {
                case "FHD":
                case "AHD":
                    selectStatement += "\t\tAND [FormularyAndBenefitID] = @FormularyAndBenefitID";
                    break;

                case "GHD":
                case "CHD":
                    selectStatement += "\t\tAND [FormularyAndBenefitListID] = @FormularyAndBenefitListID\r\n\t\tAND [FormularyAndBenefitListType] = @FormularyAndBenefitListType\r\n";
                    // For GHD/CHD the ID filter is optional. Leaving it out returns every ID in
                    // the list.
                    if (!string.IsNullOrEmpty(FormularyAndBenefitID))
                    {
                        selectStatement += "\t\tAND [FormularyAndBenefitID] = @FormularyAndBenefitID";
                    }
                    break;
            }

            selectStatement += "\r\n\t) AS vfbd\r\n\tINNER JOIN [";
            // When retrieveCompressionData is true, the join target becomes the view-prefixed
            // directory object instead of the base table.
            if (retrieveCompressionData)
            {
                selectStatement += "View";
            }
            // Page 2 with 50 rows per page keeps RowNumber 51 through 100, since ((2 - 1) * 50) +
            // 1 = 51 and 50 * 2 = 100. Page numbers start at 1.
            selectStatement += "eRxWSFBFormularyAndBenefitDirectory] AS fbd ON vfbd.[eRxWSFBFormularyAndBenefitDirectoryUid] = fbd.[eRxWSFBFormularyAndBenefitDirectoryUid]\r\nWHERE vfbd.[RowNumber] BETWEEN ((@PageNumber - 1) * @RowsPerPage) + 1 AND @RowsPerPage * @PageNumber";

            return selectStatement;
        }

        /// <summary>
        /// Removes special and invalid characters from a path.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        protected string RemovePathSpecialCharacters(string path)
        {
            // First strips the listed punctuation and folds the four accented letters. It then
            // removes every character from Path.GetInvalidPathChars.
            string updatedPath = RemovePathSpecialCharacters(path, true);
            return System.IO.Path.GetInvalidPathChars().Aggregate(updatedPath, (current, c) => current.Replace(c.ToString(), string.Empty));
        }

        /// <summary>
        /// Replacements run in order, one pass each. "A\r\nB" becomes "A  B" and then "AB", because
        /// the two spaces produced from the line break are removed by the double-space step. Three
        /// spaces leave one.
        /// </summary>
        protected string RemovePathSpecialCharacters(string expression, bool removeSpecialLettersHavingASign)
        {
            string space = " ";
            string empty = "";

            expression = expression.Replace("\n", space);
            expression = expression.Replace("\r", space);
            expression = expression.Replace("<", empty);
            expression = expression.Replace(">", empty);
            expression = expression.Replace(":", empty);
            expression = expression.Replace("\"", empty); //double quote
            expression = expression.Replace("/", empty); //slash
            expression = expression.Replace("\\", empty); //backslash
            expression = expression.Replace("|", empty); //vertical bar or pipe
            expression = expression.Replace("?", empty); //question mark
            expression = expression.Replace("!", empty); //exclamation mark
            expression = expression.Replace("*", empty); //asterisk
            expression = expression.Replace("%", empty); //percentage
            // "v1.2" becomes "v12".
            expression = expression.Replace(".", empty); // Periods at the end of a sentence break multi BCP file imports.
            // A single Replace pass removes pairs left to right, so an odd run of spaces keeps one
            // space.
            expression = expression.Replace("  ", empty); //Double space

            // Only ê, ë, ï and œ are folded here. Other accented letters pass through unchanged.
            if (removeSpecialLettersHavingASign)
            {
                expression = expression.Replace("ê", "e");
                expression = expression.Replace("ë", "e");
                expression = expression.Replace("ï", "i");
                expression = expression.Replace("œ", "oe");
            }

            return expression;
        }

        /// <summary>
        /// Calls the GeteRxGeneratedOrgUid stored procedure to either
        /// lookup an existing Org.Uid or generate a new one for the passed
        /// values.
        /// </summary>
        /// <param name="dbContext"></param>
        /// <param name="FormularyVendorUid"></param>
        /// <param name="SenderID"></param>
        /// <param name="SourceName"></param>
        /// <param name="FormularyAndBenefitRecordType"></param>
        /// <param name="FormularyAndBenefitListID"></param>
        /// <param name="FormularyAndBenefitListType"></param>
        /// <param name="FormularyAndBenefitID">Not usually available on a Formulary and Benefit submission</param>
        /// <param name="FormularyName"></param>
        /// <param name="FormularyDirectoryName"></param>
        /// <param name="EffectiveDate"></param>
        /// <param name="ExtractDate"></param>
        /// <param name="FormularyOrgs"></param>
        /// <param name="logger"></param>
        protected void GeteRxGeneratedOrgUid(IDBContext dbContext
                                             , Guid FormularyVendorUid
                                             , string SenderID
                                             , string SourceName
                                             , string FormularyAndBenefitRecordType
                                             , string FormularyAndBenefitListID
                                             , string FormularyAndBenefitListType
                                             , string FormularyAndBenefitID
                                             , string FormularyName
                                             , string FormularyDirectoryName
                                             , DateTime? EffectiveDate
                                             , DateTime? ExtractDate
                                             , Dictionary<string, Guid> FormularyOrgs
                                             , ILog logger)
        {
            // Runs _GeteRxGeneratedOrgUid_SP through GetCommandForInsert and caches the returned
            // Org Uid by FormularyAndBenefitID. It retries up to five times on the open connection
            // like the other procedure calls.
            using (var adoConnection = new SqlConnection(dbContext.ConnectString))
            {
                adoConnection.Open();
                for (int typeAttempts = 0; typeAttempts < 5; typeAttempts++)
                {
                    try
                    {
                        // The command comes back with its parameters already declared, so they are
                        // set by name here rather than added.
                        using (SqlCommand result = GetCommandForInsert(adoConnection, _GeteRxGeneratedOrgUid_SP, logger))
                        {
                            result.Parameters[_FormularyVendorUidParameter].Value = FormularyVendorUid;
                            result.Parameters[_PayorIDParameter].Value = SenderID;
                            result.Parameters[_SourceNameParameter].Value = SourceName;
                            result.Parameters[_FormularyAndBenefitRecordTypeParameter].Value = FormularyAndBenefitRecordType;
                            // Empty list ID or list type are sent as SQL NULL, while empty strings
                            // for the other text values are sent as they are.
                            result.Parameters[_FormularyAndBenefitListIDParameter].Value = (string.IsNullOrEmpty(FormularyAndBenefitListID) ? (object)DBNull.Value : FormularyAndBenefitListID);
                            result.Parameters[_FormularyAndBenefitListTypeParameter].Value = (string.IsNullOrEmpty(FormularyAndBenefitListType) ? (object)DBNull.Value : FormularyAndBenefitListType);
                            result.Parameters[_FormularyAndBenefitIDParameter].Value = FormularyAndBenefitID;
                            result.Parameters[_FormularyNameParameter].Value = FormularyName;
                            result.Parameters[_FormularyDirectoryNameParameter].Value = FormularyDirectoryName;
                            // EffectiveDate and ExtractDate must have values, because .Value on an
                            // empty Nullable throws InvalidOperationException.
                            result.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                            result.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                            result.ExecuteNonQuery();
                            // A DBNull output converts to an empty string, so TryParse fails and
                            // nothing is cached. Only the first Guid for a given ID is kept, and
                            // later calls for the same ID leave the entry unchanged.
                            Guid tempGuid;

                            //cache generated org for later user.
                            if (Guid.TryParse(result.Parameters[_FormularyGeneratedOrgUidParameter].Value.ToString(), out tempGuid)
                                && !FormularyOrgs.ContainsKey(FormularyAndBenefitID))
                            {
                                FormularyOrgs.Add(FormularyAndBenefitID, tempGuid);
                            }
                        }
                        // A successful execution ends the retry loop even when no Guid was cached.
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (typeAttempts >= 4
                            || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                        {
                            throw;
                        }
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Adds RxHub reply generation to the X12 5010 inbound processor. Error replies are decoded by
    /// a ProcessInbound_RxHub instance.
    /// </summary>
    public class ProcessInboundV20_RxHub : ProcessX12_5010_Inbound, IeRxWSInbound
    {
        /// <summary>
        /// Backs ErrorMsg, and every constructor sets it to an empty string.
        /// </summary>
        protected string m_sError;

        #region Constructors & Destructor

        /// <summary>
        /// Every constructor passes its arguments to the matching base constructor and only resets
        /// m_sError.
        /// </summary>
        public ProcessInboundV20_RxHub()
            : base()
        {
            m_sError = string.Empty;
        }

        public ProcessInboundV20_RxHub(string x12InboundMessage)
            : base(x12InboundMessage)
        {
            m_sError = string.Empty;
        }

        public ProcessInboundV20_RxHub(Neo.Core.ObjectContext objectContext, string x12InboundMessage)
            : base(objectContext, x12InboundMessage)
        {
            m_sError = string.Empty;
        }

        #endregion

        #region IeRxWSInbound implementation

        /// <summary>
        /// Each public generateResponse overload takes MessageXML from its message object and hands
        /// it to the protected builder below.
        /// </summary>
        public virtual string generateResponse(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend, string request, string response, log4net.ILog logger)
        {
            return generateResponse(p_oInterfaceDetails, p_oeRxWSMessagesToSend.MessageXML, request, response, logger);
        }

        public virtual string generateResponse(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend, string request, string response, log4net.ILog logger)
        {
            return generateResponse(p_oInterfaceDetails, p_oeRxWSMessagesToSend.MessageXML, request, response, logger);
        }

        public virtual string generateResponse(Neo.Core.ObjectContext objectContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string request, string response, log4net.ILog logger)
        {
            return generateResponse(p_oInterfaceDetails, p_oeRxWSMessagesToSend.MessageXML, request, response, logger);
        }

        /// <summary>
        /// Error replies are read as ProcessInbound_RxHub reads them.
        /// </summary>
        public virtual int decodeResponse(IeRxWSInterfaceDetails p_oInterfaceDetails, string response, out int errorCode, out string errorMsg, log4net.ILog logger)
        {
            // A new ProcessInbound_RxHub is created for each call and disposed when the using
            // block ends.
            using (ProcessInbound_RxHub oProcessor = new ProcessInbound_RxHub())
                return oProcessor.decodeResponse(p_oInterfaceDetails, response, out errorCode, out errorMsg, logger);
        }

        public string ErrorMsg
        {
            get { return m_sError; }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Turns the stored request envelope into its reply. It swaps To and From, gives the reply
        /// a new MessageID and records the old one in RelatesToMessageID. It also stamps SentTime
        /// and puts the encoded response in the body. To, From, MessageID, Header, SentTime and one
        /// body element must exist, or a NullReferenceException follows.
        /// </summary>
        protected string generateResponse(IeRxWSInterfaceDetails p_oInterfaceDetails, string messageXML, string request, string response, log4net.ILog logger)
        {
            // The "N" format gives 32 hex digits with no hyphens.
            string uid = Guid.NewGuid().ToString("N");

            XmlDocument reqXmlDoc = new XmlDocument();
            reqXmlDoc.LoadXml(messageXML);

            XmlNamespaceManager nsmgr = new XmlNamespaceManager(reqXmlDoc.NameTable);

            // Every XPath below uses this prefix. Each "//" search takes the first match in
            // document order anywhere in the message.
            nsmgr.AddNamespace(p_oInterfaceDetails.NameSpacePrefix, p_oInterfaceDetails.NameSpaceURL);

            XmlElement toElement = (XmlElement)reqXmlDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":To", nsmgr);
            string toText = toElement.InnerText.Trim();
            XmlElement fromElement = (XmlElement)reqXmlDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":From", nsmgr);
            // Both values are read before either is written, so writing the first does not lose
            // the second.
            string FromText = fromElement.InnerText.Trim();

            //Switching To and From
            toElement.InnerText = FromText;
            fromElement.InnerText = toText;

            XmlElement messageIDElement = (XmlElement)reqXmlDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageID", nsmgr);
            string origMessageID = messageIDElement.InnerText.Trim();
            // The request's MessageID is saved before being replaced, so it can be echoed in
            // RelatesToMessageID.
            messageIDElement.InnerText = uid;

            // CreateElement with only a name puts RelatesToMessageID in no namespace, unlike the
            // prefixed elements around it.
            XmlElement relatedMessageIDElement = reqXmlDoc.CreateElement("RelatesToMessageID");
            relatedMessageIDElement.InnerText = origMessageID;

            XmlElement headerElement = (XmlElement)reqXmlDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":Header", nsmgr);
            // InsertAfter throws ArgumentException unless MessageID is a direct child of Header.
            headerElement.InsertAfter(relatedMessageIDElement, messageIDElement);

            XmlElement sentTimeElement = (XmlElement)reqXmlDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":SentTime", nsmgr);
            // The time is UTC with one fractional digit of seconds. T and Z are written as literal
            // characters.
            sentTimeElement.InnerText = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss.fZ");

            //Patch to allow this method to support the PA Ready messaging - this method checks for the MessageXML element, if not
            //found it will  now check for the EDIFACTMessage element.  This change was made for efficiency,
            //instead of duplicating the entire method.
            XmlNode messageXMLElement = reqXmlDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":MessageXML", nsmgr);
            // MessageXML is looked for first. EDIFACTMessage is used only when MessageXML is
            // absent.
            if (messageXMLElement == null)
            {
                messageXMLElement = reqXmlDoc.SelectSingleNode("//" + p_oInterfaceDetails.NameSpacePrefix + ":EDIFACTMessage", nsmgr);
            }

            // The body's text is replaced by Utils.ToBase64 of the response, and the whole updated
            // document is returned as a string.
            messageXMLElement.InnerText = Utils.ToBase64(response);
            return reqXmlDoc.OuterXml;
        }

        #endregion
    }
}
