/*
 * Imports pipe-delimited formulary and benefit data files into SQL Server, driven by a queue
 * table. The queue-driven Process loads batches of queue rows, retrying transient SQL failures.
 * For each row it calls the per-file Process, then deletes the queue row on success or writes the
 * error text back on failure. The per-file Process reads one StreamReader in a fixed order: the
 * HDR record, then a header record whose first field selects one of four record types, then the
 * detail records consumed by the matching method, then the FTR trailer. The NDC counters and
 * imported version are instance fields reset for each file, so an instance holds the state of one
 * file at a time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using log4net;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    #region - Class Declarations -

    public partial class ImportFormularyProcessor : IDisposable
    {
        #region - Member Variables -
        /// <summary>
        /// Header effective dates are parsed with this exact pattern (eight digits, year then month
        /// then day, no separators) under InvariantCulture. A field that does not match leaves the
        /// effective date taken from the queue row in place.
        /// </summary>
        protected const string dateFormat = "yyyyMMdd";
        protected const string datetimeFormat = "yyyyMMdd HHmmssff";
        protected const string _FormularyVendorName = "RxHub";
        protected const int _PageSize = 500;
        protected const char _separator = '|';
        protected const string _CompressFileOutputPath = "Result";
        protected const string _BCPOutputPath = "BCPResult";

        #region - Stored Procedures -
        protected const string _GeteRxFormularyVendorUid_SP = "GeteRxFormularyVendorUid";

        protected const string _DeleteeRxFormularyStatus_SP = "DeleteeRxFormularyStatus";
        protected const string _UpdateeRxFormularyStatusOrg_SP = "UpdateeRxFormularyStatusOrg";
        protected const string _UpdateeRxFormularyStatus_SP = "UpdateeRxFormularyStatus";

        protected const string _DeleteeRxFormularyAlternatives_SP = "DeleteeRxFormularyAlternatives";
        protected const string _UpdateeRxFormularyAlternativesOrg_SP = "UpdateeRxFormularyAlternativesOrg";
        protected const string _UpdateeRxFormularyAlternatives_SP = "UpdateeRxFormularyAlternatives";

        protected const string _DeleteeRxFormularyCoverage_SP = "DeleteeRxFormularyCoverage";
        protected const string _UpdateeRxFormularyCoverageOrg_SP = "UpdateeRxFormularyCoverageOrg";
        protected const string _UpdateeRxFormularyCoverage_TDT_SP = "UpdateeRxFormularyCoverage_TDT";
        protected const string _UpdateeRxFormularyCoverage_DE_PA_MN_ST_SP = "UpdateeRxFormularyCoverage_DE_PA_MN_ST";
        protected const string _UpdateeRxFormularyCoverage_RRT_SP = "UpdateeRxFormularyCoverage_RRT";
        protected const string _UpdateeRxFormularyCoverage_RDT_SP = "UpdateeRxFormularyCoverage_RDT";
        protected const string _UpdateeRxFormularyCoverage_MDT_SP = "UpdateeRxFormularyCoverage_MDT";
        protected const string _UpdateeRxFormularyCoverage_QDT_SP = "UpdateeRxFormularyCoverage_QDT";
        protected const string _UpdateeRxFormularyCoverage_GDA_SP = "UpdateeRxFormularyCoverage_GDA";
        protected const string _UpdateeRxFormularyCoverage_GDT_SP = "UpdateeRxFormularyCoverage_GDT";

        protected const string _DeleteeRxFormularyCopay_SP = "DeleteeRxFormularyCopay";
        protected const string _UpdateeRxFormularyCopayOrg_SP = "UpdateeRxFormularyCopayOrg";
        protected const string _UpdateeRxFormularyCopay_CRT_SP = "UpdateeRxFormularyCopay_CRT";
        protected const string _UpdateeRxFormularyCopay_CDT_SP = "UpdateeRxFormularyCopay_CDT";

        protected const string _UpdateeRxWSFB_FormularyAndBenefit_SP = "UpdateeRxWSFB_FormularyAndBenefit";
        protected const string _eRxWSFBFB_ExportData_SP = "eRxWSFBFB_ExportData";
        protected const string _UpdateeRxWSFB_FormularyAndBenefitData_SP = "UpdateeRxWSFB_FormularyAndBenefitData";
        protected const string _Delete_eRxWSFBFBImportData_SP = "Delete_eRxWSFBFBImportData";

        protected const string _GeteRxGeneratedOrgUid_SP = "GeteRxGeneratedOrgUid";
        #endregion

        #region - Sql Parameter Indicators -
        protected const string _VendorNameParameter = "@VendorName";

        protected const string _FormularyVendorUidParameter = "@FormularyVendorUid";

        protected const string _PayorIDParameter = "@PayorID";
        protected const string _SourceNameParameter = "@SourceName";
        protected const string _FormularyIDParameter = "@FormularyID";
        protected const string _FormularyNameParameter = "@FormularyName";
        protected const string _NonListedPrescriptionBrandFormularyStatusParameter = "@NonListedPrescriptionBrandFormularyStatus";
        protected const string _NonListedPrescriptionGenericFormularyStatusParameter = "@NonListedPrescriptionGenericFormularyStatus";
        protected const string _NonListedBrandOverTheCounterFormularyStatusParameter = "@NonListedBrandOverTheCounterFormularyStatus";
        protected const string _NonListedGenericOverTheCounterFormularyStatusParameter = "@NonListedGenericOverTheCounterFormularyStatus";
        protected const string _NonListedSuppliesFormularyStatusParameter = "@NonListedSuppliesFormularyStatus";
        protected const string _RelativeCostLimitParameter = "@RelativeCostLimit";
        protected const string _EffectiveDateParameter = "@EffectiveDate";
        protected const string _LastDownloadedDateParameter = "@LastDownloadedDate";
        protected const string _FormularyIdentifierUidParameter = "@FormularyIdentifierUid";
        protected const string _ProductServiceIDSourceParameter = "@ProductServiceIDSource";
        protected const string _ProductServiceIDQualifierParameter = "@ProductServiceIDQualifier";
        protected const string _DrugReferenceNumberParameter = "@DrugReferenceNumber";
        protected const string _DrugReferenceQualifierParameter = "@DrugReferenceQualifier";
        protected const string _RxNormCodeParameter = "@RxNormCode";
        protected const string _RxNormQualifierParameter = "@RxNormQualifier";
        protected const string _FormularyStatusParameter = "@FormularyStatus";
        protected const string _AlternativesIDParameter = "@AlternativesID";
        protected const string _FormularyAlternativesOrgUidParameter = "@FormularyAlternativesOrgUid";
        protected const string _ProductServiceIDAlternativeParameter = "@ProductServiceIDAlternative";
        protected const string _ProductServiceIDQualifierAlternativeParameter = "@ProductServiceIDQualifierAlternative";
        protected const string _DrugReferenceNumberAlternativeParameter = "@DrugReferenceNumberAlternative";
        protected const string _DrugReferenceQualifierAlternativeParameter = "@DrugReferenceQualifierAlternative";
        protected const string _RxNormCodeAlternativeParameter = "@RxNormCodeAlternative";
        protected const string _RxNormQualifierAlternativeParameter = "@RxNormQualifierAlternative";
        protected const string _PreferenceLevelParameter = "@PreferenceLevel";
        protected const string _FormularyCoverageOrgUidParameter = "@FormularyCoverageOrgUid";
        protected const string _CoverageListIDParameter = "@CoverageListID";
        protected const string _CoverageIDParameter = "@CoverageID";
        protected const string _CoverageListTypeParameter = "@CoverageListType";
        protected const string _MessageShortParameter = "@MessageShort";
        protected const string _MessageLongParameter = "@MessageLong";
        protected const string _TextMessageTypeParameter = "@TextMessageType";
        protected const string _ResourceLinkTypeParameter = "@ResourceLinkType";
        protected const string _URLParameter = "@URL";
        protected const string _ProductServiceIDStepDrugParameter = "@ProductServiceIDStepDrug";
        protected const string _ProductServiceIDQualifierStepDrugParameter = "@ProductServiceIDQualifierStepDrug";
        protected const string _DrugReferenceNumberStepDrugParameter = "@DrugReferenceNumberStepDrug";
        protected const string _DrugReferenceQualifierStepDrugParameter = "@DrugReferenceQualifierStepDrug";
        protected const string _RxNormCodeStepDrugParameter = "@RxNormCodeStepDrug";
        protected const string _RxNormQualifierStepDrugParameter = "@RxNormQualifierStepDrug";
        protected const string _DrugQualifierStepDrugParameter = "@DrugQualifierStepDrug";
        protected const string _ClassIDStepdrugParameter = "@ClassIDStepdrug";
        protected const string _SubclassIDStepDrugParameter = "@SubclassIDStepDrug";
        protected const string _NumberofDrugstoTryParameter = "@NumberofDrugstoTry";
        protected const string _StepOrderParameter = "@StepOrder";
        protected const string _DiagnosisCodeParameter = "@DiagnosisCode";
        protected const string _DiagnosisCodeQualifierParameter = "@DiagnosisCodeQualifier";
        protected const string _MaximumAmountParameter = "@MaximumAmount";
        protected const string _MaximumAmountQualifierParameter = "@MaximumAmountQualifier";
        protected const string _MaximumAmountTimePeriodParameter = "@MaximumAmountTimePeriod";
        protected const string _MaximumAmountTimePeriodStartDateParameter = "@MaximumAmountTimePeriodStartDate";
        protected const string _MaximumAmountTimePeriodEndDateParameter = "@MaximumAmountTimePeriodEndDate";
        protected const string _MaximumAmountTimePeriodUnitsParameter = "@MaximumAmountTimePeriodUnits";
        protected const string _MinimumAgeParameter = "@MinimumAge";
        protected const string _MinimumAgeQualifierParameter = "@MinimumAgeQualifier";
        protected const string _MaximumAgeParameter = "@MaximumAge";
        protected const string _MaximumAgeQualifierParameter = "@MaximumAgeQualifier";
        protected const string _GenderParameter = "@Gender";
        protected const string _FormularyCopayOrgUidParameter = "@FormularyCopayOrgUid";
        protected const string _CopayListIDParameter = "@CopayListID";
        protected const string _CopayIDParameter = "@CopayID";
        protected const string _CopayListTypeParameter = "@CopayListType";
        protected const string _PharmacyTypeParameter = "@PharmacyType";
        protected const string _FlatCopayAmountParameter = "@FlatCopayAmount";
        protected const string _PercentCopayRateParameter = "@PercentCopayRate";
        protected const string _FirstCopayTermParameter = "@FirstCopayTerm";
        protected const string _MinimumCopayParameter = "@MinimumCopay";
        protected const string _MaximumCopayParameter = "@MaximumCopay";
        protected const string _DaysSupplyperCopayParameter = "@DaysSupplyperCopay";
        protected const string _CopayTierParameter = "@CopayTier";
        protected const string _MaximumCopayTierParameter = "@MaximumCopayTier";
        protected const string _ProductTypeParameter = "@ProductType";
        protected const string _OutofPocketRangeStartParameter = "@OutofPocketRangeStart";
        protected const string _OutofPocketRangeEndParameter = "@OutofPocketRangeEnd";
        protected const string _FormularyAndBenefitRecordTypeParameter = "@FormularyAndBenefitRecordType";
        protected const string _FormularyAndBenefitListIDParameter = "@FormularyAndBenefitListID";
        protected const string _FormularyAndBenefitListTypeParameter = "@FormularyAndBenefitListType";
        protected const string _FormularyAndBenefitIDParameter = "@FormularyAndBenefitID";
        protected const string _ExtractDateParameter = "@ExtractDate";
        protected const string _FormularyFileNameParameter = "@FormularyFileName";
        protected const string _FormularyDirectoryNameParameter = "@FormularyDirectoryName";
        protected const string _TransmissionFileTypeParameter = "@TransmissionFileType";
        protected const string _VersionReleaseNumberParameter = "@VersionReleaseNumber";
        protected const string _FileTypeParameter = "@FileType";
        protected const string _TransmissionActionParameter = "@TransmissionAction";
        protected const string _NDCHasMedIDParameter = "@NDCHasMedID";
        protected const string _NDCDoesNotHaveMedIDParameter = "@NDCDoesNotHaveMedID";
        protected const string _DownloadElapsedTimeParameter = "@DownloadElapsedTime";
        protected const string _ImportElapsedTimeParameter = "@ImportElapsedTime";
        protected const string _FormularyFileLengthParameter = "@FormularyFileLength";
        protected const string _TotalRecordsParameter = "@TotalRecords";
        protected const string _ListActionParameter = "@ListAction";
        protected const string _ImportedVersionParameter = "@ImportedVersion";
        protected const string _ExportPathParameter = "@ExportPath";
        protected const string _deleteAllTablesParameter = "@deleteAllTables";
        protected const string _eRxWSFBFormularyAndBenefitDirectoryUidParameter = "@eRxWSFBFormularyAndBenefitDirectoryUid";
        protected const string _FormularyAndBenefitDataFileNameParameter = "@FormularyAndBenefitDataFileName";
        protected const string _FormularyAndBenefitDataParameter = "@FormularyAndBenefitData";
        protected const string _FormatFileNameParameter = "@FormatFileName";
        protected const string _DataFileNameParameter = "@DataFileName";
        protected const string _orgUidParameter = "@orgUid";
        protected const string _DataChangedParameter = "@DataChanged";
        protected const string _eRxWSPharmacyClearinghouseUidParameter = "@eRxWSPharmacyClearinghouseUid";
        protected const string _FormularyGeneratedOrgUidParameter = "@FormularyGeneratedOrgUid";
        #endregion

        /// <summary>
        /// Both counters are reset to zero at the start of every per-file Process. After the
        /// trailer, for FHD and AHD files, they are passed to UpdateeRxWSFB_FormularyAndBenefit and
        /// written to the log, so they describe only the file just imported.
        /// </summary>
        protected long _ndcHasMedID;
        protected long _ndcDoesNotHaveMedID;
        /// <summary>
        /// Set to 1 at the start of each per-file Process; it stays 0 from construction until then.
        /// </summary>
        protected long _ImportedVersion;

        /// <summary>
        /// Built once per queue-driven Process call, from interfaceDetail, when the first non-empty
        /// batch arrives. Dispose sets it back to null.
        /// </summary>
        protected XElement _ProcessorElement;

        protected string _formularyExportPath;
        protected string _formularyExportLogPath;
        protected string _formularyImportPath;

        /// <summary>
        /// Holds the two extensions ".fmt" and ".dat" from construction until Dispose clears the
        /// list.
        /// </summary>
        protected List<string> _fileExtensions;

        protected string _FormularyDB;
        #endregion

        #region - Constructors -
        /// <summary>
        /// Starts the counters at zero and every string at empty, so no path or database name is
        /// null before the first import. _ImportedVersion keeps its default of 0 until a file is
        /// processed.
        /// </summary>
        public ImportFormularyProcessor()
        {
            this._ndcHasMedID = 0;
            this._ndcDoesNotHaveMedID = 0;

            this._ProcessorElement = null;

            this._formularyExportPath = string.Empty;
            this._formularyExportLogPath = string.Empty;
            this._formularyImportPath = string.Empty;

            this._fileExtensions = new List<string> { ".fmt", ".dat" };

            this._FormularyDB = string.Empty;
        }
        #endregion

        #region - Public Subroutines -
        #region process data from eRxWSFormularyImportQueue
        /// <summary>
        /// Loops until LoadeRxWSFormularyImportQueueItem returns no rows. Each pass opens a fresh
        /// connection, fills a new DataSet and handles every row it returns. The only normal exit
        /// is an empty result, so the loop ends only when the procedure stops handing back rows. A
        /// failure to load the batch propagates out of the method. A failure while importing one
        /// row is caught, logged and recorded, and the loop moves on to the next row.
        /// </summary>
        public void Process(IDBContext dbContext, Guid eRxWSPharmacyClearinghouseUid, string FormularyAndBenefitRecordType, string FormularyAndBenefitListType, string interfaceDetail, log4net.ILog logger)
        {
            // Makes sure FormularyProcessor runs at most once per call, and only after a batch
            // with at least one row has been returned.
            bool firstRun = true;
            while (true)
            {
                #region - Import Status Vendor Data -
                using (DataSet ds = new DataSet())
                {
                    using (SqlConnection con = new SqlConnection(dbContext.ConnectString))
                    {
                        con.Open();
                        //Implementing simple retry logic-Bug#37582
                        for (int retryCount = 0; retryCount < 5; retryCount++)
                        {
                            // Allows up to five attempts, with retryCount running 0 to 4 and no
                            // delay between them. A non-retryable exception is rethrown at once. A
                            // retryable one is rethrown only on the fifth attempt (retryCount 4);
                            // on earlier attempts it is swallowed and the loop tries again.
                            try
                            {
                                using (SqlCommand cmd = new SqlCommand("LoadeRxWSFormularyImportQueueItem", con))
                                {
                                    // A timeout of 0 lets the load wait indefinitely instead of
                                    // failing after the default limit.
                                    cmd.CommandTimeout = 0;
                                    cmd.CommandType = CommandType.StoredProcedure;
                                    cmd.Parameters.Add(_eRxWSPharmacyClearinghouseUidParameter, SqlDbType.UniqueIdentifier).Value = eRxWSPharmacyClearinghouseUid;
                                    cmd.Parameters.Add(_FormularyAndBenefitRecordTypeParameter, SqlDbType.VarChar, 3).Value = FormularyAndBenefitRecordType;
                                    // A null or empty list type is sent as DBNull, so the
                                    // procedure receives NULL rather than an empty string.
                                    cmd.Parameters.Add(_FormularyAndBenefitListTypeParameter, SqlDbType.VarChar, 3).Value = string.IsNullOrEmpty(FormularyAndBenefitListType) ? (object)DBNull.Value : FormularyAndBenefitListType;
                                    using (SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(cmd))
                                    {
                                        // The adapter's SelectCommand is this same cmd object, so
                                        // its timeout is also 0.
                                        sqlDataAdapter.SelectCommand.CommandTimeout = 0;
                                        sqlDataAdapter.Fill(ds);
                                    }
                                }
                                // Leaves the retry loop after the first successful Fill.
                                break;
                            }
                            catch (Exception ex)
                            {
                                if (retryCount >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                                {
                                    throw;
                                }
                            }
                        }
                    }
                    
                    // dataRows stays null when the procedure returns no result set. Both null and
                    // zero rows end the outer while loop.
                    List<DataRow> dataRows = null;
                    try
                    {
                        if (ds.Tables.Count > 0)
                            dataRows = ds.Tables[0].Select().ToList();

                        // This break ends the outer while loop, not the retry loop.
                        if (dataRows == null || dataRows.Count() <= 0)
                            break;

                        // Reached only with at least one row in hand, so an empty queue never
                        // calls FormularyProcessor.
                        if (firstRun)
                        {
                            _ProcessorElement = FormularyProcessor(interfaceDetail);
                            firstRun = false;
                        }

                        foreach (DataRow row in dataRows)
                        {
                            // These reads sit outside the per-row try. A NULL in a value-type
                            // column (Guid, DateTime, long or double) makes Field<T> throw, and
                            // that ends the whole queue run instead of only this row.
                            Guid eRxWSFormularyImportQueueUid = row.Field<Guid>("eRxWSFormularyImportQueueUid");
                            string FormularyName = row.Field<string>("FormularyName");
                            DateTime EffectiveDate = row.Field<DateTime>("EffectiveDate");
                            DateTime ExtractDate = row.Field<DateTime>("ExtractDate");
                            string FormularyFileName = row.Field<string>("FormularyFileName");
                            string FormularyDirectoryName = row.Field<string>("FormularyDirectoryName");
                            string FormularyDataFileName = row.Field<string>("FormularyDataFileName");
                            long FormularyFileLength = row.Field<long>("FormularyFileLength");
                            double DownloadElapsedTime = row.Field<double>("DownloadElapsedTime");

                            // Always true in this method. It is passed unchanged to both queue
                            // updates.
                            bool DataChanged = true;

                            try
                            {
                                // Called twice per row with different arguments. Before the import
                                // it gets null and an empty message. After a failure it gets false
                                // and the exception text.
                                UpdateFormularyImportQueue(dbContext, eRxWSFormularyImportQueueUid, DataChanged, null, string.Empty, logger);

                                // Overload resolution picks the per-file Process. Any exception
                                // from it, or from the delete that follows, lands in the catch
                                // below.
                                Process(dbContext, FormularyName, EffectiveDate, ExtractDate, FormularyFileName, FormularyDirectoryName, FormularyDataFileName, FormularyFileLength, DownloadElapsedTime, logger);

                                //Import successful and DELETE IMPORT QUEUE AFTER IMPORT BY Formulary Uids
                                DeleteFormularyImportQueue(dbContext, eRxWSFormularyImportQueueUid, logger);
                            }
                            catch (Exception ex)
                            {
                                // The stored message joins this text directly to "Exception: " and
                                // the full ex.ToString(), which includes the stack trace.
                                string exception = string.Format("Errors occurs while import [{0}].", FormularyDataFileName);
                                Logging.LogException(logger, exception, ex);

                                //Exception occurs, goto next formulary file and UPDATE IMPORT QUEUE.
                                UpdateFormularyImportQueue(dbContext, eRxWSFormularyImportQueueUid, DataChanged, false, exception + "Exception: " + ex.ToString(), logger);
                            }
                        }
                    }
                    finally
                    {
                        dataRows = null;
                    }
                }
                #endregion
            }
        }
        #endregion

        #region process individual formulary
        /// <summary>
        /// Imports one data file and records its statistics. The timer runs from entry until the
        /// trailer is read, so the reported import time includes database lookups and detail
        /// processing. An empty file, or a false result from the HDR parse, skips all database
        /// work. A file with no usable header record still has its trailer read, but writes
        /// nothing. Exceptions propagate to the caller after the finally block disposes the reader.
        /// </summary>
        public void Process(IDBContext dbContext, string FormularyName, DateTime dtEffectiveDate, DateTime dtExtractDate, string FormularyFileName, string FormularyDirectoryName, string FormularyDataFileName, long FormularyFileLength, double DownloadElapsedTime, log4net.ILog logger)
        {
            // Per-file state lives in instance fields, so it is cleared here before any record is
            // read.
            _ndcHasMedID = 0;
            _ndcDoesNotHaveMedID = 0;
            _ImportedVersion = 1;

            string PayorID = string.Empty;
            string SourceName = string.Empty;

            // Starts from the queue value and is replaced by the header's effective date only when
            // that field parses. ExtractDate is replaced by the value GetFields_HDR returns.
            DateTime? EffectiveDate = dtEffectiveDate;
            DateTime? ExtractDate = dtExtractDate;

            string TransmissionFileType = string.Empty;
            string VersionReleaseNumber = string.Empty;
            string FileType = string.Empty;
            string ListAction = string.Empty;

            // Defaults to the current UTC time. GetFields_HDR receives it by ref and may change
            // it.
            DateTime dtLastDownloadedDate = DateTime.UtcNow;
            DateTime EffectiveDate2;

            Stopwatch timer;
            StreamReader sr = null;
            List<string> fields = null;
            Dictionary<string, Guid> ListOfEligibilityFormularyAndBenefitRecords;
            try
            {
                timer = new Stopwatch();
                timer.Start();

                Guid FormularyVendorUid = Guid.Empty;
                string FormularyAndBenefitRecordIndicator = string.Empty;
                string FormularyAndBenefitListID = string.Empty;
                string FormularyAndBenefitListType = string.Empty;
                string FormularyID = string.Empty;
                string HeaderListAction = string.Empty;

                long DetailRecordCount = 0;

                #region - Read Formulary Data File -
                // The data file is read strictly forward through this one reader, which is shared
                // with every helper below. Each helper therefore starts where the previous one
                // stopped.
                sr = new StreamReader(FormularyDataFileName);
                // Returning here still runs the finally block, so the reader is disposed.
                if (sr.EndOfStream)
                    return;
                #endregion

                // One dictionary instance is shared by GeteRxGeneratedOrgUid, the type-specific
                // methods and the trailer step. The trailer step reads its first entry as the
                // formulary ID and generated org uid.
                ListOfEligibilityFormularyAndBenefitRecords = new Dictionary<string, Guid>();
                // When the HDR record is not accepted, the header, detail and trailer records are
                // never read.
                if (GetFields_HDR(sr, out PayorID, out SourceName, out ExtractDate, out TransmissionFileType, out VersionReleaseNumber, out FileType, out ListAction, ref dtLastDownloadedDate))
                {
                    fields = GetFields_FormularyHeader(sr);
                    if (fields != null && fields.Count() > 0)
                    {
                        // The vendor uid is looked up only when a header record was found.
                        // Otherwise it stays Guid.Empty.
                        GeteRxFormularyVendorUid(dbContext, out FormularyVendorUid, logger);

                        // The first field selects the record type. It stays empty when there is no
                        // header, which later skips the FHD/AHD finalisation.
                        FormularyAndBenefitRecordIndicator = fields.ElementAt(0);

                        //Update ListAction to Delete if DataFileName doesn't have any detail records.
                        if (!ListAction.Equals("D") && !FormularyHasDetailRecords(FormularyDataFileName, FormularyAndBenefitRecordIndicator))
                            ListAction = "D";

                        #region - Import FormularyData File By FormularyAndBenefitRecordIndicator -
                        // A file-level action of "D" overrides the action on each header record.
                        // For example, file action "D" with header action "A" gives
                        // HeaderListAction "D". Any other file-level action keeps the header's own
                        // value. FHD and AHD resolve the generated org uid before processing. GHD
                        // and CHD pass FormularyID by ref along with the running timer and file
                        // details. An unknown indicator reads no details and leaves
                        // DetailRecordCount at 0.
                        switch (FormularyAndBenefitRecordIndicator)
                        {
                            #region - FHD -
                            case "FHD":
                                // The FHD layout uses field 1 as the formulary ID, field 9 as the
                                // list action and field 10 as the effective date. A header with
                                // fewer than 11 fields makes ElementAt throw
                                // ArgumentOutOfRangeException.
                                FormularyID = fields.ElementAt(1);
                                HeaderListAction = fields.ElementAt(9);

                                if (ListAction.Equals("D") && !HeaderListAction.Equals(ListAction))
                                    HeaderListAction = ListAction;

                                if (DateTime.TryParseExact(fields.ElementAt(10), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out EffectiveDate2))
                                    EffectiveDate = EffectiveDate2;

                                // Runs before ProcessFormularyStatus and receives the same
                                // dictionary, using the effective date already replaced by the
                                // header value.
                                GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, PayorID, SourceName, FormularyAndBenefitRecordIndicator, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyID, FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, ListOfEligibilityFormularyAndBenefitRecords, logger);

                                ProcessFormularyStatus(dbContext, FormularyVendorUid, PayorID, SourceName, FormularyFileName, FormularyAndBenefitRecordIndicator, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyID, EffectiveDate, ExtractDate, dtLastDownloadedDate, HeaderListAction, fields, sr, ListOfEligibilityFormularyAndBenefitRecords, out DetailRecordCount, logger);
                                break;
                            #endregion

                            #region - AHD -
                            case "AHD":
                                // The AHD layout uses field 1 as the ID, field 2 as the list
                                // action and field 3 as the effective date, so at least 4 fields
                                // are needed.
                                FormularyID = fields.ElementAt(1);
                                HeaderListAction = fields.ElementAt(2);

                                if (ListAction.Equals("D") && !HeaderListAction.Equals(ListAction))
                                    HeaderListAction = ListAction;

                                if (DateTime.TryParseExact(fields.ElementAt(3), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out EffectiveDate2))
                                    EffectiveDate = EffectiveDate2;

                                // Unlike FHD, an AHD file gets its effective date from field 3.
                                GeteRxGeneratedOrgUid(dbContext, FormularyVendorUid, PayorID, SourceName, FormularyAndBenefitRecordIndicator, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyID, FormularyName, FormularyDirectoryName, EffectiveDate, ExtractDate, ListOfEligibilityFormularyAndBenefitRecords, logger);

                                ProcessFormularyAlternatives(dbContext, FormularyVendorUid, PayorID, SourceName, FormularyFileName, FormularyAndBenefitRecordIndicator, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyID, EffectiveDate, ExtractDate, dtLastDownloadedDate, HeaderListAction, fields, sr, ListOfEligibilityFormularyAndBenefitRecords, out DetailRecordCount, logger);
                                break;
                            #endregion

                            #region - GHD -
                            case "GHD":
                                // The GHD layout uses fields 1 to 4 (list ID, list type, list
                                // action, effective date), so at least 5 fields are needed.
                                // FormularyID is still empty here.
                                FormularyAndBenefitListID = fields.ElementAt(1);
                                FormularyAndBenefitListType = fields.ElementAt(2);
                                HeaderListAction = fields.ElementAt(3);

                                if (ListAction.Equals("D") && !HeaderListAction.Equals(ListAction))
                                    HeaderListAction = ListAction;

                                if (DateTime.TryParseExact(fields.ElementAt(4), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out EffectiveDate2))
                                    EffectiveDate = EffectiveDate2;

                                // Receives FormularyID by ref, plus the timer and file statistics.
                                // These record types are not finalised in the trailer step below,
                                // which handles only FHD and AHD.
                                ProcessFormularyCoverage(dbContext, FormularyVendorUid, PayorID, SourceName, FormularyName, FormularyFileName, FormularyDirectoryName, FormularyDataFileName, TransmissionFileType, VersionReleaseNumber, FileType, ListAction, DownloadElapsedTime, FormularyFileLength, timer, FormularyAndBenefitRecordIndicator, FormularyAndBenefitListID, FormularyAndBenefitListType, ref FormularyID, EffectiveDate, ExtractDate, dtLastDownloadedDate, HeaderListAction, fields, sr, ListOfEligibilityFormularyAndBenefitRecords, out DetailRecordCount, logger);
                                break;
                            #endregion

                            #region - CHD -
                            case "CHD":
                                // CHD uses the same field positions as GHD.
                                FormularyAndBenefitListID = fields.ElementAt(1);
                                FormularyAndBenefitListType = fields.ElementAt(2);
                                HeaderListAction = fields.ElementAt(3);

                                if (ListAction.Equals("D") && !HeaderListAction.Equals(ListAction))
                                    HeaderListAction = ListAction;

                                if (DateTime.TryParseExact(fields.ElementAt(4), dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out EffectiveDate2))
                                    EffectiveDate = EffectiveDate2;

                                ProcessFormularyCopay(dbContext, FormularyVendorUid, PayorID, SourceName, FormularyName, FormularyFileName, FormularyDirectoryName, FormularyDataFileName, TransmissionFileType, VersionReleaseNumber, FileType, ListAction, DownloadElapsedTime, FormularyFileLength, timer, FormularyAndBenefitRecordIndicator, FormularyAndBenefitListID, FormularyAndBenefitListType, ref FormularyID, EffectiveDate, ExtractDate, dtLastDownloadedDate, HeaderListAction, fields, sr, ListOfEligibilityFormularyAndBenefitRecords, out DetailRecordCount, logger);
                                break;
                            #endregion

                            // Leaves the reader just after the header record, so the trailer read
                            // below starts from the first detail line.
                            default:
                                break;
                        }
                        #endregion
                    }

                    #region - Read Last Row of the Data -
                    // Reads the trailer from wherever the type-specific method left the reader.
                    // The record found here therefore depends on that method consuming every
                    // detail line.
                    fields = GetFields_FTR(sr);

                    if (fields != null && fields.Count() > 0)
                    {
                        // Stopped before Elapsed is read, so the database update and the log line
                        // report the same number of seconds.
                        timer.Stop();

                        // Only FHD and AHD files are finalised here. An empty indicator, when no
                        // header was read, skips this step.
                        if (FormularyAndBenefitRecordIndicator.Equals("FHD") || FormularyAndBenefitRecordIndicator.Equals("AHD"))
                        {
                            // If the dictionary is empty, FirstOrDefault yields a default pair.
                            // The formulary ID is then null and the generated org uid is
                            // Guid.Empty.
                            KeyValuePair<string, Guid> ListOfEligibilityFormularyAndBenefitRecord = ListOfEligibilityFormularyAndBenefitRecords.FirstOrDefault();

                            FormularyID = ListOfEligibilityFormularyAndBenefitRecord.Key;
                            Guid FormularyGeneratedOrgUid = ListOfEligibilityFormularyAndBenefitRecord.Value;

                            // Receives the counters accumulated during detail processing, the
                            // elapsed seconds and the detail record count returned by the
                            // type-specific method.
                            UpdateeRxWSFB_FormularyAndBenefit(dbContext, FormularyVendorUid, FormularyGeneratedOrgUid, PayorID, SourceName, FormularyName, FormularyAndBenefitRecordIndicator, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyID, EffectiveDate, ExtractDate, FormularyFileName, FormularyDirectoryName, TransmissionFileType, VersionReleaseNumber, FileType, ListAction,
                                                                _ndcHasMedID, _ndcDoesNotHaveMedID, DownloadElapsedTime, timer.Elapsed.TotalSeconds, FormularyFileLength, DetailRecordCount, dtLastDownloadedDate, true, logger);

                            Logging.LogInfo(logger, string.Format("Import formulary file={0}, record type={1}, Formulary/Alternatives ID={2}, #detail records={3}, process time={4} second(s), NDC has MedID={5}, NDC does not have MedID= {6}", FormularyDataFileName, FormularyAndBenefitRecordIndicator, FormularyID, DetailRecordCount, timer.Elapsed.TotalSeconds, _ndcHasMedID, _ndcDoesNotHaveMedID));

                            // Runs only after the statistics update has returned, with an empty
                            // string in the fifth argument.
                            DeleteExportImportDirectory(PayorID, FormularyAndBenefitRecordIndicator, FormularyAndBenefitListID, FormularyAndBenefitListType, string.Empty, FormularyFileName, logger);
                        }
                    }
                    #endregion
                }
            }
            finally
            {
                // Runs on success, early return and exception alike, so the file handle is
                // released before the queue-driven caller records the outcome.
                ListOfEligibilityFormularyAndBenefitRecords = null;
                fields = null;

                timer = null;

                if (sr != null)
                    sr.Dispose();
            }
        }
        #endregion

        #region Get EligibilityData Information
        /// <summary>
        /// Reads only the HDR and header records of a file, by path, and reports its identifiers
        /// and effective list action. Every out value starts empty. If the HDR is missing all stay
        /// empty, and if the header is missing the HDR values are reset so the caller again sees
        /// all-empty. For a known record type, the header's list action replaces the HDR value
        /// outright, unlike the per-file Process where a file-level "D" wins. For an unknown type,
        /// the HDR action is kept.
        /// </summary>
        public void FormularyBenefitData(string formularyDataFileName, out string PayorID, out string SourceName, out string FormularyAndBenefitRecordType, out string FormularyAndBenefitListID, out string FormularyAndBenefitListType, out string FormularyAndBenefitID, out string ListAction)
        {
            PayorID = string.Empty;
            SourceName = string.Empty;

            FormularyAndBenefitRecordType = string.Empty;
            FormularyAndBenefitListID = string.Empty;
            FormularyAndBenefitListType = string.Empty;
            FormularyAndBenefitID = string.Empty;
            ListAction = string.Empty;

            // Stays null unless the detail-record check runs.
            bool? HasDetailRecords = null;

            List<string> fields = null;
            try
            {
                #region - Get HDR Information -
                fields = GetFields_HDR(formularyDataFileName);
                if (fields == null || fields.Count() <= 0)
                    return;

                // HDR fields 2, 5 and 10 hold the payor, source and list action, so an HDR with
                // fewer than 11 fields makes ElementAt throw.
                PayorID = fields.ElementAt(2);
                SourceName = fields.ElementAt(5);
                ListAction = fields.ElementAt(10);
                #endregion

                #region - Get Header Information By FormularyAndBenefitRecordType
                fields = GetFields_FormularyHeader(formularyDataFileName);
                if (fields == null || fields.Count() <= 0)
                {
                    PayorID = string.Empty;
                    SourceName = string.Empty;
                    ListAction = string.Empty;
                    return;
                }

                FormularyAndBenefitRecordType = fields.ElementAt(0);

                // Field positions match those in the per-file Process: FHD uses 1 and 9, AHD uses
                // 1 and 2, and GHD and CHD use 1, 2 and 3.
                switch (FormularyAndBenefitRecordType)
                {
                    case "FHD":
                        FormularyAndBenefitID = fields.ElementAt(1);
                        ListAction = fields.ElementAt(9);
                        break;
                    case "AHD":
                        FormularyAndBenefitID = fields.ElementAt(1);
                        ListAction = fields.ElementAt(2);
                        break;
                    case "GHD":
                        FormularyAndBenefitListID = fields.ElementAt(1);
                        FormularyAndBenefitListType = fields.ElementAt(2);
                        ListAction = fields.ElementAt(3);
                        break;
                    case "CHD":
                        FormularyAndBenefitListID = fields.ElementAt(1);
                        FormularyAndBenefitListType = fields.ElementAt(2);
                        ListAction = fields.ElementAt(3);
                        break;
                }

                // A non-delete action on a file without detail records is reported as "D". For
                // example, action "A" with no details yields "D".
                if (!ListAction.Equals("D"))
                {
                    HasDetailRecords = FormularyHasDetailRecords(formularyDataFileName, FormularyAndBenefitRecordType);
                    if (HasDetailRecords.HasValue && !HasDetailRecords.Value)
                        ListAction = "D";
                }
                #endregion
            }
            finally
            {
                fields = null;
            }
        }
        #endregion

        #region - Dispose -
        /// <summary>
        /// Releases nothing unmanaged; it only drops the two references. The per-file Process
        /// disposes its own reader.
        /// </summary>
        public void Dispose()
        {
            _ProcessorElement = null;
            _fileExtensions = null;
        }
        #endregion

        #region - Delete Records in eRxWSFormularyImportQueue -
        /// <summary>
        /// Wraps the single uid in a one-item list and delegates to the list overload.
        /// </summary>
        protected void DeleteFormularyImportQueue(IDBContext dbContext, Guid eRxWSFormularyImportQueueUid, log4net.ILog logger)
        {
            List<Guid> eRxWSFormularyImportQueueUids = null;
            try
            {
                eRxWSFormularyImportQueueUids = new List<Guid> { eRxWSFormularyImportQueueUid };

                DeleteFormularyImportQueue(dbContext, eRxWSFormularyImportQueueUids, logger);
            }
            finally
            {
                eRxWSFormularyImportQueueUids = null;
            }
        }
        #endregion
        #endregion - Public Subroutines -
    }
    #endregion - Class Declarations -
}
