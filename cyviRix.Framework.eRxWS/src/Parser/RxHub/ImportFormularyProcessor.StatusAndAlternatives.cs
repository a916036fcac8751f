/*
 * Imports pipe-delimited formulary status lists and formulary alternatives lists into SQL Server
 * through stored procedures, and updates or deletes rows of an import queue. For each list, the
 * ProcessFormulary… entry point clears an export/import directory and writes the header record:
 * the header arrives already split into a list. Unless ListAction is "D", it then reads detail
 * lines from the reader's current position until end of stream or a trailer record, passing each
 * line to a detail method over one open connection. Every stored procedure call uses the same loop
 * of up to five attempts, repeating only when RetryableSqlExceptionMapper calls the exception
 * retryable. The detail methods also add to the instance counters _ndcHasMedID and
 * _ndcDoesNotHaveMedID.
 */
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

using System.IO;

namespace cyviRix.Framework.eRxWS.Parser.RxHub 
{
    public partial class ImportFormularyProcessor : IDisposable
    {
        #region eRx Import Queue

        /// <summary>
        /// Deletes a batch of queue rows in one stored procedure call by packing all their
        /// identifiers into a single XML text parameter.
        /// </summary>
        protected void DeleteFormularyImportQueue(IDBContext dbContext, List<Guid> formularyImportQueue, ILog logger)
        {
            // The guard is needed because Aggregate throws on an empty sequence, so a null or
            // empty list does nothing at all. With two ids the XML becomes "<tables>", a CRLF, two
            // "\t<table eRxWSFormularyImportQueueUid=… />" elements joined with no separator, a
            // CRLF, then "</tables>".
            if (formularyImportQueue != null && formularyImportQueue.Count > 0)
            {
                //Create a connection object
                using (var connection = new SqlConnection(dbContext.ConnectString))
                {
                    // One connection is opened and reused by every attempt of the retry loop
                    // below.
                    connection.Open();

                    //Generate the XML
                    var xml = string.Format("<tables>\r\n{0}\r\n</tables>", formularyImportQueue.Select(s => string.Format("\t<table eRxWSFormularyImportQueueUid=\"{0}\" />", s)).Aggregate((current, next) => current + next));

                    // This allows at most five attempts: i runs from 0 to 4, and break ends the
                    // loop after the first success.
                    for (int i = 0; i < 5; i++)
                        try
                        {
                            //Create the stored procedure command
                            using (SqlCommand command = new SqlCommand("DeleteeRxWSFormularyImportQueue", connection))
                            {
                                // The procedure name is passed as the command text, so the command
                                // type must be StoredProcedure, not the default Text.
                                command.CommandType = CommandType.StoredProcedure;
                                // A timeout of 0 makes ADO.NET wait without limit, so a large
                                // delete is never cut off client-side.
                                command.CommandTimeout = 0;
                                // The whole batch is sent as one Text parameter, so the list
                                // length is limited only by the server, not by a parameter count.
                                command.Parameters.Add("@deleteObjectXML", SqlDbType.Text).Value = xml;
                                // A new command is built on each attempt, so a failed attempt
                                // leaves no parameters behind for the next one.
                                command.ExecuteNonQuery();
                            }
                            // Leaving the loop here is what stops a successful delete from running
                            // again.
                            break;
                        }
                        catch (Exception ex)
                        {
                            // Retries happen only for attempts 0 to 3 and only when the mapper
                            // marks the exception retryable. Example: three retryable failures
                            // followed by a success means four calls and no exception.
                            if (i < 4 && RetryableSqlExceptionMapper.IsRetryableException(ex))
                                continue;

                            // A non-retryable error, or any error on the fifth attempt (i == 4),
                            // goes to the caller with its original stack trace.
                            throw;
                        }
                }
            }
        }

        /// <summary>
        /// Sets the status columns of one queue row. Each nullable argument without a value is sent
        /// as SQL NULL, not skipped, so the procedure receives every parameter on each call.
        /// </summary>
        protected void UpdateFormularyImportQueue(IDBContext dbContext, Guid eRxWSFormularyImportQueueUid,
            bool? Processed, bool? Successful, string ProcessStatus, ILog logger)
        {
            //Create a connection object
            using (var connection = new SqlConnection(dbContext.ConnectString))
            {
                // The connection is opened once and shared by all attempts.
                connection.Open();

                // Same five-attempt retry pattern as the batch delete: retry only when i < 4 and
                // the exception is retryable, otherwise rethrow.
                for (int i = 0; i < 5; i++)
                    try
                    {
                        //Create the stored procedure command
                        using (SqlCommand command = new SqlCommand("UpdateeRxWSFormularyImportQueue_Status", connection))
                        {
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandTimeout = 0;
                            command.Parameters.Add("@eRxWSFormularyImportQueueUid", SqlDbType.UniqueIdentifier).Value = eRxWSFormularyImportQueueUid;
                            // The cast to object is needed so that both branches of the
                            // conditional share one type; a null bool? becomes DBNull for both
                            // Processed and Successful.
                            command.Parameters.Add("@Processed", SqlDbType.Bit).Value = Processed.HasValue ? Processed.Value : (object)DBNull.Value;
                            command.Parameters.Add("@Successful", SqlDbType.Bit).Value = Successful.HasValue ? Successful.Value : (object)DBNull.Value;
                            // An empty status string is sent as NULL, just like a null one, so the
                            // procedure cannot tell the two apart.
                            command.Parameters.Add("@ProcessStatus", SqlDbType.Text).Value = string.IsNullOrEmpty(ProcessStatus) ? DBNull.Value : (object)ProcessStatus;
                            command.ExecuteNonQuery();
                        }
                        // Stops after the first successful update so the row is not written again.
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Only the first four failures can be retried; the fifth always
                        // propagates.
                        if (i < 4 && RetryableSqlExceptionMapper.IsRetryableException(ex))
                            continue;

                        throw;
                    }
            }
        }

        #endregion

        #region Formulary

        /// <summary>
        /// Imports one formulary status list. The header is written first through Process_FHD, then
        /// detail lines are streamed from the reader. ImportedDetailRecords counts only detail
        /// lines whose insert returned, so a failure partway through leaves earlier rows written
        /// and the exception propagates.
        /// </summary>
        protected void ProcessFormularyStatus(IDBContext dbContext, Guid FormularyVendorUid, string SenderID, string SourceName, string FormularyFileName,
            string FormularyAndBenefitRecordType, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID,
            DateTime? EffectiveDate, DateTime? ExtractDate, DateTime LastDownloadedDate, string ListAction, List<string> formularyFields_FHD, StreamReader reader,
            Dictionary<string, Guid> FormularyIdentifiers, out long ImportedDetailRecords, ILog logger)
        {
            // The out parameter must be set before any path returns, including the "D" path that
            // reads no details.
            ImportedDetailRecords = 0;
            // This is always true here, and it reaches ImportFormularyData through Process_FHD.
            bool deleteAllTables = true;

            // The directory is cleared before anything is written to the database for this list.
            ClearExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName, logger);

            // The header must be written before the details, because Process_FDT relies on
            // FormularyIdentifiers holding an entry for FormularyAndBenefitID.
            Process_FHD(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName,
                        FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, LastDownloadedDate,
                        formularyFields_FHD, logger, FormularyAndBenefitID, EffectiveDate, ExtractDate, ListAction, FormularyIdentifiers, deleteAllTables);

            //Only import formulary items, if the List Action is not "Delete".
            if (!ListAction.Equals("D"))
            {
                //Create a connection object
                using (var connection = new SqlConnection(dbContext.ConnectString))
                {
                    // One connection serves every detail line of the list, and Process_FDT
                    // receives it already open.
                    connection.Open();

                    // Reading stops at end of stream or at an "FTR" first field, whichever comes
                    // first. Lines after the trailer stay unread in the reader.
                    while (!reader.EndOfStream)
                    {
                        // The list is scoped to one line and cleared in finally, so nothing from a
                        // previous line carries over.
                        List<string> strings = null;
                        // There is no catch here: an exception from reading or inserting a line
                        // ends the import, and the finally only resets the local.
                        try
                        {
                            //Get the record
                            strings = reader.ReadLine().Split('|').ToList();
                            //Check if this is the last record
                            if (strings == null || strings.Count() <= 0 || strings.ElementAt(0).Equals("FTR"))
                                break;
                            // The dictionary lookup throws KeyNotFoundException if
                            // FormularyAndBenefitID has no entry. A line that is not a trailer
                            // must have at least nine pipe-separated fields, or ElementAt throws
                            // inside Process_FDT.
                            Process_FDT(connection, SenderID, FormularyIdentifiers[FormularyAndBenefitID], EffectiveDate, ExtractDate, LastDownloadedDate, strings.ToList(), logger);
                            // The count goes up only after the insert, with all its retries, has
                            // finished.
                            ImportedDetailRecords += 1;
                        }
                        finally
                        {
                            // Only the local reference is reset; the reader and the connection are
                            // left untouched.
                            strings = null;
                        }
                    }
                }
            }
        }


        //1: FHD - Formulary Header Detail Record
        protected void Process_FHD(IDBContext dbContext, Guid FormularyVendorUid, string SenderID, string SourceName, string FormularyFileName,
            string FormularyAndBenefitRecordType, string FormularyAndBenefitListID,
            string FormularyAndBenefitListType, string FormularyAndBenefitID, DateTime LastDownloadedDate, List<string> formularyFields, ILog logger,
            string formularyAndBenefitID, DateTime? EffectiveDate, DateTime? ExtractDate, string ListAction, Dictionary<string, Guid> FormularyIdentifiers, bool deleteAllTables)
        {
            // Guid.Empty marks "no known identifier". It is sent as NULL below, so the stored
            // procedure receives NULL rather than an empty guid.
            Guid FormularyIdentifierUid = Guid.Empty;
            // Both checks are needed: a null or empty ID is never looked up, and an ID that is not
            // in the dictionary leaves Guid.Empty.
            if (!string.IsNullOrEmpty(FormularyAndBenefitID) && FormularyIdentifiers.ContainsKey(FormularyAndBenefitID))
                FormularyIdentifierUid = FormularyIdentifiers[FormularyAndBenefitID];

            
            //3    Formulary Name                  15
            string FormularyName = formularyFields.ElementAt(2);
            //4    Non-Listed Prescription Brand Formulary Status - values: See Appendix A  1
            string NonListedPrescriptionBrandFormularyStatus = formularyFields.ElementAt(3);
            // A one-character value that IsNumeric accepts is left-padded to two characters, so
            // "1" is stored as "01". Values already two characters long and non-numeric values are
            // kept as read.
            if (IsNumeric(NonListedPrescriptionBrandFormularyStatus) && NonListedPrescriptionBrandFormularyStatus.Length == 1)
                NonListedPrescriptionBrandFormularyStatus = NonListedPrescriptionBrandFormularyStatus.PadLeft(2, '0');
            
            //5    Non-Listed Prescription Generic Formulary Status - values: See Appendix A    1
            string NonListedPrescriptionGenericFormularyStatus = formularyFields.ElementAt(4);
            // Same two-character padding rule as the brand status: "3" becomes "03".
            if (IsNumeric(NonListedPrescriptionGenericFormularyStatus) && NonListedPrescriptionGenericFormularyStatus.Length == 1)
                NonListedPrescriptionGenericFormularyStatus = NonListedPrescriptionGenericFormularyStatus.PadLeft(2, '0');
            
            //6    Non-Listed Brand Over the Counter (OTC) Formulary Status - values: See Appendix A    1
            string NonListedBrandOverTheCounterFormularyStatus = formularyFields.ElementAt(5);
            // Same padding rule, applied to the brand OTC status field.
            if (IsNumeric(NonListedBrandOverTheCounterFormularyStatus) && NonListedBrandOverTheCounterFormularyStatus.Length == 1)
                NonListedBrandOverTheCounterFormularyStatus = NonListedBrandOverTheCounterFormularyStatus.PadLeft(2, '0');
            
            //7    Non-Listed Generic Over the Counter (OTC) Formulary Status - values: See Appendix A  1
            string NonListedGenericOverTheCounterFormularyStatus = formularyFields.ElementAt(6);
            // Same padding rule, applied to the generic OTC status field.
            if (IsNumeric(NonListedGenericOverTheCounterFormularyStatus) && NonListedGenericOverTheCounterFormularyStatus.Length == 1)
                NonListedGenericOverTheCounterFormularyStatus = NonListedGenericOverTheCounterFormularyStatus.PadLeft(2, '0');
            
            //8    Non-Listed Supplies Formulary Status - values: See Appendix A    1
            string NonListedSuppliesFormularyStatus = formularyFields.ElementAt(7);
            // Same padding rule, applied to the supplies status field.
            if (IsNumeric(NonListedSuppliesFormularyStatus) && NonListedSuppliesFormularyStatus.Length == 1)
                NonListedSuppliesFormularyStatus = NonListedSuppliesFormularyStatus.PadLeft(2, '0');
            
            //9    Relative Cost Limit - values: See Appendix B 1
            string RelativeCostLimit = formularyFields.ElementAt(8);
            // The cost limit follows the same rule: "2" becomes "02", and an empty field stays
            // empty and is sent as NULL below.
            if (IsNumeric(RelativeCostLimit) && RelativeCostLimit.Length == 1)
                RelativeCostLimit = RelativeCostLimit.PadLeft(2, '0');
            
            //Import the information to the database.
            ImportFormularyData(dbContext, FormularyIdentifierUid, SenderID, FormularyFileName,
                FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

            //Create a connection object
            using (var connection = new SqlConnection(dbContext.ConnectString))
            {
                // This connection is separate from the one ProcessFormularyStatus opens later for
                // the details, and it is closed before the details are read.
                connection.Open();

                // Same five-attempt retry pattern as the queue methods.
                for (int i = 0; i < 5; i++)
                    try
                    {
                        //Create the stored procedure command
                        using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyStatusOrg_SP, logger))
                        {
                            // The header parameters come from GetCommandForInsert and are looked
                            // up by name fields of this class. An unknown identifier is sent as
                            // NULL.
                            command.Parameters[_FormularyIdentifierUidParameter].Value = FormularyIdentifierUid.Equals(Guid.Empty) ? (object)DBNull.Value : FormularyIdentifierUid;
                            command.Parameters[_FormularyVendorUidParameter].Value = FormularyVendorUid;
                            command.Parameters[_PayorIDParameter].Value = SenderID;
                            command.Parameters[_SourceNameParameter].Value = SourceName;
                            command.Parameters[_FormularyIDParameter].Value = FormularyAndBenefitID;
                            command.Parameters[_FormularyNameParameter].Value = FormularyName;
                            // Each status value that is empty after padding goes to the database
                            // as NULL; non-empty values are sent as text.
                            command.Parameters[_NonListedPrescriptionBrandFormularyStatusParameter].Value = string.IsNullOrEmpty(NonListedPrescriptionBrandFormularyStatus) ? DBNull.Value : (object)NonListedPrescriptionBrandFormularyStatus;
                            command.Parameters[_NonListedPrescriptionGenericFormularyStatusParameter].Value = string.IsNullOrEmpty(NonListedPrescriptionGenericFormularyStatus) ? DBNull.Value : (object)NonListedPrescriptionGenericFormularyStatus;
                            command.Parameters[_NonListedBrandOverTheCounterFormularyStatusParameter].Value = string.IsNullOrEmpty(NonListedBrandOverTheCounterFormularyStatus) ? DBNull.Value : (object)NonListedBrandOverTheCounterFormularyStatus;
                            command.Parameters[_NonListedGenericOverTheCounterFormularyStatusParameter].Value = string.IsNullOrEmpty(NonListedGenericOverTheCounterFormularyStatus) ? DBNull.Value : (object)NonListedGenericOverTheCounterFormularyStatus;
                            command.Parameters[_NonListedSuppliesFormularyStatusParameter].Value = string.IsNullOrEmpty(NonListedSuppliesFormularyStatus) ? DBNull.Value : (object)NonListedSuppliesFormularyStatus;
                            command.Parameters[_RelativeCostLimitParameter].Value = string.IsNullOrEmpty(RelativeCostLimit) ? DBNull.Value : (object)RelativeCostLimit;

                            // A missing ListAction is sent as "F". Only this parameter gets a
                            // default; the "D" check in the caller uses ListAction as passed.
                            command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                            // Both dates are read with .Value, so a null EffectiveDate or
                            // ExtractDate throws InvalidOperationException before the command
                            // runs.
                            command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                            command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                            command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;

                            // The command is executed on the already open connection; the using
                            // block disposes the command whether it succeeds or throws.
                            command.ExecuteNonQuery();
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        // Only the first four failures are retried, and only when the mapper says
                        // retryable.
                        if (i < 4 && RetryableSqlExceptionMapper.IsRetryableException(ex))
                            continue;

                        throw;
                    }
            }
        }

        //2: FDT - Formulary Detail Record
        protected void Process_FDT(SqlConnection connection, string SenderID, Guid FormularyIdentifierUid, DateTime? EffectiveDate, DateTime? ExtractDate,
            DateTime LastDownloadedDate, List<string> formularyFields, ILog logger)
        {
            //3    Product Service ID Source    1    N
            string ProductServiceIDSource = formularyFields.ElementAt(2);
            //4    Product Service ID Qualifier    1    N
            string ProductServiceIDQualifier = formularyFields.ElementAt(3);
            //5    Drug Reference Number       5    Y
            string DrugReferenceNumber = formularyFields.ElementAt(4);
            //6    Drug Reference Qualifier   1    Y
            string DrugReferenceQualifier = formularyFields.ElementAt(5);
            // A drug reference number that IsNumeric rejects is cleared together with its
            // qualifier, so a qualifier is never stored without a number. Example: "ABC" and "E"
            // both become empty and are sent as NULL.
            if (!IsNumeric(DrugReferenceNumber))
            {
                // Clearing the value here also makes the counter below treat the record as having
                // no number.
                DrugReferenceNumber = string.Empty;
                DrugReferenceQualifier = string.Empty;
            }
            //7    Rx Norm Code       5    Y    
            string RxNormCode = formularyFields.ElementAt(6);
            //8    Rx Norm Qualifier    1    Y    
            string RxNormQualifier = formularyFields.ElementAt(7);
            //9    Formulary Status - values: See Appendix A   1    N    
            string FormularyStatus = formularyFields.ElementAt(8);
            // A single-digit status is padded to two characters, so "1" is stored as "01".
            if (IsNumeric(FormularyStatus) && FormularyStatus.Length == 1)
                FormularyStatus = FormularyStatus.PadLeft(2, '0');
            //10   Relative Cost Limit - values: See Appendix B    1    C    
            string RelativeCostLimit = string.Empty;
            // The tenth field is optional: with only nine fields the cost limit stays empty and is
            // sent as NULL.
            if (formularyFields.Count > 9)
            {
                // A present field is padded like the status, so "2" becomes "02".
                RelativeCostLimit = formularyFields.ElementAt(9);
                if (IsNumeric(RelativeCostLimit) && RelativeCostLimit.Length == 1)
                    RelativeCostLimit = RelativeCostLimit.PadLeft(2, '0');
            }

            // These counters are instance state shared across every detail call. They are
            // incremented once per line before the insert, so a line whose insert later fails is
            // still counted, and retries do not count it twice.
            if (!String.IsNullOrEmpty(DrugReferenceNumber))
                _ndcHasMedID++;
            else
                _ndcDoesNotHaveMedID++;

            // Same five-attempt retry pattern, run on the caller's connection, which is not opened
            // or closed here.
            for (int i = 0; i < 5; i++)
                try
                {
                    //Create the stored procedure command
                    using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyStatus_SP, logger))
                    {
                        // Unlike the header, this identifier is sent as given, with no NULL
                        // mapping for Guid.Empty.
                        command.Parameters[_FormularyIdentifierUidParameter].Value = FormularyIdentifierUid;
                        command.Parameters[_PayorIDParameter].Value = SenderID;
                        command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
                        command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
                        // The number is converted to an int, so it must fit Int32. Any value the
                        // earlier check cleared is sent as NULL.
                        command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? Convert.ToInt32(DrugReferenceNumber) : (object)DBNull.Value;
                        command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? DBNull.Value : (object)DrugReferenceQualifier;
                        command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? DBNull.Value : (object)RxNormCode;
                        command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? DBNull.Value : (object)RxNormQualifier;
                        command.Parameters[_FormularyStatusParameter].Value = string.IsNullOrEmpty(FormularyStatus) ? DBNull.Value : (object)FormularyStatus;
                        command.Parameters[_RelativeCostLimitParameter].Value = string.IsNullOrEmpty(RelativeCostLimit) ? DBNull.Value : (object)RelativeCostLimit;

                        // Both dates must have values; .Value throws on null before the insert is
                        // attempted.
                        command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                        command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                        command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;

                        command.ExecuteNonQuery();
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (i < 4 && RetryableSqlExceptionMapper.IsRetryableException(ex))
                        continue;

                    throw;
                }
        }

        #endregion

        #region Formulary Alternatives

        /// <summary>
        /// Imports one formulary alternatives list in the same order as the status import. The
        /// header goes through UpdateFormularyAlternativesOrg, then detail lines are streamed until
        /// "ATR" or end of stream, and ImportedDetailRecords counts only the inserts that
        /// completed.
        /// </summary>
        protected void ProcessFormularyAlternatives(IDBContext dbContext, Guid FormularyVendorUid, string SenderID, string SourceName, string FormularyFileName,
            string FormularyAndBenefitRecordType, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID,
            DateTime? EffectiveDate, DateTime? ExtractDate, DateTime LastDownloadedDate, string ListAction, List<string> formularyFields_AHD, StreamReader reader,
            Dictionary<string, Guid> FormularyAlternativesOrgs, out long ImportedDetailRecords, ILog logger)
        {
            // Set first so the out parameter is assigned even when ListAction is "D".
            ImportedDetailRecords = 0;
            // Always true here, passed through UpdateFormularyAlternativesOrg to
            // ImportFormularyData.
            bool deleteAllTables = true;

            // Clearing happens before the header is written, the same order as the status import.
            ClearExportImportDirectory(SenderID, FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, FormularyFileName, logger);

            // The header must come first, since Process_ADT looks up FormularyAlternativesOrgs by
            // FormularyAndBenefitID and throws KeyNotFoundException if it is missing.
            UpdateFormularyAlternativesOrg(dbContext, FormularyVendorUid, SenderID, SourceName, FormularyFileName,
                                        FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID,
                                        ListAction, EffectiveDate, ExtractDate, LastDownloadedDate, logger, FormularyAlternativesOrgs, deleteAllTables);
            //Only import formulary items, if the List Action is not "Delete".
            if (!ListAction.Equals("D"))
            {
            //Create a connection object
                using (var connection = new SqlConnection(dbContext.ConnectString))
                {
                    // One open connection is shared by every alternative detail line.
                    connection.Open();

                    // Stops at end of stream or at a line whose first field is "ATR". A line that
                    // is not a trailer needs at least fifteen fields for Process_ADT.
                    while (!reader.EndOfStream)
                    {
                        List<string> strings = null;
                        try
                        {
                            //Get the record
                            strings = reader.ReadLine().Split('|').ToList();
                            //Check if this is the last record
                            if (strings == null || strings.Count() <= 0 || strings.ElementAt(0).Equals("ATR"))
                                break;
                            // The count goes up only after the detail insert has completed.
                            Process_ADT(connection, SenderID, FormularyAlternativesOrgs[FormularyAndBenefitID], EffectiveDate, ExtractDate, LastDownloadedDate, strings.ToList(), logger);
                            ImportedDetailRecords += 1;
                        }
                        finally
                        {
                            // Only the local list is reset; an exception still propagates and ends
                            // the import.
                            strings = null;
                        }
                    }
                }
            }
        }

        //2: ADT - Alternative Detail Record
        protected void Process_ADT(SqlConnection connection, string SenderID, Guid FormularyAlternativesOrgUid, DateTime? EffectiveDate, DateTime? ExtractDate,
            DateTime LastDownloadedDate, List<string> formularyFields, ILog logger)
        {
            //3    PSI Source                                   5          N
            string ProductServiceIDSource = formularyFields.ElementAt(2);
            //4    PSI Qualifier                                1          N
            string ProductServiceIDQualifier = formularyFields.ElementAt(3);
            //5    DRN                                             5          Y
            string DrugReferenceNumber = formularyFields.ElementAt(4);
            //6    DRN Qualifier                              1          Y
            string DrugReferenceQualifier = formularyFields.ElementAt(5);
            // The same clearing rule as in Process_FDT is applied to the primary drug reference
            // number and its qualifier.
            if (!IsNumeric(DrugReferenceNumber))
            {
                DrugReferenceNumber = string.Empty;
                DrugReferenceQualifier = string.Empty;
            }
            //7    RxNorm                                         5         Y
            string RxNormCode = formularyFields.ElementAt(6);
            //8    RxNorm Qualifier                          1         Y
            string RxNormQualifier = formularyFields.ElementAt(7);
            //9    PSI Source                                   5          N
            string ProductServiceIDAlternative = formularyFields.ElementAt(8);
            //10    PSI Qualifier                           1          N
            string ProductServiceIDQualifierAlternative = formularyFields.ElementAt(9);
            //11    DRN                                           5           Y
            string DrugReferenceNumberAlternative = formularyFields.ElementAt(10);
            //12    DRN Qualifier                             1           Y
            string DrugReferenceQualifierAlternative = formularyFields.ElementAt(11);
            // The alternative number and its qualifier are checked on their own, so one can be
            // NULL while the other is kept.
            if (!IsNumeric(DrugReferenceNumberAlternative))
            {
                DrugReferenceNumberAlternative = string.Empty;
                DrugReferenceQualifierAlternative = string.Empty;
            }
            //13    RxNorm Alternative                         5          Y
            string RxNormCodeAlternative = formularyFields.ElementAt(12);
            //14    RxNorm Alternative Qualifier               1          Y
            string RxNormQualifierAlternative = formularyFields.ElementAt(13);
            //15    Preference Level - values: See Appendix C     1                     N
            string PreferenceLevel = formularyFields.ElementAt(14);
            // A single-digit preference level is padded to two characters, so "1" becomes "01".
            if (IsNumeric(PreferenceLevel) && PreferenceLevel.Length == 1)
                PreferenceLevel = PreferenceLevel.PadLeft(2, '0');

            // The counters look only at the primary drug reference number, never at the
            // alternative one.
            if (!String.IsNullOrEmpty(DrugReferenceNumber))
                _ndcHasMedID++;
            else
                _ndcDoesNotHaveMedID++;

            // Same five-attempt retry pattern on the caller's connection.
            for (int i = 0; i < 5; i++)
                try
                {
                    //Create the stored procedure command
                    using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyAlternatives_SP, logger))
                    {
                        // The org identifier is sent as given, with no NULL mapping for
                        // Guid.Empty.
                        command.Parameters[_FormularyAlternativesOrgUidParameter].Value = FormularyAlternativesOrgUid;
                        command.Parameters[_PayorIDParameter].Value = SenderID;
                        command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
                        command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
                        // Converted to int, so the value must fit Int32; a cleared value is sent
                        // as NULL.
                        command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? Convert.ToInt32(DrugReferenceNumber) : (object)DBNull.Value;
                        command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? DBNull.Value : (object)DrugReferenceQualifier;
                        command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? DBNull.Value : (object)RxNormCode;
                        command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? DBNull.Value : (object)RxNormQualifier;
                        // Both alternative product service fields are sent as raw strings, even
                        // when empty, not as NULL.
                        command.Parameters[_ProductServiceIDAlternativeParameter].Value = ProductServiceIDAlternative;
                        command.Parameters[_ProductServiceIDQualifierAlternativeParameter].Value = ProductServiceIDQualifierAlternative;
                        // Checked and converted on its own, separately from the primary number.
                        command.Parameters[_DrugReferenceNumberAlternativeParameter].Value = IsNumeric(DrugReferenceNumberAlternative) ? Convert.ToInt32(DrugReferenceNumberAlternative) : (object)DBNull.Value;
                        command.Parameters[_DrugReferenceQualifierAlternativeParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifierAlternative) ? DBNull.Value : (object)DrugReferenceQualifierAlternative;
                        command.Parameters[_RxNormCodeAlternativeParameter].Value = string.IsNullOrEmpty(RxNormCodeAlternative) ? DBNull.Value : (object)RxNormCodeAlternative;
                        command.Parameters[_RxNormQualifierAlternativeParameter].Value = string.IsNullOrEmpty(RxNormQualifierAlternative) ? DBNull.Value : (object)RxNormQualifierAlternative;
                        command.Parameters[_PreferenceLevelParameter].Value = string.IsNullOrEmpty(PreferenceLevel) ? DBNull.Value : (object)PreferenceLevel;

                        // Null dates throw InvalidOperationException here, before the insert runs.
                        command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                        command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                        command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;

                        command.ExecuteNonQuery();
                    }
                    break;
                }
                catch (Exception ex)
                {
                    // Only the first four failures can be retried, and only when the exception is
                    // classified as retryable.
                    if (i < 4 && RetryableSqlExceptionMapper.IsRetryableException(ex))
                        continue;

                    throw;
                }
        }

        //1: AHD - Alternative Header Detail Record
        protected void UpdateFormularyAlternativesOrg(IDBContext dbContext, Guid FormularyVendorUid, string SenderID, string SourceName, string FormularyFileName,
            string FormularyAndBenefitRecordType, string FormularyAndBenefitListID, string FormularyAndBenefitListType, string FormularyAndBenefitID,
            string ListAction, DateTime? EffectiveDate, DateTime? ExtractDate, DateTime LastDownloadedDate, ILog logger, Dictionary<string, Guid> FormularyAlternativesOrgs, bool deleteAllTables)
        {
            // Guid.Empty means no org known yet for this ID, and it is sent to the procedure as
            // NULL.
            Guid FormularyAlternativesOrgUid = Guid.Empty;
            // A null or empty ID is never looked up, which avoids an ArgumentNullException from
            // the dictionary.
            if (!string.IsNullOrEmpty(FormularyAndBenefitID) && FormularyAlternativesOrgs.ContainsKey(FormularyAndBenefitID))
                FormularyAlternativesOrgUid = FormularyAlternativesOrgs[FormularyAndBenefitID];

            //Import the information to the database.
            ImportFormularyData(dbContext, FormularyAlternativesOrgUid, SenderID, FormularyFileName,
                FormularyAndBenefitRecordType, FormularyAndBenefitListID, FormularyAndBenefitListType, FormularyAndBenefitID, ListAction, EffectiveDate, ExtractDate, deleteAllTables, logger);

            //Create a connection object
            using (var connection = new SqlConnection(dbContext.ConnectString))
            {
                // This connection serves only the header write and is closed before the details
                // are read.
                connection.Open();

                // Same five-attempt retry pattern as every other write in this class.
                for (int i = 0; i < 5; i++)
                    try
                    {
                        //Create the stored procedure command
                        using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyAlternativesOrg_SP, logger))
                        {
                            // An unknown org identifier is sent as NULL, the same as the formulary
                            // status header.
                            command.Parameters[_FormularyAlternativesOrgUidParameter].Value = FormularyAlternativesOrgUid.Equals(Guid.Empty) ? (object)DBNull.Value : FormularyAlternativesOrgUid;
                            command.Parameters[_FormularyVendorUidParameter].Value = FormularyVendorUid;
                            command.Parameters[_PayorIDParameter].Value = SenderID;
                            command.Parameters[_SourceNameParameter].Value = SourceName;
                            command.Parameters[_AlternativesIDParameter].Value = FormularyAndBenefitID;

                            // An empty or null ListAction is sent as "F".
                            command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                            // Both dates must have values; .Value throws on null.
                            command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                            command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                            command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;

                            command.ExecuteNonQuery();
                        }
                        break;
                    }
                    catch (Exception ex)
                    {
                        // The fifth failure, or any non-retryable one, is rethrown to the caller.
                        if (i < 4 && RetryableSqlExceptionMapper.IsRetryableException(ex))
                            continue;

                        throw;
                    }
            }
        }
        #endregion
    }
}
