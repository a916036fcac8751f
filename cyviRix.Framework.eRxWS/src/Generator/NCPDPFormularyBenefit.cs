using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.eRxWS.Generator.RxHub;
using cyviRix.FrameworkBO.Util;
using log4net;

namespace cyviRix.Framework.eRxWS.Generator
{
    /// <summary>
    /// Keeps all import state in instance fields. Init resets the HDR-derived values, the record
    /// count and the output queue at the start of each Import. The formatting helper, the compiled
    /// regex, the writer settings, the column-to-tag mapping and the per-record-type
    /// common-attribute lists are created on first use and kept for later imports on the same
    /// instance until Dispose.
    /// </summary>
    public class NCPDPFormularyBenefit : IDisposable
    {
        protected const string _formularyAndBenefitFileElement_Tag = "formulary";
        /// <summary>
        /// Attribute names written last on the HDR element, again passed through ToXMLTag: the
        /// source file name and the URL built from the directory and file name given to Import.
        /// </summary>
        protected const string _formularyAndBenefitFileNameAttribute_Tag = "Filename";
        protected const string _formularyAndBenefitFileNameURLAttribute_Tag = "FilenameURL";
        /// <summary>
        /// Appended to every RecordData value before matching. The regex only captures text that is
        /// followed by a pipe or newline, so without this a record like 'A|B' yields only the field
        /// 'A'; with it, 'A|B|' yields both fields.
        /// </summary>
        protected const string _fieldTerminator = "|";
        /// <summary>
        /// Name of the capture group in _compiledFormularyRegex. Every writer reads a field as
        /// mc[i].Groups[_formularyField].Value and trims it.
        /// </summary>
        protected const string _formularyField = "Field";

        /// <summary>
        /// Name given to the DataTable that Init fills from _mappedColumn_QRY; ToXMLTag looks the
        /// table up in _NCPDPMappedColumnDS by this name.
        /// </summary>
        protected const string _mappedColumnTableName = "MappedColumn";
        /// <summary>
        /// Loads every ColumnName-to-XMLTag row in one query, so each attribute's tag lookup later
        /// runs in memory through DataTable.Select rather than against the database.
        /// </summary>
        protected const string _mappedColumn_QRY = @"SELECT [ColumnName], [XMLTag]
FROM [eRxWSFBMappedColumn]";
        protected const string _columnName = "ColumnName";
        protected const string _xmlTag = "XMLTag";

        /// <summary>
        /// Stored procedure that WriteToDB runs inside the same SqlTransaction as the FILESTREAM
        /// write. Its first result row must supply the two columns named by
        /// _formularyOutputFilenameCol and _fsTransactionContextCol.
        /// </summary>
        protected const string _loadFormularyAndBenefitSP = "LoadeRxWSFB_FormularyAndBenefit";
        protected const string _senderIDParameterName = "@p_vcSenderID";
        protected const string _sourceNameParameterName = "@p_vcSourceName";
        protected const string _formularyNameParameterName = "@p_vcFormularyName";
        protected const string _formularyAndBenefitListIDParameterName = "@p_vcFormularyAndBenefitListID";
        protected const string _formularyAndBenefitListTypeParameterName = "@p_vcFormularyAndBenefitListType";
        protected const string _formularyAndBenefitIDParameterName = "@p_vcFormularyAndBenefitID";
        protected const string _effectiveDateParameterName = "@p_vcEffectiveDate";
        protected const string _extractDateParameterName = "@p_vcExtractDate";
        protected const string _formularyFileNamParameterName = "@p_vcFormularyFileName";
        protected const string _formularyDirectoryNameParameterName = "@p_vcFormularyDirectoryName";
        protected const string _transmissionFileTypeParameterName = "@p_vcTransmissionFileType";
        protected const string _versionReleaseNumberParameterName = "@p_vcVersionReleaseNumber";
        protected const string _fileTypeParameterName = "@p_vcFileType";
        protected const string _transmissionActionParameterName = "@p_vcTransmissionAction";
        /// <summary>
        /// Sent as a VarChar built from the output's major and minor XML file sequences joined by a
        /// dot; for example, 4 and 2 become '4.2'.
        /// </summary>
        protected const string _formularyFileNameSequenceParameterName = "@p_nFormularyFileNameSequence";
        protected const string _formularyTotalRecordsParameterName = "@p_nTotalRecords";
        protected const string _formularyAndBenefitXMLParameterName = "@p_vcFormularyAndBenefitXML";

        /// <summary>
        /// Result columns read from the procedure's first row: the FILESTREAM path to open, and the
        /// transaction context bytes that SqlFileStream needs in order to write under the open
        /// transaction.
        /// </summary>
        protected const string _formularyOutputFilenameCol = "FormularyOutputFilename";
        protected const string _fsTransactionContextCol = "FSTransactionContext";
        protected const int BUFFER_SIZE = 4096;

        /// <summary>
        /// Position of the coverage ID and the copay ID among the split fields of coverage and
        /// copay detail records. SkipCoverageInformationDetail and SkipCopayInformationDetail read
        /// mc[1], so those records need at least two fields or the MatchCollection indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected const int _fb_CoverageID_IDX = 1;
        protected const int _fb_CopayID_IDX = 1;

        // Select Coverage Detail Format
        protected const string _selectCoverageDetail = "{0} IN ('{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}') AND {9} LIKE '%[|]{10}[|]%'";
        // Select Copay Detail Format
        protected const string _selectCopayDetail = "{0} IN ('{1}', '{2}') AND {3} LIKE '%[|]{4}[|]%'";

        /// <summary>
        /// Positions of the tables in the list passed to GenerateFormularyDataFileXML.
        /// IsDetailRecord compares against index 2, which is the slot Import inserts the detail
        /// table into when formularyHeaders holds exactly two tables.
        /// </summary>
        public const int _fb_FormularyFileHeaderTable_IDX = 0;
        public const int _fb_FormularyHeaderTable_IDX = 1;
        public const int _fb_FormularyDetailTable_IDX = 2;
        public const int _fb_FormularyTrailerTable_IDX = 3;
        public const int _fb_FormularyFileTrailerTable_IDX = 4;

        /// <summary>
        /// _senderID and _sourceName are parsed from the HDR record by
        /// CreateFormularyAndBenefitFileHeaderElement. Init blanks them before each import, and
        /// WriteToDB later sends them to the stored procedure through the read-only properties.
        /// </summary>
        protected string _senderID;
        protected string _sourceName;
        /// <summary>
        /// Copied from Import's arguments by Init and never changed by record parsing. The two
        /// dates are sent to DateTime parameters in WriteToDB, so they must be strings that convert
        /// to DateTime.
        /// </summary>
        protected string _formularyName;

        protected string _effectiveDate;
        protected string _extractDate;

        /// <summary>
        /// Also taken from Import. Together they form the URL written on the HDR element and the
        /// one logged when IsValidFormularyDataFile rejects a file.
        /// </summary>
        protected string _formularyFileName;
        protected string _formularyDirectoryName;
        protected string _transmissionFileType;

        protected string _versionReleaseNumber;
        protected string _fileType;
        protected string _transmissionAction;

        /// <summary>
        /// Work queue of XML outputs for the detail table being imported. Import adds the first
        /// entry, SkipCoverageInformationDetail and SkipCopayInformationDetail append one for each
        /// newly seen coverage or copay ID, and Reset disposes and empties the queue after each
        /// detail table.
        /// </summary>
        protected List<FormularyFileInfo> _formularyXMLFileInfos;

        /// <summary>
        /// Helper whose formatDateWithPunctuation result is fed to DateTime.Parse for every date
        /// field read from header records.
        /// </summary>
        protected formatting _format;
        /// <summary>
        /// Field splitter built once by Init; each match is one field, ending at a pipe or newline.
        /// </summary>
        protected Regex _compiledFormularyRegex;
        /// <summary>
        /// XmlWriter settings built once by Init and shared by every generated document.
        /// CloseOutput is set, which ties the MemoryStream's lifetime to the writer's.
        /// </summary>
        protected XmlWriterSettings _settings;

        /// <summary>
        /// Supplies the connection string both for loading the tag mapping and for WriteToDB.
        /// </summary>
        protected IDBContext _dbContext;

        /// <summary>
        /// Cache of the tag mapping rows, filled by the first Init on this instance and reused
        /// until Dispose.
        /// </summary>
        protected DataSet _NCPDPMappedColumnDS;

        // Common attributes for Formulary Status Detail
        protected List<CommonAttributeValue> _formularyStatusDetail_CommonAttributes;

        // Common attributes for Cross Reference List Detail 
        protected List<CommonAttributeValue> _crossReferenceListDetail_CommonAttributes;

        // Common attributes for Formulary Alternatives Detail
        protected List<CommonAttributeValue> _formularyAlternativesDetail_CommonAttributes;

        // Common attributes for Drug Classification Detail
        protected List<CommonAttributeValue> _drugClassificationDetail_CommonAttributes;

        // Common attributes for Coverage Information Detail Text Message TDT
        protected List<CommonAttributeValue> _coverageInformationDetail_CoverageTextMessage_CommonAttributes;

        // Common attributes for Coverage Information Detail DE, PA, MN, ST
        protected List<CommonAttributeValue> _coverageInformationDetail_DE_PA_MN_ST_CommonAttributes;

        // Common attributes for Coverage Information Detail SM
        protected List<CommonAttributeValue> _coverageInformationDetail_SM_CommonAttributes;

        // Common attributes for Coverage Information Detail QL
        protected List<CommonAttributeValue> _coverageInformationDetail_QL_CommonAttributes;

        // Common attributes for Coverage Information Detail AL
        protected List<CommonAttributeValue> _coverageInformationDetail_AL_CommonAttributes;

        // Common attributes for Coverage Information Detail GL
        protected List<CommonAttributeValue> _coverageInformationDetail_GL_CommonAttributes;

        // Common attributes for Coverage Information Detail RS
        protected List<CommonAttributeValue> _coverageInformationDetail_RS_CommonAttributes;

        // Common attributes for Coverage Information Detail RD
        protected List<CommonAttributeValue> _coverageInformationDetail_RD_CommonAttributes;

        // Common attributes for Copay Information Detail Summary Level
        protected List<CommonAttributeValue> _copayInformationDetail_SummaryLevel_CommonAttributes;

        // Common attributes for Copay Information Detail Drug Specific
        protected List<CommonAttributeValue> _copayInformationDetail_DrugSpecific_CommonAttributes;

        /// <summary>
        /// Number of detail elements written into the XML file under construction. Init, the HDR
        /// parser, the start of each generation pass and Reset all set it to zero; detail writers
        /// increment it, and ReachSplitLimit compares it with _rowsPerFormularyXML.
        /// </summary>
        protected int _totalRecords;
        /// <summary>
        /// Largest number of detail elements placed in one XML file. The remaining rows of the
        /// detail table go into another file with a higher minor sequence.
        /// </summary>
        protected int _rowsPerFormularyXML;

        protected ILog _logger;

        /// <summary>
        /// Only stores its arguments; the database is first touched when Import calls Init.
        /// </summary>
        public NCPDPFormularyBenefit(IDBContext dbContext, ILog logger, int rowsPerFormularyXML)
        {
            _dbContext = dbContext;
            _rowsPerFormularyXML = rowsPerFormularyXML;
            _logger = logger;
        }

        public void DeletePreviousLoadedFormulary(List<DataTable> formularyHeaders)
        {
            int headerCount = formularyHeaders.Count;
        }

        /// <summary>
        /// Runs the whole conversion for one formulary. Init resets state, the summary tables
        /// decide whether anything is generated at all, and each entry of formularyDetails is
        /// processed separately between the shared header and trailer tables. When the summary
        /// check fails, the method returns without generating anything. Exceptions from parsing,
        /// date conversion or the database are not caught here, so they propagate and leave later
        /// detail tables unprocessed.
        /// </summary>
        public void Import(string p_sFormularyName, string p_sEffectiveDate, string p_sExtractDate,
            string p_sFormularyFileName, string p_sformularyDirectoryName,
            string formularyDataFileName, long formularyDataFileSize, double downloadElapsedTime,
            int formularyFileMajorSequence, int formularyFileMinorSequence,
            List<DataTable> formularyFileSummaries, List<DataTable> formularyHeaders, List<DataTable> formularyDetails, List<DataTable> formularyTrailers)
        {
            // Init
            Init(p_sFormularyName, p_sEffectiveDate, p_sExtractDate, p_sFormularyFileName, p_sformularyDirectoryName);
            // Validate
            if (IsValidFormularyDataFile(formularyFileSummaries))
            {
                // Keep Formulary Headers & Trailers
                List<DataTable> mergedFormularyTables = new List<DataTable>();
                // Headers go first and trailers last, and the current detail table is inserted
                // between them below. Every generation pass therefore reads header tables, then
                // details, then trailers, which is the order in which the opened elements have to
                // be closed.
                mergedFormularyTables.AddRange(formularyHeaders.ToArray());
                mergedFormularyTables.AddRange(formularyTrailers.ToArray());

                // Generate Formulary Data File XML
                for (int i = 0; i < formularyDetails.Count; i++)
                {
                    // Creates the first output for this detail table from the source file's name,
                    // major and minor sequences, size and download time. Init empties the queue
                    // before the first detail table and Reset empties it after each one, so this
                    // entry is at index 0 when the inner loop starts.
                    _formularyXMLFileInfos.Add(new FormularyFileInfo(formularyDataFileName,
                        formularyFileMajorSequence, formularyFileMinorSequence,
                        formularyDataFileSize, downloadElapsedTime));
                    DataTable formularyDetail = formularyDetails[i];
                    // Inserting at formularyHeaders.Count puts the detail table directly after the
                    // header tables. With two header tables this is index 2, the position
                    // IsDetailRecord recognises.
                    mergedFormularyTables.Insert(formularyHeaders.Count, formularyDetail);
                    // Count is re-read on every iteration. Entries appended while one output is
                    // being generated, one for each other coverage or copay ID, are therefore
                    // generated by later iterations of this same loop.
                    for (int j = 0; j < _formularyXMLFileInfos.Count(); j++)
                    {
                        FormularyFileInfo formularyXMLFileInfo = _formularyXMLFileInfos[j];

                        GenerateFormularyDataFileXML(formularyXMLFileInfo, mergedFormularyTables);
                    }
                    // Takes the detail table out again, so the next one lands in the same slot and
                    // the trailer positions stay fixed.
                    mergedFormularyTables.Remove(formularyDetail);
                    // Disposes and drops every output of this detail table and zeroes the record
                    // count. The next detail table therefore starts with an empty queue and cannot
                    // be matched against IDs seen in this one.
                    Reset(_formularyXMLFileInfos);
                }
            }
        }

        /// <summary>
        /// Releases the tag mapping DataSet, disposes every queued FormularyFileInfo and empties
        /// the cached common-attribute lists. It also nulls _dbContext together with the mapping,
        /// so a later Import on this instance would make Init try to reload the mapping through a
        /// null context.
        /// </summary>
        public void Dispose()
        {
            _format = null;
            _compiledFormularyRegex = null;
            _settings = null;
            _dbContext = null;
            if (_NCPDPMappedColumnDS != null)
            {
                _NCPDPMappedColumnDS.Dispose();
                _NCPDPMappedColumnDS = null;
            }
            // Release Generated Formulary XML File Infos
            if (_formularyXMLFileInfos != null)
            {
                // Each queued FormularyFileInfo is disposed before the list is emptied, the same
                // as in Reset.
                foreach (FormularyFileInfo formularyXMLFileInfo in _formularyXMLFileInfos)
                {
                    formularyXMLFileInfo.Dispose();
                }
                _formularyXMLFileInfos.Clear();
                _formularyXMLFileInfos = null;
            }

            // Formulary Status Detail
            if (_formularyStatusDetail_CommonAttributes != null)
            {
                _formularyStatusDetail_CommonAttributes.Clear();
                _formularyStatusDetail_CommonAttributes = null;
            }

            // Cross Reference List Detail
            if (_crossReferenceListDetail_CommonAttributes != null)
            {
                _crossReferenceListDetail_CommonAttributes.Clear();
                _crossReferenceListDetail_CommonAttributes = null;
            }

            // Formulary Alternatives Detail
            if (_formularyAlternativesDetail_CommonAttributes != null)
            {
                _formularyAlternativesDetail_CommonAttributes.Clear();
                _formularyAlternativesDetail_CommonAttributes = null;
            }

            // Drug Classification Detail
            if (_drugClassificationDetail_CommonAttributes != null)
            {
                _drugClassificationDetail_CommonAttributes.Clear();
                _drugClassificationDetail_CommonAttributes = null;
            }

            // Coverage Information Detail Coverage Text Message
            if (_coverageInformationDetail_CoverageTextMessage_CommonAttributes != null)
            {
                _coverageInformationDetail_CoverageTextMessage_CommonAttributes.Clear();
                _coverageInformationDetail_CoverageTextMessage_CommonAttributes = null;
            }

            // Coverage Information Detail DE, PA, MN, ST
            if (_coverageInformationDetail_DE_PA_MN_ST_CommonAttributes != null)
            {
                _coverageInformationDetail_DE_PA_MN_ST_CommonAttributes.Clear();
            }

            // Coverage Information Detail SM
            if (_coverageInformationDetail_SM_CommonAttributes != null)
            {
                _coverageInformationDetail_SM_CommonAttributes.Clear();
                _coverageInformationDetail_SM_CommonAttributes = null;
            }

            // Coverage Information Detail QL
            if (_coverageInformationDetail_QL_CommonAttributes != null)
            {
                _coverageInformationDetail_QL_CommonAttributes.Clear();
                _coverageInformationDetail_QL_CommonAttributes = null;
            }

            // Coverage Information Detail AL
            if (_coverageInformationDetail_AL_CommonAttributes != null)
            {
                _coverageInformationDetail_AL_CommonAttributes.Clear();
                _coverageInformationDetail_AL_CommonAttributes = null;
            }

            // Coverage Information GL
            if (_coverageInformationDetail_GL_CommonAttributes != null)
            {
                _coverageInformationDetail_GL_CommonAttributes.Clear();
                _coverageInformationDetail_GL_CommonAttributes = null;
            }

            // Coverage Information RS
            if (_coverageInformationDetail_RS_CommonAttributes != null)
            {
                _coverageInformationDetail_RS_CommonAttributes.Clear();
                _coverageInformationDetail_RS_CommonAttributes = null;
            }

            // Coverage Information Detail RD
            if (_coverageInformationDetail_RD_CommonAttributes != null)
            {
                _coverageInformationDetail_RD_CommonAttributes.Clear();
                _coverageInformationDetail_RD_CommonAttributes = null;
            }

            // Copay Information Detail Summary Level
            if (_copayInformationDetail_SummaryLevel_CommonAttributes != null)
            {
                _copayInformationDetail_SummaryLevel_CommonAttributes.Clear();
                _copayInformationDetail_SummaryLevel_CommonAttributes = null;
            }

            // Copay Information Detail Drug Specific
            if (_copayInformationDetail_DrugSpecific_CommonAttributes != null)
            {
                _copayInformationDetail_DrugSpecific_CommonAttributes.Clear();
                _copayInformationDetail_DrugSpecific_CommonAttributes = null;
            }
        }

        /// <summary>
        /// Read-only views that WriteToDB uses to fill the stored procedure parameters. The
        /// HDR-derived ones stay empty after Init until an HDR record has been processed.
        /// </summary>
        public string SenderID
        {
            get { return _senderID; }
        }
        public string SourceName
        {
            get { return _sourceName; }
        }
        public string FormularyDirectoryName
        {
            get { return _formularyDirectoryName; }
        }
        public string FormularyName
        {
            get { return _formularyName; }
        }
        public string EffectiveDate
        {
            get { return _effectiveDate; }
        }
        public string ExtractDate
        {
            get { return _extractDate; }
        }
        public string TransmissionFileType
        {
            get { return _transmissionFileType; }
        }
        public string VersionReleaseNumber
        {
            get { return _versionReleaseNumber; }
        }
        public string FileType
        {
            get { return _fileType; }
        }
        public string TransmissionAction
        {
            get { return _transmissionAction; }
        }
        public string FormularyFileName
        {
            get { return _formularyFileName; }

        }

        /// <summary>
        /// Detail writers increment this value, while Init, the HDR parser, Reset and each
        /// generation pass zero it; the public setter also lets outside code change it.
        /// </summary>
        public int TotalDetailRecords
        {
            get
            {
                return _totalRecords;
            }
            set
            {
                _totalRecords = value;
            }
        }
        /// <summary>
        /// Used for the TRL element's TotalRecords. With 3 detail elements written into the current
        /// XML file, it reports 5.
        /// </summary>
        public int TotalFormularyAndBenefitFileRecords
        {
            get
            {
                return _totalRecords + 2; // Total Records = Detail records + 2 Header records.
            }
        }

        /// <summary>
        /// Opens the root HDR element from the file header record and leaves it open;
        /// CreateFormularyAndBenefitFileTrailerElement closes it when TRL is processed. Fields are
        /// consumed strictly by position, twelve in all (indices 0 to 11), so the record must list
        /// them in the order read below. Besides writing attributes, the method stores the version,
        /// sender ID, source name, transmission file type, transmission action and file type in
        /// fields for WriteToDB, which runs only after the whole document has been written.
        /// </summary>
        protected void CreateFormularyAndBenefitFileHeaderElement(string recordType, XmlWriter xw, MatchCollection mc)
        {
            // With fewer than twelve fields, the positional reads below would run past the end of
            // the MatchCollection, so such a record is rejected before anything is written.
            if (mc.Count < 12)
            {
                throw new Exception("Invalid formulary and benefit file header record.");
            }
            // Each XML file starts its detail count at zero here, in addition to the reset at the
            // start of every generation pass.
            TotalDetailRecords = 0;
            xw.WriteStartElement(recordType);
            int idx = 0;

            string val = _versionReleaseNumber = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("VersionReleaseNumber"), _versionReleaseNumber);
            _senderID = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("SenderID"), _senderID);

            // The password is the one optional attribute here: an empty value writes no attribute
            // at all, whereas every other empty field still produces an attribute with an empty
            // value.
            val = mc[idx++].Groups[_formularyField].Value.Trim();
            if (!string.IsNullOrEmpty(val))
            {
                xw.WriteAttributeString(ToXMLTag("SenderParticipantPassword"), val);
            }

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("ReceiverID"), val);
            _sourceName = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("SourceName"), _sourceName);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("TransmissionControlNumber"), val);

            // Dates are normalised by formatting.formatDateWithPunctuation, parsed with
            // DateTime.Parse and written with ToShortDateString, so the written text follows the
            // current culture's short date pattern. A value that cannot be parsed throws
            // FormatException, which ends the import.
            val = DateTime.Parse(_format.formatDateWithPunctuation(mc[idx++].Groups[_formularyField].Value.Trim())).ToShortDateString();
            xw.WriteAttributeString(ToXMLTag("TransmissionDate"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("TransmissionTime"), val);

            // Transmission file type, transmission action and file type are kept for WriteToDB,
            // which sends them in VarChar(3), VarChar(1) and VarChar(1) parameters.
            _transmissionFileType = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("TransmissionFileType"), _transmissionFileType);

            _transmissionAction = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("TransmissionAction"), _transmissionAction);

            // The extract date written here comes from the record, whereas the ExtractDate
            // property and the stored procedure use the value passed to Import.
            val = DateTime.Parse(_format.formatDateWithPunctuation(mc[idx++].Groups[_formularyField].Value.Trim())).ToShortDateString();
            xw.WriteAttributeString(ToXMLTag("ExtractDate"), val);

            _fileType = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("FileType"), _fileType);

            // The published list name and effective date come from Import's arguments, not from
            // the record.
            xw.WriteAttributeString(ToXMLTag("PublishedListName"), FormularyName);
            xw.WriteAttributeString(ToXMLTag("PublishedListEffectiveDate"), EffectiveDate);

            xw.WriteAttributeString(ToXMLTag(_formularyAndBenefitFileNameAttribute_Tag), _formularyFileName);
            // The URL is built by NCPDPFBUtil.FormularyFileNameURL from the directory and file
            // name given to Import, the same way IsValidFormularyDataFile builds it for its log
            // message.
            xw.WriteAttributeString(ToXMLTag(_formularyAndBenefitFileNameURLAttribute_Tag), NCPDPFBUtil.FormularyFileNameURL(_formularyDirectoryName, _formularyFileName));
        }
        /// <summary>
        /// Opens an FHD element from ten positional fields and leaves it open for the FDT details;
        /// the matching FTR record closes it. The formulary ID in field 0 becomes the output's
        /// FormularyAndBenefitID if none is set yet, and WriteToDB later sends that value to the
        /// stored procedure.
        /// </summary>
        protected void CreateFormularyStatusHeaderElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 10)
            {
                throw new Exception("Invalid formulary status header record.");
            }
            
            // Only the first list header processed for an output sets its list type. Later headers
            // leave it unchanged, so BuildFormularyDetailSelectCriteria and WriteToDB see the type
            // of the first header, including on repeat passes over the same tables.
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitListType))
            {
                formularyFileInfo.FormularyAndBenefitListType = recordType;
            }
            xw.WriteStartElement(recordType);
            int idx = 0;
            string val = mc[idx++].Groups[_formularyField].Value.Trim();
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
            {
                formularyFileInfo.FormularyAndBenefitID = val;
            }
            xw.WriteAttributeString(ToXMLTag("FormularyID"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("FormularyName"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("NonListedPrescriptionBrandFormularyStatus"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("NonListedPrescriptionGenericFormularyStatus"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("NonListedBrandOverTheCounterFormularyStatus"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("NonListedGenericOverTheCounterFormularyStatus"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("NonListedSuppliesFormularyStatus"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("RelativeCostLimit"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("ListAction"), val);

            // Field index 9, the list effective date, goes through the same culture-dependent date
            // parsing as the HDR dates.
            val = DateTime.Parse(_format.formatDateWithPunctuation(mc[idx++].Groups[_formularyField].Value.Trim())).ToShortDateString();
            xw.WriteAttributeString(ToXMLTag("ListEffectiveDate"), val);
        }
        /// <summary>
        /// Writes one FDT element, or nothing when the current file already holds
        /// _rowsPerFormularyXML details. The limit is checked before counting, so a refused row is
        /// neither written nor counted. GenerateFormularyDataFileXML normally stops feeding detail
        /// rows as soon as the limit is reached, so this check mainly guards the cases in which
        /// that stop does not happen.
        /// </summary>
        protected void CreateFormularyStatusDetailElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (ReachSplitLimit())
            {
                return;
            }
            // Called before the detail element is opened, while the list header is still the
            // writer's current element, so any attribute written through xw at this point lands on
            // the header. XmlWriter accepts attributes there only until the header gets its first
            // child.
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            // The count is raised before the element is written. The trailer's TotalRecords and
            // the split limit both rely on this counter, not on the number of rows read.
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                // The FormularyFileInfo decides field by field whether a value also goes on the
                // detail element; a rejected field is left off. Fields past the last mapped
                // position are offered to it but never written.
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("FormularyStatus"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("RelativeCost"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes the FTR element with the number of FDT details counted into this XML file, then
        /// closes both the FTR element and the FHD element opened by the header method. The
        /// trailer's own fields are not read; one field is enough to pass the check.
        /// </summary>
        protected void CreateFormularyStatusTrailerElement(string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 1)
            {
                throw new Exception("Invalid formulary status trailer record.");
            }

            xw.WriteStartElement(recordType);
            xw.WriteAttributeString(ToXMLTag("TotalRecords"), TotalDetailRecords.ToString());
            xw.WriteEndElement();
            xw.WriteEndElement();
        }
        /// <summary>
        /// Unlike the other list headers, XHD carries its effective date first and its list action
        /// second. It has no ID field to seed FormularyAndBenefitID.
        /// </summary>
        protected void CreateCrossReferenceListHeaderElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 2)
            {
                throw new Exception("Invalid cross reference list header record.");
            }
            
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitListType))
            {
                formularyFileInfo.FormularyAndBenefitListType = recordType;
            }

            xw.WriteStartElement(recordType);
            int idx = 0;
            string val = DateTime.Parse(_format.formatDateWithPunctuation(mc[idx++].Groups[_formularyField].Value.Trim())).ToShortDateString();
            xw.WriteAttributeString(ToXMLTag("ListEffectiveDate"), val);
            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("ListAction"), val);
        }
        /// <summary>
        /// Writes one XDT element that links the health plan product name in field 1 to the
        /// formulary, alternatives, coverage, copay and classification list IDs in fields 2 to 6.
        /// Fields 0 and 1 are also this record type's common attributes in
        /// WriteCommonAttributeToHeader.
        /// </summary>
        protected void CreateCrossReferenceListDetailElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        xw.WriteAttributeString(ToXMLTag("ProductNameHealthPlan"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("FormularyID"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("AlternativesID"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("CoverageListID"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("CopayListID"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("ClassificationID"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Same closing pattern as the FTR trailer: TotalRecords is this file's XDT count, and the
        /// second end tag closes the XHD element.
        /// </summary>
        protected void CreateCrossReferenceListTrailerElement(string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 1)
            {
                throw new Exception("Invalid cross reference list trailer record.");
            }

            xw.WriteStartElement(recordType);
            xw.WriteAttributeString(ToXMLTag("TotalRecords"), TotalDetailRecords.ToString());
            xw.WriteEndElement();
            xw.WriteEndElement();
        }
        /// <summary>
        /// Opens an AHD element from three fields. The alternatives ID in field 0 becomes the
        /// output's FormularyAndBenefitID when none is set.
        /// </summary>
        protected void CreateFormularyAlternativesHeaderElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 3)
            {
                throw new Exception("Invalid formulary alternatives header record.");
            }
           
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitListType))
            {
                formularyFileInfo.FormularyAndBenefitListType = recordType;
            }

            xw.WriteStartElement(recordType);
            int idx = 0;
            string val = mc[idx++].Groups[_formularyField].Value.Trim();
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
            {
                formularyFileInfo.FormularyAndBenefitID = val;
            }
            xw.WriteAttributeString(ToXMLTag("AlternativesID"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("ListAction"), val);

            val = DateTime.Parse(_format.formatDateWithPunctuation(mc[idx++].Groups[_formularyField].Value.Trim())).ToShortDateString();
            xw.WriteAttributeString(ToXMLTag("ListEffectiveDate"), val);
        }
        /// <summary>
        /// Writes one ADT element that pairs a source drug (fields 1 to 6) with its alternative
        /// (fields 7 to 12), followed by a preference level in field 13.
        /// </summary>
        protected void CreateFormularyAlternativesDetailElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDSource"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifierSource"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumberSource"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifierSource"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDAlternative"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifierAlternative"), val);
                        break;
                    case (9):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumberAlternative"), val);
                        break;
                    case (10):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifierAlternative"), val);
                        break;
                    case (11):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCodeDrugAlternative"), val);
                        break;
                    case (12):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifierDrugAlternative"), val);
                        break;
                    case (13):
                        xw.WriteAttributeString(ToXMLTag("PreferenceLevel"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Closes the AHD element after an ATR element carrying this file's ADT count.
        /// </summary>
        protected void CreateFormularyAlternativesTrailerElement(string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 1)
            {
                throw new Exception("Invalid formulary alternatives trailer record.");
            }

            xw.WriteStartElement(recordType);
            xw.WriteAttributeString(ToXMLTag("TotalRecords"), TotalDetailRecords.ToString());
            xw.WriteEndElement();
            xw.WriteEndElement();
        }
        /// <summary>
        /// Opens an LHD element from three fields. The classification ID in field 0 becomes the
        /// output's FormularyAndBenefitID when none is set.
        /// </summary>
        protected void CreateDrugClassificationHeaderElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 3)
            {
                throw new Exception("Invalid drug classification header record.");
            }
            
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitListType))
            {
                formularyFileInfo.FormularyAndBenefitListType = recordType;
            }

            xw.WriteStartElement(recordType);
            int idx = 0;
            string val = mc[idx++].Groups[_formularyField].Value.Trim();
            if(string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
            {
                formularyFileInfo.FormularyAndBenefitID = val;
            }
            xw.WriteAttributeString(ToXMLTag("ClassificationID"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("ListAction"), val);

            val = DateTime.Parse(_format.formatDateWithPunctuation(mc[idx++].Groups[_formularyField].Value.Trim())).ToShortDateString();
            xw.WriteAttributeString(ToXMLTag("ListEffectiveDate"), val);
        }
        /// <summary>
        /// Writes one LDT element whose fields 7 to 10 carry class and subclass IDs and names. Its
        /// common-attribute list is the longest, covering eight of the eleven mapped positions.
        /// </summary>
        protected void CreateDrugClassificationDetailElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("ClassID"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("SubclassID"), val);
                        break;
                    case (9):
                        xw.WriteAttributeString(ToXMLTag("ClassName"), val);
                        break;
                    case (10):
                        xw.WriteAttributeString(ToXMLTag("SubclassName"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Closes the LHD element after an LTR element carrying this file's LDT count.
        /// </summary>
        protected void CreateDrugClassificationTrailerElement(string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 1)
            {
                throw new Exception("Invalid drug classification trailer record.");
            }

            xw.WriteStartElement(recordType);
            xw.WriteAttributeString(ToXMLTag("TotalRecords"), TotalDetailRecords.ToString());
            xw.WriteEndElement();
            xw.WriteEndElement();
        }
        /// <summary>
        /// Opens a GHD element from four fields. The coverage list ID in field 0 goes into
        /// FormularyAndBenefitListID, not FormularyAndBenefitID, so an empty ID stays empty until
        /// the first coverage detail row claims it through SkipCoverageInformationDetail. The list
        /// type GHD recorded here is what makes BuildFormularyDetailSelectCriteria filter deferred
        /// outputs by coverage ID.
        /// </summary>
        protected void CreateCoverageInformationHeaderElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 4)
            {
                throw new Exception("Invalid coverage information header record.");
            }
            
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitListType))
            {
                formularyFileInfo.FormularyAndBenefitListType = recordType;
            }

            xw.WriteStartElement(recordType);
            int idx = 0;
            string val = mc[idx++].Groups[_formularyField].Value.Trim();
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitListID))
            {
                formularyFileInfo.FormularyAndBenefitListID = val;
            }
            xw.WriteAttributeString(ToXMLTag("CoverageListID"), val);
            
            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("CoverageListType"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("ListAction"), val);

            val = DateTime.Parse(_format.formatDateWithPunctuation(mc[idx++].Groups[_formularyField].Value.Trim())).ToShortDateString();
            xw.WriteAttributeString(ToXMLTag("ListEffectiveDate"), val);
        }
        /// <summary>
        /// Writes one TDT element. SkipCoverageInformationDetail runs first, so a row for another
        /// coverage ID is deferred to that ID's output without touching the count; only after that
        /// is the split limit checked. The per-field mapping lives in the virtual overload, so a
        /// subclass can change the text message layout while this method keeps the deferral, limit
        /// and counting steps.
        /// </summary>
        protected void CreateCoverageInformationDetail_CoverageTextMessageElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if(SkipCoverageInformationDetail(formularyFileInfo, mc))
            {
                return;
            }
            
            if(ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for(int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                // Called for every field the FormularyFileInfo accepts; the overload maps the
                // field position to its attribute name.
                CreateCoverageInformationDetail_CoverageTextMessageElement(formularyFileInfo, xw, fieldIDX, val);
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes one DDT element, with the coverage ID in field 1 and the drug identified by
        /// fields 2 to 7. Deferral by coverage ID and the split limit work as in the TDT writer.
        /// </summary>
        protected void CreateCoverageInformationDetail_DE_PA_MN_ST(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCoverageInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CoverageID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceID"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes one MDT element with up to 21 mapped fields: the source drug, the step drug or
        /// its class and subclass, the number of drugs to try, the step order, and a diagnosis code
        /// with its qualifier.
        /// </summary>
        protected void CreateCoverageInformationDetail_SM(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCoverageInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CoverageID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDSource"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifierSource"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumberSource"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifierSource"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDStepDrug"), val);
                        break;
                    case (9):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifierStepDrug"), val);
                        break;
                    case (10):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumberStepDrug"), val);
                        break;
                    case (11):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifierStepDrug"), val);
                        break;
                    case (12):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCodeStepDrug"), val);
                        break;
                    case (13):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifierStepDrug"), val);
                        break;
                    case (14):
                        xw.WriteAttributeString(ToXMLTag("DrugQualifierStepDrug"), val);
                        break;
                    case (15):
                        xw.WriteAttributeString(ToXMLTag("ClassIDStepDrug"), val);
                        break;
                    case (16):
                        xw.WriteAttributeString(ToXMLTag("SubclassIDStepDrug"), val);
                        break;
                    case (17):
                        xw.WriteAttributeString(ToXMLTag("NumberOfDrugsToTry"), val);
                        break;
                    case (18):
                        xw.WriteAttributeString(ToXMLTag("StepOrder"), val);
                        break;
                    case (19):
                        xw.WriteAttributeString(ToXMLTag("DiagnosisCode"), val);
                        break;
                    case (20):
                        xw.WriteAttributeString(ToXMLTag("DiagnosisCodeQualifier"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes one QDT element; fields 8 to 13 give the maximum amount, its qualifier, and the
        /// time period with its start date, end date and units. Unlike header dates, these start
        /// and end dates are written exactly as they appear in the record.
        /// </summary>
        protected void CreateCoverageInformationDetail_QL(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCoverageInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CoverageID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceID"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("MaximumAmount"), val);
                        break;
                    case (9):
                        xw.WriteAttributeString(ToXMLTag("MaximumAmountQualifier"), val);
                        break;
                    case (10):
                        xw.WriteAttributeString(ToXMLTag("MaximumAmountTimePeriod"), val);
                        break;
                    case (11):
                        xw.WriteAttributeString(ToXMLTag("MaximumAmountTimePeriodStartDate"), val);
                        break;
                    case (12):
                        xw.WriteAttributeString(ToXMLTag("MaximumAmountTimePeriodEndDate"), val);
                        break;
                    case (13):
                        xw.WriteAttributeString(ToXMLTag("MaximumAmountTimePeriodUnits"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes one GDA element; fields 8 to 11 are the minimum and maximum age, each followed by
        /// its qualifier.
        /// </summary>
        protected void CreateCoverageInformationDetail_AL(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCoverageInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CoverageID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceID"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("MinimumAge"), val);
                        break;
                    case (9):
                        xw.WriteAttributeString(ToXMLTag("MinimumAgeQualifier"), val);
                        break;
                    case (10):
                        xw.WriteAttributeString(ToXMLTag("MaximumAge"), val);
                        break;
                    case (11):
                        xw.WriteAttributeString(ToXMLTag("MaximumAgeQualifier"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes one GDT element whose single extra field, index 8, is the gender code, making
        /// nine mapped positions in all.
        /// </summary>
        protected void CreateCoverageInformationDetail_GL(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCoverageInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CoverageID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceID"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("GenderCode"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes one RDT element without drug identifiers: after the change identifier and
        /// coverage ID come only the resource link type and URL in fields 2 and 3. Its
        /// common-attribute list therefore covers fields 0 and 1 only.
        /// </summary>
        protected void CreateCoverageInformationDetail_RS(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCoverageInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CoverageID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ResourceLinkType"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("URL"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes one RRT element carrying the drug in fields 2 to 7 and then the resource link
        /// type and URL in fields 8 and 9.
        /// </summary>
        protected void CreateCoverageInformationDetail_RD(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCoverageInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CoverageID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceID"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("ResourceLinkType"), val);
                        break;
                    case (9):
                        xw.WriteAttributeString(ToXMLTag("URL"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// TotalRecords counts all coverage detail types written into this file together (TDT, DDT,
        /// MDT, QDT, GDA, GDT, RDT and RRT), because they share one counter. The second end tag
        /// closes GHD.
        /// </summary>
        protected void CreateCoverageInformationTrailerElement(string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 1)
            {
                throw new Exception("Invalid coverage information trailer record.");
            }
            
            xw.WriteStartElement(recordType);
            xw.WriteAttributeString(ToXMLTag("TotalRecords"), TotalDetailRecords.ToString());
            xw.WriteEndElement();
            xw.WriteEndElement();
        }
        /// <summary>
        /// Opens a CHD element from four fields. As with GHD, the copay list ID goes into
        /// FormularyAndBenefitListID, and the list type CHD makes
        /// BuildFormularyDetailSelectCriteria filter deferred outputs by copay ID.
        /// </summary>
        protected void CreateCopayHeaderElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 4)
            {
                throw new Exception("Invalid copay header record.");
            }

            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitListType))
            {
                formularyFileInfo.FormularyAndBenefitListType = recordType;
            }

            xw.WriteStartElement(recordType);
            int idx = 0;
            string val = mc[idx++].Groups[_formularyField].Value.Trim();
            if(string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitListID))
            {
                formularyFileInfo.FormularyAndBenefitListID = val;
            }
            xw.WriteAttributeString(ToXMLTag("CopayListID"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("CopayListType"), val);

            val = mc[idx++].Groups[_formularyField].Value.Trim();
            xw.WriteAttributeString(ToXMLTag("ListAction"), val);

            val = DateTime.Parse(_format.formatDateWithPunctuation(mc[idx++].Groups[_formularyField].Value.Trim())).ToShortDateString();
            xw.WriteAttributeString(ToXMLTag("ListEffectiveDate"), val);
        }
        /// <summary>
        /// Writes one CDT summary-level element without drug identifiers: field 1 is the copay ID,
        /// and fields 2 to 14 cover formulary status, product and pharmacy type, the out-of-pocket
        /// range, copay amounts, terms and tiers. Rows are deferred by copay ID in the same way
        /// coverage rows are deferred by coverage ID.
        /// </summary>
        protected void CreateCopayInformationDetail_SummaryLevelElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCopayInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CopayID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("FormularyStatus"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("ProductType"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("PharmacyType"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("OutOfPocketRangeStart"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("OutOfPocketRangeEnd"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("FlatCopayAmount"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("PercentCopayRate"), val);
                        break;
                    case (9):
                        xw.WriteAttributeString(ToXMLTag("FirstCopayTerm"), val);
                        break;
                    case (10):
                        xw.WriteAttributeString(ToXMLTag("MinimumCopay"), val);
                        break;
                    case (11):
                        xw.WriteAttributeString(ToXMLTag("MaximumCopay"), val);
                        break;
                    case (12):
                        xw.WriteAttributeString(ToXMLTag("DaysSupplyPerCopay"), val);
                        break;
                    case (13):
                        xw.WriteAttributeString(ToXMLTag("CopayTier"), val);
                        break;
                    case (14):
                        xw.WriteAttributeString(ToXMLTag("MaximumCopayTier"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Writes one CRT drug-specific element: the drug in fields 2 to 7, then pharmacy type and
        /// the copay amounts, terms and tiers in fields 8 to 16.
        /// </summary>
        protected void CreateCopayInformationDetail_DrugSpecificElement(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc, ref bool markedAsDelete)
        {
            if (SkipCopayInformationDetail(formularyFileInfo, mc))
            {
                return;
            }

            if (ReachSplitLimit())
            {
                return;
            }
            WriteCommonAttributeToHeader(formularyFileInfo, recordType, xw, mc);
            markedAsDelete = true;
            TotalDetailRecords++;
            xw.WriteStartElement(recordType);
            for (int fieldIDX = 0; fieldIDX < mc.Count; fieldIDX++)
            {
                string val = mc[fieldIDX].Groups[_formularyField].Value.Trim();
                if (!AddAttributeToDetail(formularyFileInfo, fieldIDX, val))
                {
                    continue;
                }

                switch (fieldIDX)
                {
                    case (0):
                        xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), val);
                        break;
                    case (1):
                        if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                        {
                            formularyFileInfo.FormularyAndBenefitID = val;
                        }
                        xw.WriteAttributeString(ToXMLTag("CopayID"), val);
                        break;
                    case (2):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceID"), val);
                        break;
                    case (3):
                        xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), val);
                        break;
                    case (4):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), val);
                        break;
                    case (5):
                        xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), val);
                        break;
                    case (6):
                        xw.WriteAttributeString(ToXMLTag("RXNORMCode"), val);
                        break;
                    case (7):
                        xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), val);
                        break;
                    case (8):
                        xw.WriteAttributeString(ToXMLTag("PharmacyType"), val);
                        break;
                    case (9):
                        xw.WriteAttributeString(ToXMLTag("FlatCopayAmount"), val);
                        break;
                    case (10):
                        xw.WriteAttributeString(ToXMLTag("PercentCopayRate"), val);
                        break;
                    case (11):
                        xw.WriteAttributeString(ToXMLTag("FirstCopayTerm"), val);
                        break;
                    case (12):
                        xw.WriteAttributeString(ToXMLTag("MinimumCopay"), val);
                        break;
                    case (13):
                        xw.WriteAttributeString(ToXMLTag("MaximumCopay"), val);
                        break;
                    case (14):
                        xw.WriteAttributeString(ToXMLTag("DaysSupplyPerCopay"), val);
                        break;
                    case (15):
                        xw.WriteAttributeString(ToXMLTag("CopayTier"), val);
                        break;
                    case (16):
                        xw.WriteAttributeString(ToXMLTag("MaximumCopayTier"), val);
                        break;
                }
            }
            xw.WriteEndElement();
        }
        /// <summary>
        /// Closes the CHD element after a CTR element carrying this file's combined CDT and CRT
        /// count.
        /// </summary>
        protected void CreateCopayTrailerElement(string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 1)
            {
                throw new Exception("Invalid copay trailer record.");
            }
            
            xw.WriteStartElement(recordType);
            xw.WriteAttributeString(ToXMLTag("TotalRecords"), TotalDetailRecords.ToString());
            xw.WriteEndElement();
            xw.WriteEndElement();
        }
        /// <summary>
        /// Closes the document root. TRL receives TotalFormularyAndBenefitFileRecords, and the
        /// second end tag closes the HDR element. Because the count is kept per XML file, each
        /// split file reports its own total.
        /// </summary>
        protected void CreateFormularyAndBenefitFileTrailerElement(string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (mc.Count < 1)
            {
                throw new Exception("Invalid formulary and benefit file trailer record.");
            }

            xw.WriteStartElement(recordType);
            xw.WriteAttributeString(ToXMLTag("TotalRecords"), TotalFormularyAndBenefitFileRecords.ToString());
            xw.WriteEndElement();
            xw.WriteEndElement();
        }
        /// <summary>
        /// Routes one split record to its writer by its RecordType code, matched case-sensitively.
        /// A type not listed here writes nothing and raises no error, so such rows are left out of
        /// the XML. Header types open an element that stays open, trailer types close two levels,
        /// and detail types write a self-contained element, so rows must arrive as header, details,
        /// trailer for the XML to nest; an extra trailer makes XmlWriter throw.
        /// </summary>
        protected void Process(FormularyFileInfo formularyFileInfo, string recordType, XmlWriter xw, MatchCollection mc)
        {
            bool markedAsDelete = false;
            switch (recordType)
            {
                // Process Formulary & Benefit file
                case ("HDR"):
                    CreateFormularyAndBenefitFileHeaderElement(recordType, xw, mc);
                    break;
                // Process Formulary Status
                case ("FHD"):
                    CreateFormularyStatusHeaderElement(formularyFileInfo, recordType, xw, mc);
                    break;
                case ("FDT"):
                    CreateFormularyStatusDetailElement(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("FTR"):
                    CreateFormularyStatusTrailerElement(recordType, xw, mc);
                    break;
                // Process Cross Reference List
                case ("XHD"):
                    CreateCrossReferenceListHeaderElement(formularyFileInfo, recordType, xw, mc);
                    break;
                case ("XDT"):
                    CreateCrossReferenceListDetailElement(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("XTR"):
                    CreateCrossReferenceListTrailerElement(recordType, xw, mc);
                    break;
                // Process Formulary Alternatives
                case ("AHD"):
                    CreateFormularyAlternativesHeaderElement(formularyFileInfo, recordType, xw, mc);
                    break;
                case ("ADT"):
                    CreateFormularyAlternativesDetailElement(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("ATR"):
                    CreateFormularyAlternativesTrailerElement(recordType, xw, mc);
                    break;
                // Process Drug Classification
                case ("LHD"):
                    CreateDrugClassificationHeaderElement(formularyFileInfo, recordType, xw, mc);
                    break;
                case ("LDT"):
                    CreateDrugClassificationDetailElement(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("LTR"):
                    CreateDrugClassificationTrailerElement(recordType, xw, mc);
                    break;
                // Process Coverage Information
                case ("GHD"):
                    CreateCoverageInformationHeaderElement(formularyFileInfo, recordType, xw, mc);
                    break;
                case ("TDT"):
                    CreateCoverageInformationDetail_CoverageTextMessageElement(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("DDT"):
                    CreateCoverageInformationDetail_DE_PA_MN_ST(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("MDT"):
                    CreateCoverageInformationDetail_SM(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("QDT"):
                    CreateCoverageInformationDetail_QL(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("GDA"):
                    CreateCoverageInformationDetail_AL(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("GDT"):
                    CreateCoverageInformationDetail_GL(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("RDT"):
                    CreateCoverageInformationDetail_RS(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("RRT"):
                    CreateCoverageInformationDetail_RD(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("GTR"):
                    CreateCoverageInformationTrailerElement(recordType, xw, mc);
                    break;
                // Process Copay Information
                case ("CHD"):
                    CreateCopayHeaderElement(formularyFileInfo, recordType, xw, mc);
                    break;
                case ("CDT"):
                    CreateCopayInformationDetail_SummaryLevelElement(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("CRT"):
                    CreateCopayInformationDetail_DrugSpecificElement(formularyFileInfo, recordType, xw, mc, ref markedAsDelete);
                    break;
                case ("CTR"):
                    CreateCopayTrailerElement(recordType, xw, mc);
                    break;
                // Process Formulary & Benefit file
                case ("TRL"):
                    CreateFormularyAndBenefitFileTrailerElement(recordType, xw, mc);
                    break;
            }
        }

        /// <summary>
        /// Prepares the instance for one import. Per-import values are reset on every call, while
        /// the formatting helper, regex, writer settings and tag mapping are built only while still
        /// null, so the mapping is read from the database once per instance.
        /// </summary>
        protected void Init(string formularyName, string effectiveDate, string extractDate,
            string formularyFileName, string formularyDirectoryName)
        {
            _senderID = string.Empty;
            _sourceName = string.Empty;
            _formularyName = formularyName;

            _effectiveDate = effectiveDate;
            _extractDate = extractDate;

            _formularyFileName = formularyFileName;
            _formularyDirectoryName = formularyDirectoryName;
            _transmissionFileType = string.Empty;

            _versionReleaseNumber = string.Empty;
            _fileType = string.Empty;
            _transmissionAction = string.Empty;

            // Resetting the count here keeps a leftover count from an earlier import from
            // affecting the first split decision.
            _totalRecords = 0;

            if (_format == null)
            {
                _format = new formatting();
            }
            if (_compiledFormularyRegex == null)
            {
                // Each match takes the shortest run of characters up to the next pipe or newline
                // as the Field group and consumes the terminator, so 'A||C|' gives the three
                // fields 'A', '' and 'C'. Empty fields keep their position, which matters because
                // every writer reads fields by index.
                _compiledFormularyRegex = new Regex("(?<=)(?<Field>.*?)[\\|\\n]",
                                        RegexOptions.Compiled |
                                        RegexOptions.IgnoreCase |
                                        RegexOptions.IgnorePatternWhitespace);
            }
            if (_settings == null)
            {
                // No XML declaration is written, the output is ASCII and indented. Because
                // CloseOutput makes disposing the writer also close the MemoryStream, WriteToDB
                // has to read the stream before the writer is disposed.
                _settings = new XmlWriterSettings();
                _settings.OmitXmlDeclaration = true;
                _settings.Encoding = Encoding.ASCII;
                _settings.CloseOutput = true;
                _settings.Indent = true;
            }

            // The connection is opened only to fill the mapping table and is closed when the using
            // block ends; later Init calls on this instance skip this step.
            if (_NCPDPMappedColumnDS == null)
            {                
                using (SqlConnection cn = new SqlConnection(_dbContext.ConnectString))
                {
                    cn.Open();
                    _NCPDPMappedColumnDS = new DataSet();
                    using (SqlDataAdapter da = new SqlDataAdapter(_mappedColumn_QRY, cn))
                    {
                        da.Fill(_NCPDPMappedColumnDS, _mappedColumnTableName);
                    }
                }
            }

            if (_formularyXMLFileInfos == null)
            {
                _formularyXMLFileInfos = new List<FormularyFileInfo>();
            }
            // Emptied so that entries left over from an earlier import on this instance are not
            // generated again.
            _formularyXMLFileInfos.Clear();
        }
        /// <summary>
        /// Turns an internal column name into the attribute name to write, using the first mapping
        /// row whose ColumnName equals it. A missing row, a null XMLTag or an empty XMLTag all fall
        /// back to the column name itself; for example, with no mapping row for 'ListAction' the
        /// attribute is written as ListAction. Element names are record types and are not mapped. A
        /// DataTable.Select runs for every attribute written.
        /// </summary>
        protected string ToXMLTag(string columnName)
        {
            string xmlTag = string.Empty;

            // Retrieve xml tag from Mapped Column table based on Column Name.
            if (_NCPDPMappedColumnDS != null && _NCPDPMappedColumnDS.Tables.Count > 0)
            {
                DataTable mappedColumnDT = _NCPDPMappedColumnDS.Tables[_mappedColumnTableName];
                DataRow[] rows = mappedColumnDT.Select(string.Format("{0} = '{1}'", _columnName, columnName));
                if (rows.Length > 0 && !rows[0].IsNull(_xmlTag))
                {
                    xmlTag = rows[0][_xmlTag] as string;
                }
            }
            
            // Covert to xml tag if not set.
            if (string.IsNullOrEmpty(xmlTag))
            {
                xmlTag = columnName;
            }
            
            return xmlTag;
        }

        /// <summary>
        /// Stores one finished XML document. The stored procedure runs first inside a new
        /// transaction and returns where to write together with the FILESTREAM transaction context.
        /// The stream is then copied there under the same transaction, and the two are committed
        /// together. Only after the commit is the local file at FormularyXMLFullPath deleted. If
        /// anything throws before Commit, disposing the uncommitted transaction rolls it back and
        /// the exception propagates.
        /// </summary>
        protected void WriteToDB(FormularyFileInfo formularyXMLFileInfo, MemoryStream formulary_ms)
        {
            using (SqlConnection cn = new SqlConnection(_dbContext.ConnectString))
            {
                cn.Open();
                string originalFormularyFilename = formularyXMLFileInfo.FormularyXMLFullPath;
                // The transaction covers both the procedure call and the FILESTREAM write.
                using (SqlTransaction sqlTxn = cn.BeginTransaction())
                {
                    byte[] txContext = null;
                    try
                    {
                        string formularyOutputFilename = string.Empty;
                        using (SqlCommand cmd = new SqlCommand(_loadFormularyAndBenefitSP, cn, sqlTxn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            // Zero means the procedure call waits with no time limit.
                            cmd.CommandTimeout = 0;
                            // The sizes given here cap the values sent. For example, a sender ID
                            // longer than 30 characters is cut to 30 when the command runs.
                            cmd.Parameters.Add(_senderIDParameterName, SqlDbType.VarChar, 30);
                            cmd.Parameters.Add(_sourceNameParameterName, SqlDbType.VarChar, 35);
                            cmd.Parameters.Add(_formularyNameParameterName, SqlDbType.VarChar, 35);
                            cmd.Parameters.Add(_formularyAndBenefitListIDParameterName, SqlDbType.VarChar, 10);
                            cmd.Parameters.Add(_formularyAndBenefitListTypeParameterName, SqlDbType.VarChar, 3);
                            cmd.Parameters.Add(_formularyAndBenefitIDParameterName, SqlDbType.VarChar, 50);
                            cmd.Parameters.Add(_effectiveDateParameterName, SqlDbType.DateTime);
                            cmd.Parameters.Add(_extractDateParameterName, SqlDbType.DateTime);
                            cmd.Parameters.Add(_formularyFileNamParameterName, SqlDbType.VarChar, 512);
                            cmd.Parameters.Add(_formularyDirectoryNameParameterName, SqlDbType.VarChar, 2048);
                            cmd.Parameters.Add(_transmissionFileTypeParameterName, SqlDbType.VarChar, 3);
                            cmd.Parameters.Add(_versionReleaseNumberParameterName, SqlDbType.VarChar, 2);
                            cmd.Parameters.Add(_fileTypeParameterName, SqlDbType.VarChar, 1);
                            cmd.Parameters.Add(_transmissionActionParameterName, SqlDbType.VarChar, 1);
                            cmd.Parameters.Add(_formularyFileNameSequenceParameterName, SqlDbType.VarChar, 50);
                            cmd.Parameters.Add(_formularyTotalRecordsParameterName, SqlDbType.Int);

                            cmd.Parameters[_senderIDParameterName].Value = SenderID;
                            cmd.Parameters[_sourceNameParameterName].Value = SourceName;
                            cmd.Parameters[_formularyNameParameterName].Value = FormularyName;
                            // An empty list ID is sent as NULL, whereas the list type and the ID
                            // below are sent as they are.
                            if (!string.IsNullOrEmpty(formularyXMLFileInfo.FormularyAndBenefitListID))
                            {
                                cmd.Parameters[_formularyAndBenefitListIDParameterName].Value = formularyXMLFileInfo.FormularyAndBenefitListID;
                            }
                            else
                            {
                                cmd.Parameters[_formularyAndBenefitListIDParameterName].Value = DBNull.Value;
                            }
                            cmd.Parameters[_formularyAndBenefitListTypeParameterName].Value = formularyXMLFileInfo.FormularyAndBenefitListType;
                            cmd.Parameters[_formularyAndBenefitIDParameterName].Value = formularyXMLFileInfo.FormularyAndBenefitID;
                            // EffectiveDate and ExtractDate are the strings passed to Import. They
                            // are converted to DateTime when the command executes, so a string
                            // that cannot be converted makes the call fail.
                            cmd.Parameters[_effectiveDateParameterName].Value = EffectiveDate;
                            cmd.Parameters[_extractDateParameterName].Value = ExtractDate;
                            cmd.Parameters[_formularyFileNamParameterName].Value = FormularyFileName;
                            cmd.Parameters[_formularyDirectoryNameParameterName].Value = FormularyDirectoryName;
                            cmd.Parameters[_transmissionFileTypeParameterName].Value = TransmissionFileType;
                            cmd.Parameters[_versionReleaseNumberParameterName].Value = VersionReleaseNumber;
                            cmd.Parameters[_fileTypeParameterName].Value = FileType;
                            cmd.Parameters[_transmissionActionParameterName].Value = TransmissionAction;
                            // Combines the output's sequences with a dot; major 3 and minor 1 are
                            // sent as '3.1'.
                            cmd.Parameters[_formularyFileNameSequenceParameterName].Value = string.Format("{0}.{1}", formularyXMLFileInfo.FormularyXMLFileSequence, formularyXMLFileInfo.FormularyXMLFileMinorSequence);
                            // Still holds the count of the document just built, because nothing
                            // resets it between the end of the document and this call.
                            cmd.Parameters[_formularyTotalRecordsParameterName].Value = TotalDetailRecords;

                            using (SqlDataReader r = cmd.ExecuteReader())
                            {
                                // Only the first result row is read. Without a row, the path stays
                                // empty and the context stays null, and the SqlFileStream below
                                // cannot be opened with them.
                                if (r.Read())
                                {
                                    // A NULL path makes GetString throw.
                                    formularyOutputFilename = r.GetString(r.GetOrdinal(_formularyOutputFilenameCol));
                                    txContext = (byte[])r.GetValue(r.GetOrdinal(_fsTransactionContextCol));
                                }
                            }
                        }

                        // Writing leaves the MemoryStream positioned at its end, so it is rewound
                        // first; otherwise CopyTo would copy nothing.
                        formulary_ms.Seek(0, SeekOrigin.Begin);
                        // Opens the FILESTREAM value for writing with the path and context
                        // returned by the procedure. Both belong to sqlTxn, which is why the
                        // procedure has to run under that same transaction before this point.
                        using (SqlFileStream sqlFile = new SqlFileStream(formularyOutputFilename, txContext, FileAccess.Write, FileOptions.SequentialScan, 0))
                        {
                            // The timeout is set only when the stream reports support for
                            // timeouts; a stream without that support throws
                            // InvalidOperationException when its WriteTimeout is set.
                            if (sqlFile.CanTimeout == true)
                            {
                                sqlFile.WriteTimeout = 0;
                            }
                            formulary_ms.CopyTo(sqlFile);
                            sqlFile.Flush();
                        }

                        // Commit comes after the write, so the procedure's changes and the file
                        // contents become durable together.
                        sqlTxn.Commit();

                        // The local copy is removed only after a successful commit.
                        if (File.Exists(originalFormularyFilename))
                        {
                            File.Delete(originalFormularyFilename);
                        }
                    }
                    finally
                    {
                        txContext = null;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the five Has* flags from the first row of the first summary table. If the file
        /// header, formulary header, formulary trailer or file trailer flag is false, the method
        /// logs the file's URL and returns false; with all four true, the result is true. An empty
        /// summary table returns false without logging, because every flag stays false. A DBNull
        /// flag makes the bool cast throw InvalidCastException.
        /// </summary>
        protected bool IsValidFormularyDataFile(List<DataTable> formularyDatas)
        {
            bool hasFileHeader = false;
            bool hasFormularyHeader = false;
            bool hasFormularyDetail = false;
            bool hasFormularyTrailer = false;
            bool hasFileTrailer = false;

            // formularyDatas must hold at least one table; an empty list throws
            // ArgumentOutOfRangeException here.
            DataRow[] rows = formularyDatas[0].Select();
            try
            {
                if (rows != null && rows.Length > 0)
                {
                    DataRow row = rows[0];
                    try
                    {
                        hasFileHeader = (bool)row["HasFileHeader"];
                        hasFormularyHeader = (bool)row["HasFormularyHeader"];
                        hasFormularyDetail = (bool)row["HasFormularyDetail"];
                        hasFormularyTrailer = (bool)row["HasFormularyTrailer"];
                        hasFileTrailer = (bool)row["HasFileTrailer"];
                    }
                    finally
                    {
                        row = null;
                    }
                    
                    if (!(hasFileHeader && hasFormularyHeader && hasFormularyTrailer && hasFileTrailer))
                    {
                        Logging.LogMessage(Logger, string.Format("'{0}' is invalid formulary file.Because it does not contains required header/trailer records.", NCPDPFBUtil.FormularyFileNameURL(FormularyDirectoryName, FormularyFileName)));
                        return false;
                    }
                }
            }
            finally
            {
                rows = null;
            }

            // Reached either with all four flags true, which gives true, or with no summary row,
            // where every flag including hasFormularyDetail is false, which gives false.
            return (hasFileHeader && hasFormularyHeader && hasFormularyTrailer && hasFileTrailer) || hasFormularyDetail;
        }
        /// <summary>
        /// Builds one or more XML documents for one output and stores each through WriteToDB. Every
        /// pass replays all non-detail tables in full, so each split file gets its own header and
        /// trailer elements, but reads detail rows only from the resume point onward. A pass stops
        /// reading details as soon as the split limit is reached; the while loop then raises the
        /// minor sequence and runs another pass until the detail rows are used up. For example,
        /// with a limit of 3 and 7 matching detail rows, the passes write rows 0 to 2, 3 to 5, and
        /// 6.
        /// </summary>
        protected void GenerateFormularyDataFileXML(FormularyFileInfo formularyFileInfo, List<DataTable> formularyDatas)
        {
            // detailStartIdx is the position in the selected detail rows just after the last row a
            // pass wrote, and detailEndIdx is the number of rows that selection held. Both keep
            // their values across passes of the while loop.
            int detailStartIdx = 0;
            int detailEndIdx = 0;
            while (true)
            {
                string selectCriteria = string.Empty;
                DataTable selectedTable = null;
                DataRow[] selectedRows = null;

                // Each pass counts its detail elements from zero, so ReachSplitLimit applies per
                // XML file.
                _totalRecords = 0;
                string formularyXMLFullPath = formularyFileInfo.FormularyXMLFullPath;
                // Any file already at the output path is removed. The XML itself is built in
                // memory, and WriteToDB deletes the same path again after its commit.
                if (File.Exists(formularyXMLFullPath))
                {
                    File.Delete(formularyXMLFullPath);
                }

                using (MemoryStream ms = new MemoryStream())
                {
                    using (XmlWriter xw = XmlWriter.Create(ms, _settings))
                    {
                        // With OmitXmlDeclaration set, no declaration appears in the output.
                        xw.WriteStartDocument();
                        for (int j = 0; j < formularyDatas.Count; j++)
                        {
                            selectedTable = formularyDatas[j];
                            selectCriteria = string.Empty;
                            // Detail rows are filtered only once the output has an ID. For the
                            // first output of a coverage or copay list the ID is still empty, so
                            // all detail rows are read and the first coverage or copay row claims
                            // the ID.
                            if (IsDetailRecord(j) && !string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                            {
                                // Build Detail Table Select Criteria
                                selectCriteria = BuildFormularyDetailSelectCriteria(formularyFileInfo);
                            }
                                                        
                            // An empty filter makes DataTable.Select return every row of the
                            // table.
                            selectedRows = selectedTable.Select(selectCriteria);
                            try
                            {
                                int rowsCount = selectedRows.Count();
                                int startIDX = 0;
                                // Only the detail table resumes at detailStartIdx, and only when
                                // the minor sequence is above zero; header and trailer tables
                                // always start again at row 0.
                                if (IsDetailRecord(j) && formularyFileInfo.FormularyXMLFileMinorSequence > 0)
                                {
                                    startIDX = detailStartIdx;
                                }
                                for (int i = startIDX; i < rowsCount; i++)
                                {
                                    DataRow r = selectedRows[i];
                                    string recordType = r["RecordType"] as string;
                                    string recordData = r["RecordData"] as string;
                                    // Text that SecurityElement.IsValidText rejects is
                                    // entity-escaped with SecurityElement.Escape before splitting.
                                    // The escaping adds no pipes or newlines, so field positions
                                    // do not change.
                                    if (!SecurityElement.IsValidText(recordData))
                                    {
                                        recordData = SecurityElement.Escape(recordData);
                                    }
                                    recordData += _fieldTerminator;

                                    MatchCollection mc = _compiledFormularyRegex.Matches(recordData);

                                    try
                                    {
                                        if (mc.Count > 0)
                                        {
                                            Process(formularyFileInfo, recordType, xw, mc);
                                            // The limit is tested right after each detail row, so
                                            // a pass stops as soon as the file holds
                                            // _rowsPerFormularyXML details. Header and trailer
                                            // rows never end a pass.
                                            if (IsDetailRecord(j) && ReachSplitLimit())
                                            {
                                                // The next pass resumes at the following row;
                                                // detailEndIdx records the size of the selection so
                                                // the check below can tell whether rows remain.
                                                detailStartIdx = i + 1;
                                                detailEndIdx = rowsCount;
                                                break;
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        r = null;
                                        mc = null;
                                    }
                                }
                            }
                            finally
                            {
                                selectedRows = null;
                                selectedTable = null;                                
                            }
                        }
                        // Runs after the trailer tables have closed their elements. The document
                        // must be complete here because it is flushed and stored immediately.
                        xw.WriteEndDocument();
                        xw.Flush();

                        // Called while still inside the writer's using block: with CloseOutput
                        // set, disposing the writer would close the MemoryStream that WriteToDB
                        // copies from.
                        WriteToDB(formularyFileInfo, ms);
                    }
                }

                // Another pass runs only when this pass stopped at the limit and rows remain after
                // the stop point. When the limit is reached on the last row, say row 5 of 6 with a
                // limit of 3, detailStartIdx and detailEndIdx are both 6 and the loop ends without
                // an empty extra file.
                if(ReachSplitLimit())
                {
                    if (detailStartIdx < detailEndIdx)
                    {
                        // The raised minor sequence gives the next document its own sequence value
                        // in WriteToDB and switches on resuming at detailStartIdx.
                        formularyFileInfo.FormularyXMLFileMinorSequence++;
                        continue;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Decides whether a coverage detail row belongs to the output being generated. An output
        /// without an ID adopts the row's coverage ID and keeps the row. A row with a different ID
        /// is skipped, and the first time that ID is seen, a new queue entry carrying the same list
        /// ID and list type is added, so Import's loop later generates a separate XML file for it.
        /// A foreign ID seen again is only skipped, because its entry already exists.
        /// </summary>
        protected bool SkipCoverageInformationDetail(FormularyFileInfo formularyFileInfo, MatchCollection mc)
        {
            string coverageID = mc[_fb_CoverageID_IDX].Groups[_formularyField].Value.Trim();
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
            {
                formularyFileInfo.FormularyAndBenefitID = coverageID;
            }
            else if (!formularyFileInfo.FormularyAndBenefitID.Equals(coverageID))
            {
                // Gereate new formulary xml file for it, Put it for next loop processings 
                if (!_formularyXMLFileInfos.Exists(s => s.FormularyAndBenefitID.Equals(coverageID)))
                {
                    // The new entry reuses this output's XML file name and gets the queue length
                    // plus one as its second constructor argument. Because it sits in the queue,
                    // Reset will dispose it.
                    FormularyFileInfo s = new FormularyFileInfo(formularyFileInfo.FormularyXMLFileName, _formularyXMLFileInfos.Count + 1);
                    s.FormularyAndBenefitListID = formularyFileInfo.FormularyAndBenefitListID;
                    s.FormularyAndBenefitListType = formularyFileInfo.FormularyAndBenefitListType;
                    s.FormularyAndBenefitID = coverageID;
                    _formularyXMLFileInfos.Add(s);
                }
                // Returning true makes the detail writer leave the row out of this file without
                // counting it toward the split limit.
                return true;
            }
            return false;
        }
        /// <summary>
        /// Same deferral as SkipCoverageInformationDetail, keyed by the copay ID in field 1 of CDT
        /// and CRT rows. The Exists check compares only FormularyAndBenefitID, not the list type.
        /// </summary>
        protected bool SkipCopayInformationDetail(FormularyFileInfo formularyFileInfo, MatchCollection mc)
        {
            string copayID = mc[_fb_CopayID_IDX].Groups[_formularyField].Value.Trim();
            if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
            {
                formularyFileInfo.FormularyAndBenefitID = copayID;
            }
            else if (!formularyFileInfo.FormularyAndBenefitID.Equals(copayID))
            {
                // Gereate new formulary xml file for it, Put it for next loop processings 
                if (!_formularyXMLFileInfos.Exists(s => s.FormularyAndBenefitID.Equals(copayID)))
                {
                    FormularyFileInfo s = new FormularyFileInfo(formularyFileInfo.FormularyXMLFileName, _formularyXMLFileInfos.Count + 1);
                    s.FormularyAndBenefitListID = formularyFileInfo.FormularyAndBenefitListID;
                    s.FormularyAndBenefitListType = formularyFileInfo.FormularyAndBenefitListType;
                    s.FormularyAndBenefitID = copayID;
                    _formularyXMLFileInfos.Add(s);
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Produces the DataTable.Select filter for an output's detail rows. For list type GHD it
        /// keeps the eight coverage detail types, and for CHD the two copay types, in both cases
        /// only rows whose RecordData contains the ID between two pipes. Any other list type gives
        /// an empty filter, which selects every row. For ID 'C1', the copay filter reads RecordType
        /// IN ('CDT', 'CRT') AND RecordData LIKE '%[|]C1[|]%'. The text match can also hit the ID
        /// in another field; the Skip methods then drop such rows by checking field 1.
        /// </summary>
        protected string BuildFormularyDetailSelectCriteria(FormularyFileInfo formularyFileInfo)
        {
            string selectCriteria = string.Empty;
            switch (formularyFileInfo.FormularyAndBenefitListType)
            {
                case ("GHD"):
                    selectCriteria = string.Format(_selectCoverageDetail, "RecordType", "TDT", "DDT", "MDT", "QDT", "GDA", "GDT", "RDT", "RRT", "RecordData", formularyFileInfo.FormularyAndBenefitID);
                    break;
                case ("CHD"):
                    selectCriteria = string.Format(_selectCopayDetail, "RecordType", "CDT", "CRT", "RecordData", formularyFileInfo.FormularyAndBenefitID);
                    break;
            }
            return selectCriteria;
        }
        
        /// <summary>
        /// Passes the detail record's fields to the FormularyFileInfo's own
        /// WriteCommonAttributeToHeader while the list header is still the writer's open element.
        /// Until the info reports IsCommonAttributeValuesInit, the call also passes the list of
        /// field positions and tags for this record type; after that, only the fields are passed. A
        /// record type not listed below passes nothing on that first call.
        /// </summary>
        protected void WriteCommonAttributeToHeader(FormularyFileInfo formularyXMLFileInfo, string recordType, XmlWriter xw, MatchCollection mc)
        {
            if (formularyXMLFileInfo.IsCommonAttributeValuesInit)
            {
                formularyXMLFileInfo.WriteCommonAttributeToHeader(xw, _formularyField, mc);
                return;
            }

            List<CommonAttributeValue> commonAttributeValues = null;
            try
            {
                switch (recordType)
                {
                    case ("FDT"):
                        // Each list is built once per instance and reused for every output and
                        // import until Dispose. ToXMLTag is applied when the list is built, so the
                        // tags come from the mapping loaded at that moment.
                        if (_formularyStatusDetail_CommonAttributes == null)
                        {
                            _formularyStatusDetail_CommonAttributes = new List<CommonAttributeValue>();
                            _formularyStatusDetail_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _formularyStatusDetail_CommonAttributes.Add(new CommonAttributeValue(2, ToXMLTag("ProductServiceIDQualifier"), false));
                        }
                        commonAttributeValues = _formularyStatusDetail_CommonAttributes;
                        break;
                    case ("XDT"):
                        if (_crossReferenceListDetail_CommonAttributes == null)
                        {
                            _crossReferenceListDetail_CommonAttributes = new List<CommonAttributeValue>();
                            _crossReferenceListDetail_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _crossReferenceListDetail_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("ProductNameHealthPlan"), false));
                        }
                        commonAttributeValues = _crossReferenceListDetail_CommonAttributes;
                        break;
                    case ("ADT"):
                        if (_formularyAlternativesDetail_CommonAttributes == null)
                        {
                            _formularyAlternativesDetail_CommonAttributes = new List<CommonAttributeValue>();
                            _formularyAlternativesDetail_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _formularyAlternativesDetail_CommonAttributes.Add(new CommonAttributeValue(2, ToXMLTag("ProductServiceIDQualifierSource"), false));
                        }
                        commonAttributeValues = _formularyAlternativesDetail_CommonAttributes;
                        break;
                    case ("LDT"):
                        if (_drugClassificationDetail_CommonAttributes == null)
                        {
                            _drugClassificationDetail_CommonAttributes = new List<CommonAttributeValue>();
                            _drugClassificationDetail_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _drugClassificationDetail_CommonAttributes.Add(new CommonAttributeValue(2, ToXMLTag("ProductServiceIDQualifier"), false));
                            _drugClassificationDetail_CommonAttributes.Add(new CommonAttributeValue(4, ToXMLTag("DrugReferenceQualifier"), false));
                            _drugClassificationDetail_CommonAttributes.Add(new CommonAttributeValue(6, ToXMLTag("RXNORMQualifier"), false));
                            _drugClassificationDetail_CommonAttributes.Add(new CommonAttributeValue(7, ToXMLTag("ClassID"), false));
                            _drugClassificationDetail_CommonAttributes.Add(new CommonAttributeValue(8, ToXMLTag("SubclassID"), false));
                            _drugClassificationDetail_CommonAttributes.Add(new CommonAttributeValue(9, ToXMLTag("ClassName"), false));
                            _drugClassificationDetail_CommonAttributes.Add(new CommonAttributeValue(10, ToXMLTag("SubclassName"), false));
                        }
                        commonAttributeValues = _drugClassificationDetail_CommonAttributes;
                        break;
                    case ("TDT"):
                        if (_coverageInformationDetail_CoverageTextMessage_CommonAttributes == null)
                        {
                            _coverageInformationDetail_CoverageTextMessage_CommonAttributes = new List<CommonAttributeValue>();
                            _coverageInformationDetail_CoverageTextMessage_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _coverageInformationDetail_CoverageTextMessage_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CoverageID"), false));
                            _coverageInformationDetail_CoverageTextMessage_CommonAttributes.Add(new CommonAttributeValue(3, ToXMLTag("ProductServiceIDQualifier"), false));
                        }
                        commonAttributeValues = _coverageInformationDetail_CoverageTextMessage_CommonAttributes;
                        break;
                    case ("DDT"):
                        if (_coverageInformationDetail_DE_PA_MN_ST_CommonAttributes == null)
                        {
                            _coverageInformationDetail_DE_PA_MN_ST_CommonAttributes = new List<CommonAttributeValue>();
                            _coverageInformationDetail_DE_PA_MN_ST_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _coverageInformationDetail_DE_PA_MN_ST_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CoverageID"), false));
                            _coverageInformationDetail_DE_PA_MN_ST_CommonAttributes.Add(new CommonAttributeValue(3, ToXMLTag("ProductServiceIDQualifier"), false));
                        }
                        commonAttributeValues = _coverageInformationDetail_DE_PA_MN_ST_CommonAttributes;
                        break;
                    case ("MDT"):
                        if (_coverageInformationDetail_SM_CommonAttributes == null)
                        {
                            _coverageInformationDetail_SM_CommonAttributes = new List<CommonAttributeValue>();
                            _coverageInformationDetail_SM_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _coverageInformationDetail_SM_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CoverageID"), false));
                            _coverageInformationDetail_SM_CommonAttributes.Add(new CommonAttributeValue(3, ToXMLTag("ProductServiceIDQualifierSource"), false));
                        }
                        commonAttributeValues = _coverageInformationDetail_SM_CommonAttributes;
                        break;
                    case ("QDT"):
                        if (_coverageInformationDetail_QL_CommonAttributes == null)
                        {
                            _coverageInformationDetail_QL_CommonAttributes = new List<CommonAttributeValue>();
                            _coverageInformationDetail_QL_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _coverageInformationDetail_QL_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CoverageID"), false));
                            _coverageInformationDetail_QL_CommonAttributes.Add(new CommonAttributeValue(3, ToXMLTag("ProductServiceIDQualifier"), false));
                        }
                        commonAttributeValues = _coverageInformationDetail_QL_CommonAttributes;
                        break;
                    case ("GDA"):
                        if (_coverageInformationDetail_AL_CommonAttributes == null)
                        {
                            _coverageInformationDetail_AL_CommonAttributes = new List<CommonAttributeValue>();
                            _coverageInformationDetail_AL_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _coverageInformationDetail_AL_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CoverageID"), false));
                            _coverageInformationDetail_AL_CommonAttributes.Add(new CommonAttributeValue(3, ToXMLTag("ProductServiceIDQualifier"), false));
                        }
                        commonAttributeValues = _coverageInformationDetail_AL_CommonAttributes;
                        break;
                    case ("GDT"):
                        if (_coverageInformationDetail_GL_CommonAttributes == null)
                        {
                            _coverageInformationDetail_GL_CommonAttributes = new List<CommonAttributeValue>();
                            _coverageInformationDetail_GL_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _coverageInformationDetail_GL_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CoverageID"), false));
                            _coverageInformationDetail_GL_CommonAttributes.Add(new CommonAttributeValue(3, ToXMLTag("ProductServiceIDQualifier"), false));
                        }
                        commonAttributeValues = _coverageInformationDetail_GL_CommonAttributes;
                        break;
                    case ("RDT"):
                        if (_coverageInformationDetail_RS_CommonAttributes == null)
                        {
                            _coverageInformationDetail_RS_CommonAttributes = new List<CommonAttributeValue>();
                            _coverageInformationDetail_RS_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _coverageInformationDetail_RS_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CoverageID"), false));
                        }
                        commonAttributeValues = _coverageInformationDetail_RS_CommonAttributes;
                        break;
                    case ("RRT"):
                        if (_coverageInformationDetail_RD_CommonAttributes == null)
                        {
                            _coverageInformationDetail_RD_CommonAttributes = new List<CommonAttributeValue>();
                            _coverageInformationDetail_RD_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _coverageInformationDetail_RD_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CoverageID"), false));
                            _coverageInformationDetail_RD_CommonAttributes.Add(new CommonAttributeValue(3, ToXMLTag("ProductServiceIDQualifier"), false));
                        }
                        commonAttributeValues = _coverageInformationDetail_RD_CommonAttributes;
                        break;
                    case ("CDT"):
                        if (_copayInformationDetail_SummaryLevel_CommonAttributes == null)
                        {
                            _copayInformationDetail_SummaryLevel_CommonAttributes = new List<CommonAttributeValue>();
                            _copayInformationDetail_SummaryLevel_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _copayInformationDetail_SummaryLevel_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CopayID"), false));
                        }
                        commonAttributeValues = _copayInformationDetail_SummaryLevel_CommonAttributes;
                        break;
                    case ("CRT"):
                        if (_copayInformationDetail_DrugSpecific_CommonAttributes == null)
                        {
                            _copayInformationDetail_DrugSpecific_CommonAttributes = new List<CommonAttributeValue>();
                            _copayInformationDetail_DrugSpecific_CommonAttributes.Add(new CommonAttributeValue(0, ToXMLTag("ChangeIdentifier"), false));
                            _copayInformationDetail_DrugSpecific_CommonAttributes.Add(new CommonAttributeValue(1, ToXMLTag("CopayID"), false));
                            _copayInformationDetail_DrugSpecific_CommonAttributes.Add(new CommonAttributeValue(3, ToXMLTag("ProductServiceIDQualifier"), false));
                        }
                        commonAttributeValues = _copayInformationDetail_DrugSpecific_CommonAttributes;
                        break;
                    default:
                        commonAttributeValues = null;
                        break;
                }
                if (commonAttributeValues != null)
                {
                    formularyXMLFileInfo.WriteCommonAttributeToHeader(xw, _formularyField, mc, commonAttributeValues);
                }
            }
            finally
            {
                commonAttributeValues = null;
            }
        }
        /// <summary>
        /// Delegates to the FormularyFileInfo. Callers write the field on the detail element only
        /// when it returns true.
        /// </summary>
        protected bool AddAttributeToDetail(FormularyFileInfo formularyXMLFileInfo, int fieldIdx, string fieldValue)
        {
            return formularyXMLFileInfo.AddAttributeToDetail(fieldIdx, fieldValue);
        }
        /// <summary>
        /// True when one more detail would exceed the per-file limit. With a limit of 3, it is
        /// false at counts 0 to 2 and true from 3 on. With a limit of 0, it is already true at
        /// count 0, so no detail element can be written.
        /// </summary>
        protected bool ReachSplitLimit()
        {
            return TotalDetailRecords + 1 > _rowsPerFormularyXML;
        }
        /// <summary>
        /// Matches table position 2 only, so ID filtering, resuming and stopping at the split limit
        /// all depend on the detail table sitting in that slot.
        /// </summary>
        protected bool IsDetailRecord(int formularyTableIDX)
        {
            return _fb_FormularyDetailTable_IDX == formularyTableIDX;
        }
        
        /// <summary>
        /// Disposes every queued output, empties the queue and zeroes the detail count; Import
        /// calls it after each detail table.
        /// </summary>
        protected void Reset(List<FormularyFileInfo> formularyXMLFileInfos)
        {
            foreach (FormularyFileInfo formularyXMLFileInfo in formularyXMLFileInfos)
            {
                formularyXMLFileInfo.Dispose();
            }
            formularyXMLFileInfos.Clear();
            _totalRecords = 0;
        }        

        /// <summary>
        /// Maps one TDT field to its attribute. Fields 8 and 9, the short and long message texts,
        /// go through FormularyFileInfo.StripNonValidXMLCharacters first, because XmlWriter throws
        /// ArgumentException for characters that XML does not allow.
        /// </summary>
        protected virtual void CreateCoverageInformationDetail_CoverageTextMessageElement(FormularyFileInfo formularyFileInfo, XmlWriter xw, int fieldIdx, string fieldValue)
        {
            switch (fieldIdx)
            {
                case (0):
                    xw.WriteAttributeString(ToXMLTag("ChangeIdentifier"), fieldValue);
                    break;
                case (1):
                    if (string.IsNullOrEmpty(formularyFileInfo.FormularyAndBenefitID))
                    {
                        formularyFileInfo.FormularyAndBenefitID = fieldValue;
                    }
                    xw.WriteAttributeString(ToXMLTag("CoverageID"), fieldValue);
                    break;
                case (2):
                    xw.WriteAttributeString(ToXMLTag("ProductServiceID"), fieldValue);
                    break;
                case (3):
                    xw.WriteAttributeString(ToXMLTag("ProductServiceIDQualifier"), fieldValue);
                    break;
                case (4):
                    xw.WriteAttributeString(ToXMLTag("DrugReferenceNumber"), fieldValue);
                    break;
                case (5):
                    xw.WriteAttributeString(ToXMLTag("DrugReferenceQualifier"), fieldValue);
                    break;
                case (6):
                    xw.WriteAttributeString(ToXMLTag("RXNORMCode"), fieldValue);
                    break;
                case (7):
                    xw.WriteAttributeString(ToXMLTag("RXNORMQualifier"), fieldValue);
                    break;
                case (8):
                    // Handle non valid unichar char
                    fieldValue = FormularyFileInfo.StripNonValidXMLCharacters(fieldValue);
                    xw.WriteAttributeString(ToXMLTag("MessageShort"), fieldValue);
                    break;
                case (9):
                    fieldValue = FormularyFileInfo.StripNonValidXMLCharacters(fieldValue);
                    xw.WriteAttributeString(ToXMLTag("MessageLong"), fieldValue);
                    break;
            }
        }

        /// <summary>
        /// The logger passed to the constructor; IsValidFormularyDataFile writes its rejection
        /// message through it.
        /// </summary>
        protected ILog Logger
        {
            get { return _logger; }
        }
    }
}
