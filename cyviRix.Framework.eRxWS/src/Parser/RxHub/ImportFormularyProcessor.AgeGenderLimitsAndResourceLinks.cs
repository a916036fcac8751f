/*
 * Each method here takes one parsed formulary record, held as a list of string fields addressed by
 * position, and writes it to the database through one stored-procedure command per record.
 * Process_GDA sends minimum and maximum age values with their qualifiers, ProcessGDT sends a
 * gender value, Process_RDT sends a resource link type and URL, and Process_RRT sends a link type
 * and URL together with drug and RxNorm identifiers. All of them except Process_RDT update the
 * shared counters _ndcHasMedID and _ndcDoesNotHaveMedID before writing. Each builds a fresh
 * command from GetCommandForInsert on the caller's open connection and makes up to five attempts,
 * retrying only exceptions that RetryableSqlExceptionMapper classes as retryable.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
    public partial class ImportFormularyProcessor : IDisposable
    {


        /// <summary>
        /// Fields at indices 3 and 4 are required, so a list with fewer than five entries makes
        /// ElementAt throw ArgumentOutOfRangeException before any counter or database work. Fields
        /// 5 to 12 are optional. EffectiveDate and ExtractDate must both have values, because their
        /// .Value is read without a check.
        /// </summary>
        protected void Process_GDA(SqlConnection connection, Guid FormularyCoverageOrgUid, string SenderID, String formularyAndBenefitListID, string formularyAndBenefitListType,
            string formularyAndBenefitID, string ListAction, DateTime? EffectiveDate, DateTime? ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, log4net.ILog logger)
        {
            string ProductServiceIDSource = formularyFields.ElementAt(3);
            string ProductServiceIDQualifier = formularyFields.ElementAt(4);

            string DrugReferenceNumber = string.Empty;
            string DrugReferenceQualifier = string.Empty;
            string RxNormCode = string.Empty;
            string RxNormQualifier = string.Empty;
            string MinimumAge = string.Empty;
            string MinimumAgeQualifier = string.Empty;
            string MaximumAge = string.Empty;
            string MaximumAgeQualifier = string.Empty;

            // Each optional field is read only when the list is long enough to hold it. For
            // example, a list of 9 entries (indices 0 to 8) fills the drug reference and RxNorm
            // fields, leaves all four age fields empty, and those are later sent as DBNull.
            if (formularyFields.Count() > 5)
                DrugReferenceNumber = formularyFields.ElementAt(5);

            if (formularyFields.Count() > 6)
                DrugReferenceQualifier = formularyFields.ElementAt(6);

            // When IsNumeric rejects the drug reference number, the number and its qualifier are
            // cleared together, so a qualifier is never stored without its number.
            if (!IsNumeric(DrugReferenceNumber))
            {
                DrugReferenceNumber = String.Empty;
                DrugReferenceQualifier = String.Empty;
            }

            if (formularyFields.Count() > 7)
                RxNormCode = formularyFields.ElementAt(7);

            if (formularyFields.Count() > 8)
                RxNormQualifier = formularyFields.ElementAt(8);

            if (formularyFields.Count() > 9)
                MinimumAge = formularyFields.ElementAt(9);

            if (formularyFields.Count() > 10)
                MinimumAgeQualifier = formularyFields.ElementAt(10);

            if (formularyFields.Count() > 11)
                MaximumAge = formularyFields.ElementAt(11);

            if (formularyFields.Count() > 12)
                MaximumAgeQualifier = formularyFields.ElementAt(12);

            // After the clearing above, a non-empty number is one that passed IsNumeric. Each call
            // adds exactly one to one of the two counters, and it does so before the insert, so a
            // record whose insert later fails is still counted.
            if (!String.IsNullOrEmpty(DrugReferenceNumber))
            {
                _ndcHasMedID++;
            }
            else
            {
                _ndcDoesNotHaveMedID++;
            }

            // Five attempts, i = 0 to 4. Each attempt creates and disposes its own command, and a
            // successful ExecuteNonQuery breaks out of the loop. For example, if attempts 1 to 4
            // raise retryable errors and attempt 5 succeeds, the method returns normally; if
            // attempt 5 also fails, that exception is rethrown.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyCoverage_GDA_SP, logger))
                    {
                        command.Parameters[_FormularyCoverageOrgUidParameter].Value = FormularyCoverageOrgUid;
                        command.Parameters[_PayorIDParameter].Value = SenderID;
                        command.Parameters[_CoverageListIDParameter].Value = formularyAndBenefitListID;
                        command.Parameters[_CoverageIDParameter].Value = formularyAndBenefitID;
                        command.Parameters[_CoverageListTypeParameter].Value = formularyAndBenefitListType;
                        command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
                        command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
                        // The integer conversion runs only after IsNumeric accepts the value. If
                        // an accepted value lies outside Int32 range, Convert.ToInt32 throws
                        // OverflowException inside the try block, so it goes through the same
                        // retry check as a database error.
                        command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? Convert.ToInt32(DrugReferenceNumber) : (object)DBNull.Value;
                        // Empty text fields are sent as DBNull rather than as empty strings, so
                        // the procedure receives NULL for anything that was missing or cleared.
                        command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? (object)DBNull.Value : DrugReferenceQualifier;
                        command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? (object)DBNull.Value : RxNormCode;
                        command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? (object)DBNull.Value : RxNormQualifier;
                        // Age values and their qualifiers are passed as the raw strings from the
                        // record. No numeric conversion is done here.
                        command.Parameters[_MinimumAgeParameter].Value = string.IsNullOrEmpty(MinimumAge) ? (object)DBNull.Value : MinimumAge;
                        command.Parameters[_MinimumAgeQualifierParameter].Value = string.IsNullOrEmpty(MinimumAgeQualifier) ? (object)DBNull.Value : MinimumAgeQualifier;
                        command.Parameters[_MaximumAgeParameter].Value = string.IsNullOrEmpty(MaximumAge) ? (object)DBNull.Value : MaximumAge;
                        command.Parameters[_MaximumAgeQualifierParameter].Value = string.IsNullOrEmpty(MaximumAgeQualifier) ? (object)DBNull.Value : MaximumAgeQualifier;
                        // A null or empty ListAction falls back to "F".
                        command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                        command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                        command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                        command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;
                        command.ExecuteNonQuery();
                    }
                    break;
                }
                catch (Exception ex)
                {
                    // The exception is rethrown on the fifth failed attempt, or at once on any
                    // attempt if it is not retryable. Otherwise the loop tries again straight
                    // away, with no delay.
                    if (i >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                        throw;
                }
            }
        }

        /// <summary>
        /// Unlike Process_GDA, every field at indices 3 to 9 is required. A list with fewer than
        /// ten entries throws ArgumentOutOfRangeException before the counters change or the
        /// database is reached.
        /// </summary>
        protected void ProcessGDT(SqlConnection connection, Guid FormularyCoverageOrgUid, string SenderID, String formularyAndBenefitListID, string formularyAndBenefitListType,
            string formularyAndBenefitID, string ListAction, DateTime? EffectiveDate, DateTime? ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, log4net.ILog logger)
        {
            string ProductServiceIDSource = formularyFields.ElementAt(3);
            string ProductServiceIDQualifier = formularyFields.ElementAt(4);
            string DrugReferenceNumber = formularyFields.ElementAt(5);
            string DrugReferenceQualifier = formularyFields.ElementAt(6);

            // The same clearing rule as in Process_GDA applies: a rejected number also drops its
            // qualifier.
            if (!IsNumeric(DrugReferenceNumber))
            {
                DrugReferenceNumber = String.Empty;
                DrugReferenceQualifier = String.Empty;
            }

            string RxNormCode = formularyFields.ElementAt(7);
            string RxNormQualifier = formularyFields.ElementAt(8);
            string Gender = formularyFields.ElementAt(9);

            // Each call counts the record once, in the same way as Process_GDA.
            if (!String.IsNullOrEmpty(DrugReferenceNumber))
            {
                _ndcHasMedID++;
            }
            else
            {
                _ndcDoesNotHaveMedID++;
            }

            // This uses the same five-attempt retry as Process_GDA, with the gender procedure.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyCoverage_GDT_SP, logger))
                    {
                        command.Parameters[_FormularyCoverageOrgUidParameter].Value = FormularyCoverageOrgUid;
                        command.Parameters[_PayorIDParameter].Value = SenderID;
                        command.Parameters[_CoverageListIDParameter].Value = formularyAndBenefitListID;
                        command.Parameters[_CoverageIDParameter].Value = formularyAndBenefitID;
                        command.Parameters[_CoverageListTypeParameter].Value = formularyAndBenefitListType;
                        command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
                        command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
                        command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? Convert.ToInt32(DrugReferenceNumber) : (object)DBNull.Value;
                        command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? (object)DBNull.Value : DrugReferenceQualifier;
                        command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? (object)DBNull.Value : RxNormCode;
                        command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? (object)DBNull.Value : RxNormQualifier;
                        // Unlike the neighbouring text fields, Gender gets no DBNull substitution,
                        // so an empty gender is sent as an empty string.
                        command.Parameters[_GenderParameter].Value = Gender;
                        command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                        command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                        command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                        command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;
                        command.ExecuteNonQuery();
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (i >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                        throw;
                }
            }
        }

        /// <summary>
        /// Only indices 9 and 10 are read, but the list still needs at least eleven entries. No
        /// drug reference number is involved, so neither counter changes here.
        /// </summary>
        protected void Process_RDT(SqlConnection connection, Guid FormularyCoverageOrgUid, string SenderID, String formularyAndBenefitListID, string formularyAndBenefitListType,
            string formularyAndBenefitID, string ListAction, DateTime? EffectiveDate, DateTime? ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, log4net.ILog logger)
        {
            string ResourceLinkType = formularyFields.ElementAt(9);
            // Link type and URL are sent exactly as read. Empty values are not turned into DBNull.
            string URL = formularyFields.ElementAt(10);

            // This uses the same five-attempt retry as the other handlers, with the resource-link
            // procedure.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyCoverage_RDT_SP, logger))
                    {
                        command.Parameters[_FormularyCoverageOrgUidParameter].Value = FormularyCoverageOrgUid;
                        command.Parameters[_PayorIDParameter].Value = SenderID;
                        command.Parameters[_CoverageListIDParameter].Value = formularyAndBenefitListID;
                        command.Parameters[_CoverageIDParameter].Value = formularyAndBenefitID;
                        command.Parameters[_CoverageListTypeParameter].Value = formularyAndBenefitListType;
                        command.Parameters[_ResourceLinkTypeParameter].Value = ResourceLinkType;
                        command.Parameters[_URLParameter].Value = URL;
                        command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                        command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                        command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                        command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;
                        command.ExecuteNonQuery();
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (i >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                        throw;
                }
            }
        }

        /// <summary>
        /// Combines ProcessGDT's drug identification with Process_RDT's link fields. Indices 3 to
        /// 10 are all required, so the list must hold at least eleven entries.
        /// </summary>
        protected void Process_RRT(SqlConnection connection, Guid FormularyCoverageOrgUid, string SenderID, String formularyAndBenefitListID, string formularyAndBenefitListType,
            string formularyAndBenefitID, string ListAction, DateTime? EffectiveDate, DateTime? ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, log4net.ILog logger)
        {
            string ProductServiceIDSource = formularyFields.ElementAt(3);
            string ProductServiceIDQualifier = formularyFields.ElementAt(4);
            string DrugReferenceNumber = formularyFields.ElementAt(5);
            string DrugReferenceQualifier = formularyFields.ElementAt(6);

            // A number rejected by IsNumeric clears its qualifier too, so both are sent as DBNull.
            if (!IsNumeric(DrugReferenceNumber))
            {
                DrugReferenceNumber = String.Empty;
                DrugReferenceQualifier = String.Empty;
            }

            string RxNormCode = formularyFields.ElementAt(7);
            string RxNormQualifier = formularyFields.ElementAt(8);
            string ResourceLinkType = formularyFields.ElementAt(9);
            string URL = formularyFields.ElementAt(10);

            // Each call counts the record once, before the insert, in the same way as the other
            // drug-based handlers.
            if (!String.IsNullOrEmpty(DrugReferenceNumber))
            {
                _ndcHasMedID++;
            }
            else
            {
                _ndcDoesNotHaveMedID++;
            }

            // This uses the same retry rule: up to five attempts, with a non-retryable exception
            // rethrown on the first failure.
            for (int i = 0; i < 5; i++)
            {
                try
                {
                    using (SqlCommand command = GetCommandForInsert(connection, _UpdateeRxFormularyCoverage_RRT_SP, logger))
                    {
                        command.Parameters[_FormularyCoverageOrgUidParameter].Value = FormularyCoverageOrgUid;
                        command.Parameters[_PayorIDParameter].Value = SenderID;
                        command.Parameters[_CoverageListIDParameter].Value = formularyAndBenefitListID;
                        command.Parameters[_CoverageIDParameter].Value = formularyAndBenefitID;
                        command.Parameters[_CoverageListTypeParameter].Value = formularyAndBenefitListType;
                        command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
                        command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
                        command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? Convert.ToInt32(DrugReferenceNumber) : (object)DBNull.Value;
                        command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? (object)DBNull.Value : DrugReferenceQualifier;
                        command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? (object)DBNull.Value : RxNormCode;
                        command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? (object)DBNull.Value : RxNormQualifier;
                        // As in Process_RDT, link type and URL are passed unchanged, while the
                        // drug and RxNorm fields above become DBNull when empty.
                        command.Parameters[_ResourceLinkTypeParameter].Value = ResourceLinkType;
                        command.Parameters[_URLParameter].Value = URL;
                        command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
                        command.Parameters[_EffectiveDateParameter].Value = EffectiveDate.Value;
                        command.Parameters[_ExtractDateParameter].Value = ExtractDate.Value;
                        command.Parameters[_LastDownloadedDateParameter].Value = LastDownloadedDate;
                        command.ExecuteNonQuery();
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (i >= 4 || !RetryableSqlExceptionMapper.IsRetryableException(ex))
                        throw;
                }
            }
        }
    }
}
