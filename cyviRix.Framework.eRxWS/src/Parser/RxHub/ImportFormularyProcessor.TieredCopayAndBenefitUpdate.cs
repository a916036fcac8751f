/*
 * Writes parsed formulary copay records and formulary-and-benefit directory rows to SQL Server
 * through stored procedures, and looks up the vendor uid. Every database call sits in the same
 * retry pattern: at most five attempts, rethrowing once attempts run out or
 * RetryableSqlExceptionMapper judges the error not retryable. UpdateeRxWSFB_FormularyAndBenefit
 * first calls ExportFormularyData, which yields data files and a flag for raising the imported
 * version. Then, in one transaction, it inserts the directory row, reads the new directory uid
 * back from a command parameter, stores each non-empty data file under that uid and commits. It
 * deletes the files in a finally block and only then calls WriteFormularyDataToRemoteServer with
 * the uid.
 */
using System;
using System.Collections.Generic; 
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using cyviRix.Framework.Interfaces; 
using cyviRix.Framework.Exceptions; 
using log4net;



namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    public partial class ImportFormularyProcessor:IDisposable
    {
        #region SQL Process
        /// <summary>
        /// Process and Tiered Copay Data
        /// </summary>
        protected void Process_CDT(SqlConnection connection, Guid CopayOrgUid, string SenderID, string formularyAndBenefitListID, string formularyAndBenefitListType, string formularyAndBenefitID, string ListAction, 
            DateTime? EffectiveDate, DateTime? ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, ILog logger)
        {
            // Retrieve Formulary CopayData Fields (CDT Record)
            string xFormularyStatus = formularyFields.ElementAt(3);

            // A numeric status of one digit is padded to two, so "1" becomes "01". Values such as
            // "12" or "A" are left unchanged. IsNumeric returns false for an empty string, so an
            // empty status is also left as it is.
            if (IsNumeric(xFormularyStatus) && (xFormularyStatus.Length == 1))
            {
                xFormularyStatus = xFormularyStatus.PadLeft(2, '0');
            }

            // Fields 3 to 8 are read without a count check, so formularyFields must hold at least
            // nine entries or ElementAt throws ArgumentOutOfRangeException.
            string xProductType = formularyFields.ElementAt(4);
            string xPharmacyType = formularyFields.ElementAt(5);
            string xOutofPocketRangeStart = formularyFields.ElementAt(6);
            string xOutofPocketRangeEnd = formularyFields.ElementAt(7);
            string xFlatCopayAmount = formularyFields.ElementAt(8);
            // The optional trailing fields start as empty strings, so a short record sends them as
            // DBNull further down.
            string xPercentCopayRate = string.Empty;
            string xFirstCopayTerm = string.Empty;
            string xMinimumCopay = string.Empty;
            string xMaximumCopay = string.Empty;
            string xDaysSupplyperCopay = string.Empty;
            string xCopayTier = string.Empty;
            string xMaximumCopayTier = string.Empty;

            // Each guard compares Count() with the field's index. For example, a record of 12
            // entries fills percent rate, first copay term and minimum copay (indexes 9 to 11) and
            // leaves maximum copay, days supply, tier and maximum tier empty.
            if (formularyFields.Count() > 9)
            {
                xPercentCopayRate = formularyFields.ElementAt(9);
            }
            if (formularyFields.Count() > 10)
            {
                xFirstCopayTerm = formularyFields.ElementAt(10);
            }
            if (formularyFields.Count() > 11)
            {
                xMinimumCopay = formularyFields.ElementAt(11);
            }
            if (formularyFields.Count() > 12)
            {
                xMaximumCopay = formularyFields.ElementAt(12);
            }
            if (formularyFields.Count() > 13)
            {
                xDaysSupplyperCopay = formularyFields.ElementAt(13);
            }
            if (formularyFields.Count() > 14)
            {
                xCopayTier = formularyFields.ElementAt(14);
            }
            if (formularyFields.Count() > 15)
            {
                xMaximumCopayTier = formularyFields.ElementAt(15);
            }

            // Allow up to 5 Retries when performing spInsert operations
            for (int currentRetry = 0; ; ++currentRetry)
            {
                // The enclosing loop has no exit condition. It ends by break after success or by
                // rethrow. With currentRetry starting at 0 and the check at >= 4, attempts 0 to 4
                // make five tries, with no delay between them.
                try
                {
                    #region Load FDBForm

                    // A new command is built for each attempt, so every retry sets all parameters
                    // again. No transaction is assigned, so each copay row runs on its own rather
                    // than as part of a batch here.
                    using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyCopay_CDT_SP, logger))
                    {

                        command.Parameters[_FormularyCopayOrgUidParameter].Value = CopayOrgUid;
                        command.Parameters[_PayorIDParameter].Value = SenderID;
                        command.Parameters[_CopayListIDParameter].Value = formularyAndBenefitListID;
                        command.Parameters[_CopayListTypeParameter].Value = formularyAndBenefitListType;
                        command.Parameters[_CopayIDParameter].Value = formularyAndBenefitID;

                        command.Parameters[_FormularyStatusParameter].Value = xFormularyStatus;
                        command.Parameters[_ProductTypeParameter].Value = xProductType;
                        command.Parameters[_PharmacyTypeParameter].Value = xPharmacyType;
                        // Empty strings become DBNull, so the procedure receives NULL instead of
                        // an empty string. Status, product type and pharmacy type are passed
                        // through as they are, even when empty.
                        command.Parameters[_OutofPocketRangeStartParameter].Value = string.IsNullOrEmpty(xOutofPocketRangeStart) ? (object)DBNull.Value : xOutofPocketRangeStart;
                        command.Parameters[_OutofPocketRangeEndParameter].Value = string.IsNullOrEmpty(xOutofPocketRangeEnd) ? (object)DBNull.Value : xOutofPocketRangeEnd;
                        command.Parameters[_FlatCopayAmountParameter].Value = string.IsNullOrEmpty(xFlatCopayAmount) ? (object)DBNull.Value : xFlatCopayAmount;
                        command.Parameters[_PercentCopayRateParameter].Value = string.IsNullOrEmpty(xPercentCopayRate) ? (object)DBNull.Value : xPercentCopayRate;
                        command.Parameters[_FirstCopayTermParameter].Value = string.IsNullOrEmpty(xFirstCopayTerm) ? (object)DBNull.Value : xFirstCopayTerm;
                        command.Parameters[_MinimumCopayParameter].Value = string.IsNullOrEmpty(xMinimumCopay) ? (object)DBNull.Value : xMinimumCopay;
                        command.Parameters[_MaximumCopayParameter].Value = string.IsNullOrEmpty(xMaximumCopay) ? (object)DBNull.Value : xMaximumCopay;
                        command.Parameters[_DaysSupplyperCopayParameter].Value = string.IsNullOrEmpty(xDaysSupplyperCopay) ? (object)DBNull.Value : xDaysSupplyperCopay;
                        command.Parameters[_CopayTierParameter].Value = string.IsNullOrEmpty(xCopayTier) ? (object)DBNull.Value : xCopayTier;
                        command.Parameters[_MaximumCopayTierParameter].Value = string.IsNullOrEmpty(xMaximumCopayTier) ? (object)DBNull.Value : xMaximumCopayTier;

                        // A missing list action is sent as "F".
                        command.Parameters[_ListActionParameter].Value = (string.IsNullOrEmpty(ListAction)? "F" : ListAction);
                        // EffectiveDate and ExtractDate must have values. On null, .Value throws
                        // InvalidOperationException inside the try, and that exception goes
                        // through the same retry check as database errors.
                        command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                        command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                        command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;

                        command.ExecuteNonQuery();
                    }
                    #endregion

                    // Reached only after ExecuteNonQuery returns, which ends the retry loop.
                    break;
                }
                catch (Exception ex)
                {
                    // A plain throw rethrows the original exception with its stack trace, either
                    // on the fifth failure or at once for a non-retryable error.
                    if (currentRetry >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                    {
                        throw;
                    }
                }
            }
        } 

        /// <summary>
        /// eRxWSFB_FormularyAndBenefit
        /// </summary>
        protected void UpdateeRxWSFB_FormularyAndBenefit(IDBContext dbContext, Guid FormularyVendorUid, Guid orgUid, string SenderID,
            string SourceName, string FormularyName, string FormularyAndBenefitRecordType, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID,
            DateTime? EffectiveDate, DateTime? ExtractDate, string FormularyFileName, string FormularyDirectoryName, string TransmissionFileType,
            string VersionReleaseNumber, string FileType, string TransmissionAction, long NDCHasMedID, long NDCDoesNotHaveMedID, double DownloadElapsedTime, double ImportElapsedTime,
            long FormularyFileLength, long ImportedRecords, DateTime LastDownloadedDate, bool deleteAllTables, ILog logger)
        {
            // Declared outside the try so the finally block can delete whatever files
            // ExportFormularyData produced, even when the insert fails. The uid is also declared
            // here so it is still in scope for the remote write at the end.
            List<FileInfo> formularyAndBenefitDataFileInfos = null;
            Guid eRxWSFBFormularyAndBenefitDirectoryUid = Guid.Empty;
            try
            {
                bool resetImportedVersion = false;

                // Runs before any connection is opened. Its out list and its resetImportedVersion
                // flag drive the insert below. If it throws, the finally block still passes the
                // list, possibly null, to DeleteFile.
                ExportFormularyData(dbContext, FormularyVendorUid, orgUid, SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName,
                                    EffectiveDate, TransmissionAction, deleteAllTables, out formularyAndBenefitDataFileInfos, out resetImportedVersion, logger);
                
                using (SqlConnection connection = new SqlConnection(dbContext.ConnectString))
                {

                    connection.Open();

                    #region Insert Into eRxWSFB_FormularyAndBenefitData Table
                    // Allow up to 5 Retries when performing spInsert operations
                    for (int currentRetry = 0; ; ++currentRetry)
                    {
                        // Each attempt opens a fresh transaction. On failure, the directory row
                        // and every data file written so far are rolled back together, and the
                        // whole attempt is repeated.
                        using (SqlTransaction trans = connection.BeginTransaction())
                        {

                            try
                            {
                                using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxWSFB_FormularyAndBenefit_SP, logger))
                                {
                                    // While a local transaction is pending on the connection,
                                    // SqlCommand requires its Transaction property to be set, or
                                    // ExecuteNonQuery throws InvalidOperationException.
                                    command.Transaction = trans;
                                    command.Parameters[_orgUidParameter].Value = orgUid;
                                    // Parameters for eRxWSFB_FormularyAndBenefit
                                    command.Parameters[_PayorIDParameter].Value = SenderID;
                                    command.Parameters[_SourceNameParameter].Value = SourceName;
                                    command.Parameters[_FormularyNameParameter].Value = FormularyName;
                                    command.Parameters[_FormularyAndBenefitRecordTypeParameter].Value = FormularyAndBenefitRecordType;
                                    // Empty list ID, list type and ID are stored as NULL.
                                    command.Parameters[_FormularyAndBenefitListIDParameter].Value = string.IsNullOrEmpty(FormularyAndBenefitListID) ? (object)DBNull.Value : FormularyAndBenefitListID;
                                    command.Parameters[_FormularyAndBenefitListTypeParameter].Value = string.IsNullOrEmpty(FormularyAndBenefitListType) ? (object)DBNull.Value : FormularyAndBenefitListType;
                                    command.Parameters[_FormularyAndBenefitIDParameter].Value = string.IsNullOrEmpty(FormularyAndBenefitID) ? (object)DBNull.Value : FormularyAndBenefitID;
                                    command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                                    command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                                    command.Parameters[_FormularyFileNameParameter].Value = FormularyFileName;
                                    command.Parameters[_FormularyDirectoryNameParameter].Value = FormularyDirectoryName;
                                    command.Parameters[_TransmissionFileTypeParameter].Value = TransmissionFileType;
                                    command.Parameters[_VersionReleaseNumberParameter].Value = VersionReleaseNumber;
                                    command.Parameters[_FileTypeParameter].Value = FileType;
                                    command.Parameters[_TransmissionActionParameter].Value = TransmissionAction;
                                    // Counts of zero or less are stored as NULL rather than 0.
                                    command.Parameters[_NDCHasMedIDParameter].Value = (NDCHasMedID > 0 ? (object)NDCHasMedID : DBNull.Value);
                                    command.Parameters[_NDCDoesNotHaveMedIDParameter].Value = (NDCDoesNotHaveMedID > 0 ? (object)NDCDoesNotHaveMedID : DBNull.Value);
                                    command.Parameters[_DownloadElapsedTimeParameter].Value = DownloadElapsedTime;
                                    command.Parameters[_ImportElapsedTimeParameter].Value = ImportElapsedTime;
                                    command.Parameters[_FormularyFileLengthParameter].Value = FormularyFileLength;
                                    command.Parameters[_TotalRecordsParameter].Value = ImportedRecords;
                                    command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;
                                    // When the export asks for a reset, the row gets
                                    // _ImportedVersion + 1, for example 4 when the field holds 3.
                                    // The field itself is not changed here.
                                    command.Parameters[_ImportedVersionParameter].Value = (resetImportedVersion ? (_ImportedVersion + 1) : _ImportedVersion);

                                    command.ExecuteNonQuery();

                                    // The procedure hands back the new directory uid through this
                                    // parameter. If its text is not a valid GUID, as with DBNull,
                                    // whose ToString is empty, the uid stays Guid.Empty.
                                    if (!Guid.TryParse(command.Parameters[_eRxWSFBFormularyAndBenefitDirectoryUidParameter].Value.ToString(), out eRxWSFBFormularyAndBenefitDirectoryUid))
                                    {
                                        eRxWSFBFormularyAndBenefitDirectoryUid = Guid.Empty;
                                    } 
                                }

                                // Data files are written only when there is a real uid and at
                                // least one file. Otherwise the transaction commits with just the
                                // directory row.
                                if ((!eRxWSFBFormularyAndBenefitDirectoryUid.Equals(Guid.Empty)) && (formularyAndBenefitDataFileInfos != null) && (formularyAndBenefitDataFileInfos.Count() > 0))
                                {
                                    foreach (FileInfo fileInfo in formularyAndBenefitDataFileInfos)
                                    {
                                        string fileData = string.Empty;
                                        // Zero-length files are not read. Files whose loaded
                                        // content is empty are skipped by the next check, so no
                                        // row is written for them.
                                        if (fileInfo.Length > 0)
                                        {
                                            fileData = LoadDataFile(fileInfo.FullName,logger);
                                        }

                                        if (!string.IsNullOrEmpty(fileData))
                                        {
                                            // Allow up to 5 Retries when performing spInsert operations
                                            for (int cdtRetry = 0; ; ++cdtRetry)
                                            {
                                                // This inner retry runs inside the outer transaction
                                                // and allows five attempts per file. It stops early
                                                // when trans.Connection is null, meaning the
                                                // transaction has already ended. In that case the
                                                // exception reaches the outer catch, which retries
                                                // the whole transaction.
                                                try
                                                {
                                                    using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxWSFB_FormularyAndBenefitData_SP, logger))
                                                    {
                                                        command.Transaction = trans;
                                                        command.Parameters[_eRxWSFBFormularyAndBenefitDirectoryUidParameter].Value = eRxWSFBFormularyAndBenefitDirectoryUid;
                                                        command.Parameters[_FormularyAndBenefitDataFileNameParameter].Value = fileInfo.Name;
                                                        command.Parameters[_FormularyAndBenefitDataParameter].Value = fileData;
                                                        command.ExecuteNonQuery();
                                                    }
                                                    break;
                                                }
                                                catch (Exception ex)
                                                {
                                                    if (cdtRetry >= 4 || trans.Connection == null || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                                                    {
                                                        throw;
                                                    }
                                                }
                                            }
                                        }

                                    }
                                }
                                // The commit happens only after every file is inserted. The
                                // following break ends the outer retry loop.
                                trans.Commit();
                                break;
                            }
                            catch (Exception ex)
                            {
                                // Rollback is called only while the transaction is still attached
                                // to its connection. Rolling back one that has already ended would
                                // throw and replace the original exception.
                                if (trans.Connection != null)
                                {
                                    trans.Rollback();
                                }
                                // An outer retry reruns everything inside the transaction: the
                                // directory insert and every file insert. The directory uid is
                                // taken again from the new call.
                                if (currentRetry >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                                {
                                    throw;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            finally
            {
                // Remove FormularyAndBenefitData Files after copy to SQL
                DeleteFile(formularyAndBenefitDataFileInfos, logger);
                // Nothing after this point uses the list.
                formularyAndBenefitDataFileInfos = null;
            }

            // Runs only when the transaction committed, because any exception thrown above
            // propagates out after the finally block. It receives Guid.Empty if the procedure
            // returned no usable uid.
            WriteFormularyDataToRemoteServer(dbContext, eRxWSFBFormularyAndBenefitDirectoryUid, logger);
        }

        /// <summary>
        /// Get the Vendor UID using the Vendor Name
        /// </summary>
        protected void GeteRxFormularyVendorUid(IDBContext dbContext, out Guid FormularyVenderUid, ILog logger)
        {
            // Starts as Empty so the check after the connection closes can tell that the lookup
            // failed.
            FormularyVenderUid = Guid.Empty;
            using (SqlConnection connection = new SqlConnection(dbContext.ConnectString))
            {
                connection.Open();
                // Allow up to 5 Retries when performing spInsert operations
                for (int currentRetry = 0; ; ++currentRetry)
                {
                    try
                    {
                        // Built with GetCommandForInsert, but used here to fetch the uid that
                        // belongs to _FormularyVendorName through the vendor uid parameter.
                        using (SqlCommand command = GetCommandForInsert(connection, _GeteRxFormularyVendorUid_SP, logger))
                        {
                            command.Parameters[_VendorNameParameter].Value = _FormularyVendorName;
                            command.ExecuteNonQuery();

                            Guid orgUid = Guid.Empty;
                            // An unparseable result leaves FormularyVenderUid as Empty. The loop
                            // still breaks, so that case is not retried and is caught by the check
                            // below.
                            if (Guid.TryParse(command.Parameters[_FormularyVendorUidParameter].Value.ToString(), out orgUid))
                            {
                                FormularyVenderUid = orgUid;
                            }
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        if (currentRetry >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                        {
                            throw;
                        }
                    }
                }
            }

            // A missing uid is fatal. A plain Exception naming the vendor is thrown after the
            // connection has been disposed.
            if (FormularyVenderUid.Equals(Guid.Empty))
            {
                throw new Exception(string.Format("Unable to retrieve FormularyVenderUid of [{0}] ", _FormularyVendorName));
            }
        }
        #endregion

        #region Support Methods
        /// <summary>
        /// Returns true only when data is non-empty and every character passes char.IsDigit. For
        /// example, "07" gives true, while "" and "-1" give false. char.IsDigit also accepts other
        /// Unicode decimal digits, not only 0 to 9.
        /// </summary>
        protected bool IsNumeric(string data)
        {
            bool allCharsAreNumeric = false;

            // A null or empty input skips the check and returns false, so callers never treat an
            // empty field as numeric.
            if (!string.IsNullOrEmpty(data))
            {
                allCharsAreNumeric = data.ToArray().ToList().All(s => char.IsDigit(s));
            }
            return allCharsAreNumeric;
        }
        #endregion



    }

}
