/*
 * Shared compile-time values for the eRx web service. They cover file names and patterns for
 * eRxPAR reports, table indexes and column names for file-based formulary data, and XML element
 * and attribute names for configuration and messages. They also cover stylesheet names, process
 * status codes, and size, timeout and retry limits. Because these are const, each value is copied
 * into the calling code at compile time, so assemblies that use them must be rebuilt after a
 * change.
 */
namespace cyviRix.Framework.eRxWS
{
	public static class eRxWSConstant
    {
		#region eRxPAR Constants
		/// <summary>
		/// Has a leading space, so it can be appended straight after date text.
		/// </summary>
		public const string StartTime = " 12:00 PM";

		public const char _ceRxPAR_FieldSeparator = '|';
		/// <summary>
		/// eRxPAR records are split on a newline and fields on '|'.
		/// </summary>
		public const char _ceRxPAR_RecordSeparator = '\n';	
		
		/// <summary>
		/// 10 * 1024 = 10,240 bytes.
		/// </summary>
		public const int BUFFER_SIZE = (10 * 1024);  //10KB
		/// <summary>
		/// In milliseconds: 30 * 60 * 1000 = 1,800,000.
		/// </summary>
		public const int MAX_TIMEOUT = (30 * 60 * 1000); //30 minutes
		/// <summary>
		/// Takes three format arguments; the .rsp form below adds _* before the extension so it
		/// matches any suffix as a file search pattern.
		/// </summary>
		public const string eRxPAR_RPT = "EAR_{0}_{1}_{2}.rpt";
		public const string eRxPAR_RSP = "EAR_{0}_{1}_{2}_*.rsp";

		/// <summary>
		/// Named groups: POCID is T or P plus 14 digits, ExtractDate and ExtractTime are 8 digits
		/// each, and TransactionNo is any text before the final .rpt.rsp; for example
		/// EAR_P00000000000001_11111111_22222222.7.rpt.rsp gives TransactionNo "7".
		/// </summary>
		public const string eRxPAR_FileNameSearch = @"(?=)EAR_(?<POCID>[TP]\d{14})_(?<ExtractDate>\d{8})_(?<ExtractTime>\d{8})\.(?<TransactionNo>.+)\.rpt\.rsp";
		#endregion eRxPAR Constants

		#region FileBased Exchange
		public const string _fb_RecordTypeColumName = "RecordType";
        public const string _fb_RecordDataColumnName = "RecordData";
        /// <summary>
        /// Table positions for file-based formulary data; the detail table is last, at 5, after
        /// both trailers.
        /// </summary>
        public const int _fb_FormularyFileInfoTable_IDX = 0;
        public const int _fb_FormularyFileHeaderTable_IDX = 1;
        public const int _fb_FormularyHeaderTable_IDX = 2;
        public const int _fb_FormularyTrailerTable_IDX = 3;
        public const int _fb_FormularyFileTrailerTable_IDX = 4;
        public const int _fb_FormularyDetailTable_IDX = 5;
        public const string _fb_HasFileHeaderColumName = "HasFileHeader";
        public const string _fb_HasFormularyHeaderColumName = "HasFormularyHeader";
        public const string _fb_HasFormularyDetailColumName = "HasFormularyDetail";
        public const string _fb_HasFormularyTrailerColumName = "HasFormularyTrailer";
        public const string _fb_HasFileTrailerColumName = "HasFileTrailer";

        /// <summary>
        /// These match the ColumnName and DataType columns of an ADO.NET schema table.
        /// </summary>
        public const string _schemaInfoColumnName = "ColumnName";
        public const string _schemaInfoDataType = "DataType";
        #endregion FileBased Exchange

        /// <summary>
        /// An assembly-qualified type name in "Type, Assembly" form, as accepted by Type.GetType.
        /// </summary>
        public const string _inboundScriptProcessor_AQN = "cyviRix.Framework.eRx.InboundScriptSyncTask, eRx";
        /// <summary>
        /// Same value as _maxRetryOnError; the formulary import loops in ProcessFormularyBase use a
        /// literal 5 rather than either constant.
        /// </summary>
        public const int MAXRETRYATTEMPT = 5;
        public const string _eRxServiceVersion = "V12.0";
        public const string _eRxServiceVersionAttributeTag = "eRxService";

        public const string _eRxWSRXBenefitMessage_TableName = "eRxWSRXBenefitMessage";
        public const string _eRxWSlanleRiationHistoryMessage_TableName = "eRxWSlanleRiationHistoryMessage";

        public const string _fillDataMedHXRequest = "FIL";

        /// <summary>
        /// Stylesheet names; Generator_V20 passes the ELGREQ one to TransformMessage.
        /// </summary>
        public const string _ELGREQTransform = "ELGREQTransform.eRxService.xslt";
        public const string _RXHREQTransform = "RXHREQTransform.eRxService.xslt";
        public const string _RXHRESTransform = "RXHRESTransform.eRxService.xslt";
        public const int _maxRetryOnError = 5;
        
        public const string _MessageFunction = "MessageFunction";
        public const string _dateFormat = "yyyy-MM-dd";
        /// <summary>
        /// In seconds: the same 30 minutes that MAX_TIMEOUT gives in milliseconds.
        /// </summary>
        public const int MAX_SAVECHANGES_TIMEOUT = 1800; //Timeout in Seconds


        public const string _rootObjectElementTag = "object";
        public const string _tableElementTag = "table";
        public const string _tablesElementTag = "tables";
        public const string _tableNameAttributeTag = "name";
        public const string _uidAttributeTag = "Uid";

		/// <summary>
		/// Process status values. Several names share a value (200 for generate and queue, 300 for
		/// transmit, send and download), so a stored status cannot tell those steps apart.
		/// </summary>
		public const short _process_InitialStatus = 0;
		public const short _process_ReservedStatus = 100;
		public const short _process_GenerateMessageStatus = 200;
		public const short _process_QueueMessageStatus = 200;
		public const short _process_TransmitMessageStatus = 300;
		public const short _process_SendMessageStatus = 300;
		public const short _process_DownloadMessageStatus = 300;
		public const short _process_DeleteMessageStatus = 400;


		public const int _eMedHx_ClaimData_Max = 24;
		public const int _eMedHx_FillData_Max = 12;
		/// <summary>
		/// Directory download status values 0 to 3, in the order waiting, in progress, completed,
		/// error.
		/// </summary>
		public const int _eRxWSFormularyDirectory_WaitforDownload_Status = 0;
		public const int _eRxWSFormularyDirectory_DownloadInProgress_Status = 1;
		public const int _eRxWSFormularyDirectory_DownloadCompleted_Status = 2;
		public const int _eRxWSFormularyDirectory_DownloadError_Status = 3;

		public const string _FormularyFileToDownloadElementTag = "formularyFileToDownload";

		public const string _DirectoryInfoElementTag = "directoryInfo";
		public const string _DirectoryElementTag = "directory";
		public const string _FormularyFileElementTag = "formularyFile";

		public const string _PathAttributeTag = "path";
		public const string _FileNameURLAttributeTag = "fileNameURL";
        public const string _EffectiveDateAttributeTag = "effectiveDate";

		public const string _ExtractDateAttributeTag = "extractDate";

		public const string _FileNameAttributeTag = "fileName";
		public const string _DirectoryNameAttributeTag = "directoryName";


		public const string _FormularyNameAttributeTag = "formularyName";

		public const string _AccountAttributeTag = "Account";
		public const string _AccountIDAttributeTag = "AccountID";
		public const string _DataProviderIDAttributeTag = "DataProviderID";
		public const string _PortalAttributeTag = "Portal";
		public const string _PortalIDAttributeTag = "PortalID";
		public const string _HTTPUserNameAttirbuteTag = "HTTPUserName";
		public const string _HTTPPasswordAttributeTag = "HTTPPassword";
		public const string _URLAttributeTag = "URL";
		public const string _IncomingAttributeTag = "Incoming";
		public const string _OutgoingAttributeTag = "Outgoing";
		public const string _FTPDownloadURLPrefixAttributeTag = "FTPDownloadURLPrefix";

        public const string _AdminConsoleElementTag = "AdminConsole";
        public const string _DownloadFileAttributeTag = "DownloadFile";
        public const string _ProcessFileAttributeTag = "ProcessFile";
        public const string _PharmacyDirectoryDownloadAttributeTag = "PharmacyDirectoryDownload";
        public const string _PrescriberDirectoryDownloadAttributeTag = "PrescriberDirectoryDownload";
        public const string _FTPDownloadAttributeTag = "FTPDownload";
        public const string _DataFileDirectoryAttributeTag = "DataFileDirectory";
        public const string _FormatFileDirectoryAttirbuteTag = "FormatFileDirectory";
        public const string _DataFileDirectorySuffixAttributeTag = "DataFileDirectorySuffix";

		public const string _NameSpacePrefixAttributeTag = "NameSpacePrefix";
		public const string _NameSpaceURLAttributeTag = "NameSpaceURL";
		public const string _MessageXMLAttributeTag = "MessageXML";
		public const string _ResponseXMLAttributeTag = "ResponseXML";

		public const string _testModeAttributeTag = "testMode";

		public const string _SureScriptsImplementationVersionAttributeTag = "SureScriptsImplementationVersion";
		/// <summary>
		/// This text is followed by further text to form a full element name.
		/// </summary>
		public const string _SureScriptsImplementationElementTag_Prefix = "SureScriptsImplementation_";

		public const string _MessagingService = "MessagingService";
		public const string _DirectoryService = "DirectoryService";
		/// <summary>
		/// Same text as _rootElementTag further down; the two names differ only in case.
		/// </summary>
		public const string _RootElementTag = "root";
		public const string _QAElementTag = "QA";
		public const string _ProductionElementTag = "Prod";

		#region FormularyRequest and Response Constants

		#region FormularyRequest List Type 
		/// <summary>
		/// These list types must equal the literals compared in
		/// ProcessFormularyBase.ImportFormulary and passed by the ProcessFormulary subclasses,
		/// which do not reference these constants.
		/// </summary>
		public const string _FormularyStatusListType = "FormularyStatus";
		public const string _FormularyAlternativesListType = "FormularyAlternatives";
		public const string _FormularyCoverageListType = "FormularyCoverage";
		public const string _FormularyCopayListType = "FormularyCopay";
		#endregion
		
		/// <summary>
		/// Evaluates to "FormularyAndBenefit"; using _FormularyElementTag before its declaration is
		/// allowed because constants are resolved at compile time.
		/// </summary>
		public const string _FormularyAndBenefitElementTag = _FormularyElementTag + "AndBenefit";
		public const string _FormularyElementTag = "Formulary";

		public const string _SenderIDAttributeTag = "SenderID";
		public const string _SourceNameAttributeTag = "SourceName";

		/// <summary>
		/// Evaluates to "FormularyAndBenefitListID".
		/// </summary>
		public const string _FormularyAndBenefitListIDAttributeTag = _FormularyElementTag + "AndBenefitListID";

		public const string _RecordCountAttributeTag = "RecordCount";

		/// <summary>
		/// Evaluates to "FormularyProcessor".
		/// </summary>
		public const string _FormularyProcessorElementTag = _FormularyElementTag + "Processor";
		#endregion

		public const string _rootElementTag = "root";

        public const string _ExportPathAttributeTag = "ExportPath";

        public const string _ExportLogPathAttributeTag = "ExportLogPath";

        public const string _ImportPathAttributeTag = "ImportPath";

        public const string _CompressedFileNameAttributeTag = "CompressedFileName";

        /// <summary>
        /// Default export, export log and import folder names.
        /// </summary>
        public const string _DefaultExportPath = "Export_eRxWSFB";

        public const string _DefaultExportLogPath = "Export_eRxWSFBLog";

        public const string _DefaultImportPath = "Import_eRxWSFB";

        /// <summary>
        /// These file extensions include the leading dot, unlike the _CompressedUtility values
        /// below.
        /// </summary>
        public const string _compressedFileName_Extension = ".zip";

        public const string _compressedFileName_Extension7z = ".7z";
		public const string _formatFile_Extension = ".fmt";
        public const string _dataFile_Extension = ".dat";

		public const int _MaxDataLenghtToRead = 4096;

        public const string _ExportProcessSPAttributeTag = "ExportProcessSP";

        public const string _ImportProcessSPAttributeTag = "ImportProcessSP";

        /// <summary>
        /// 5 * 1024 * 1024 = 5,242,880 bytes.
        /// </summary>
        public const int _compressedFileSize_Default = (5 * 1024 * 1024);

        public const string _sequenceAttributeTag = "Sequence";
        public const string _valueAttributeTag = "value";

        public const string _MaxCompressedFileSizeElementTag = "MaxCompressedFileSize";

        public const string _MaxSizeElementTag = "MaxSize";

        public const string _CompressedUtilityAttributeTag = "CompressedUtility";
        public const string _CompressedUtility_Zip = "zip";

        public const string _CompressedUtility_7z = "7z";

		/// <summary>
		/// Same name, without the @, as the stored procedure parameter used in
		/// ProcessFormularyBase.ImportFormulary.
		/// </summary>
		public const string _FormularyAndBenefitListTypeAttributeTag = "FormularyAndBenefitListType";
	}
}
