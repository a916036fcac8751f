/*
 * Each method takes one formulary record already split into positional string fields, reads the
 * drug identifiers and the fields specific to its record type by index, and writes them as one
 * call to a stored procedure chosen by the method. Every method shares the same flow: extract the
 * fields, blank out a non-numeric drug reference number with its qualifier, bump one of the two
 * shared counters `_ndcHasMedID` or `_ndcDoesNotHaveMedID`, then run the insert inside a
 * five-attempt retry loop. Fields 0 to 2 are not read here, and the list-level values arrive as
 * arguments instead. Empty optional strings mostly become `DBNull`.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using log4net;

namespace cyviRix.Framework.eRxWS.Parser.RxHub
{
	public partial class ImportFormularyProcessor : IDisposable
	{
		/// <summary>
		/// Fields 3 and 4 are read without a count check, so a record with fewer than five fields
		/// throws `ArgumentOutOfRangeException` here, before any counter changes. Fields 5 to 11
		/// are optional: each is read only when the list is long enough to hold that index, and
		/// otherwise stays an empty string.
		/// </summary>
		protected void Process_TDT(SqlConnection connection, Guid FormularyCoverageOrgUid, string SenderID, string formularyAndBenefitListID, string formularyAndBenefitListType, string formularyAndBenefitID, string ListAction, Nullable<DateTime> EffectiveDate, Nullable<DateTime> ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, ILog logger)
		{
			string ProductServiceIDSource = (string)formularyFields.ElementAt<string>(3);
			string ProductServiceIDQualifier = (string)formularyFields.ElementAt<string>(4);
			string DrugReferenceNumber = string.Empty;
			string DrugReferenceQualifier = string.Empty;
			string RxNormCode = string.Empty;
			string RxNormQualifier = string.Empty;
			string MessageShort = string.Empty;
			string MessageLong = string.Empty;
			string TextMessageType = string.Empty;
			if (formularyFields.Count<string>() > 5)
				DrugReferenceNumber = formularyFields.ElementAt<string>(5);
			if (formularyFields.Count<string>() > 6)
				DrugReferenceQualifier = formularyFields.ElementAt<string>(6);
			// A drug reference number that `IsNumeric` rejects is cleared together with its
			// qualifier, so a qualifier is never stored without a number. For example, a number of
			// "X1" with qualifier "01" leaves both empty, and both go to the database as `DBNull`.
			if (!IsNumeric(DrugReferenceNumber))
			{
				DrugReferenceNumber = string.Empty;
				DrugReferenceQualifier = string.Empty;
			}
			if (formularyFields.Count<string>() > 7)
				RxNormCode = formularyFields.ElementAt<string>(7);
			if (formularyFields.Count<string>() > 8)
				RxNormQualifier = formularyFields.ElementAt<string>(8);
			if (formularyFields.Count<string>() > 9)
				MessageShort = formularyFields.ElementAt<string>(9);
			if (formularyFields.Count<string>() > 10)
				MessageLong = formularyFields.ElementAt<string>(10);
			if (formularyFields.Count<string>() > 11)
				TextMessageType = formularyFields.ElementAt<string>(11);
			// The counters change before the insert is attempted, so a record whose insert later
			// fails still counts. The test uses the cleaned number, so a rejected value counts as
			// not having one.
			if (!string.IsNullOrEmpty(DrugReferenceNumber))
				this._ndcHasMedID++;
			else
				this._ndcDoesNotHaveMedID++;
			// The loop allows five attempts in total. A successful `ExecuteNonQuery` reaches the
			// `break`. A failure is swallowed only when `RetryableSqlExceptionMapper` calls it
			// retryable and this is not the fifth attempt (`intItr` 4). Attempts follow each other
			// with no delay.
			for (int intItr = 0; intItr < 5; intItr++)
			{
				try
				{
					// A new command is obtained and disposed on every attempt, so no parameter
					// values carry over from a failed attempt.
					using (SqlCommand command = this.GetCommandForInsert(connection, _UpdateeRxFormularyCoverage_TDT_SP, logger))
					{
						command.Parameters[_FormularyCoverageOrgUidParameter].Value = FormularyCoverageOrgUid;
						command.Parameters[_PayorIDParameter].Value = SenderID;
						command.Parameters[_CoverageListIDParameter].Value = formularyAndBenefitListID;
						command.Parameters[_CoverageIDParameter].Value = formularyAndBenefitID;
						command.Parameters[_CoverageListTypeParameter].Value = formularyAndBenefitListType;
						command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
						command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
						// `Convert.ToInt32` runs only on text that `IsNumeric` accepted. Any
						// exception it raises, for example `OverflowException` on a number outside
						// the `Int32` range, is thrown inside the try and goes through the same
						// retry check as a database error.
						command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? (object)Convert.ToInt32(DrugReferenceNumber) : DBNull.Value;
						command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? (object)DBNull.Value : DrugReferenceQualifier;
						command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? (object)DBNull.Value : RxNormCode;
						command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? (object)DBNull.Value : RxNormQualifier;
						// Unlike the other optional fields, the short message and the text message
						// type are sent as empty strings rather than `DBNull` when the record
						// lacks them.
						command.Parameters[_MessageShortParameter].Value = MessageShort;
						command.Parameters[_MessageLongParameter].Value = string.IsNullOrEmpty(MessageLong) ? (object)DBNull.Value : MessageLong;
						command.Parameters[_TextMessageTypeParameter].Value = TextMessageType;
						// A missing or empty list action is stored as "F".
						command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
						// `.Value` on a null `Nullable<DateTime>` throws
						// `InvalidOperationException`, so both `EffectiveDate` and `ExtractDate`
						// must have values. The throw happens inside the try and is handled by the
						// retry check.
						command.Parameters[_EffectiveDateParameter].Value = (object)EffectiveDate.Value;
						command.Parameters[_ExtractDateParameter].Value = (object)ExtractDate.Value;
						command.Parameters[_LastDownloadedDateParameter].Value = (object)LastDownloadedDate;
						command.ExecuteNonQuery();
					}
					break;
				}
				catch (Exception ex)
				{
					if (intItr >= 4 || !cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
						throw;
				}
			}
		}
		/// <summary>
		/// This reads the same leading fields as `Process_TDT`, fields 3 and 4 required and 5 to 8
		/// optional, but carries no message fields. It writes through
		/// `_UpdateeRxFormularyCoverage_DE_PA_MN_ST_SP`.
		/// </summary>
		protected void Process_DDT(SqlConnection connection, Guid FormularyCoverageOrgUid, string SenderID, string formularyAndBenefitListID, string formularyAndBenefitListType, string formularyAndBenefitID, string ListAction, Nullable<DateTime> EffectiveDate, Nullable<DateTime> ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, ILog logger)
		{
			string ProductServiceIDSource = (string)formularyFields.ElementAt<string>(3);
			string ProductServiceIDQualifier = (string)formularyFields.ElementAt<string>(4);
			string DrugReferenceNumber = string.Empty;
			string DrugReferenceQualifier = string.Empty;
			string RxNormCode = string.Empty;
			string RxNormQualifier = string.Empty;
			if (formularyFields.Count<string>() > 5)
				DrugReferenceNumber = formularyFields.ElementAt<string>(5);
			if (formularyFields.Count<string>() > 6)
				DrugReferenceQualifier = formularyFields.ElementAt<string>(6);
			// Same clearing rule as in `Process_TDT`: a rejected drug reference number takes its
			// qualifier with it, and the counter below sees an empty number.
			if (!IsNumeric(DrugReferenceNumber))
			{
				DrugReferenceNumber = string.Empty;
				DrugReferenceQualifier = string.Empty;
			}
			if (formularyFields.Count<string>() > 7)
				RxNormCode = formularyFields.ElementAt<string>(7);
			if (formularyFields.Count<string>() > 8)
				RxNormQualifier = formularyFields.ElementAt<string>(8);
			// The counter is updated before the retry loop, so it also counts records whose insert
			// fails.
			if (!string.IsNullOrEmpty(DrugReferenceNumber))
				this._ndcHasMedID++;
			else
				this._ndcDoesNotHaveMedID++;
			// As in `Process_TDT`: up to five attempts, a fresh command each time, and a rethrow
			// on the last attempt or on a non-retryable exception.
			for (int intItr = 0; intItr < 5; intItr++)
			{
				try
				{
					using (SqlCommand command = this.GetCommandForInsert(connection, _UpdateeRxFormularyCoverage_DE_PA_MN_ST_SP, logger))
					{
						command.Parameters[_FormularyCoverageOrgUidParameter].Value = FormularyCoverageOrgUid;
						command.Parameters[_PayorIDParameter].Value = SenderID;
						command.Parameters[_CoverageListIDParameter].Value = formularyAndBenefitListID;
						command.Parameters[_CoverageIDParameter].Value = formularyAndBenefitID;
						command.Parameters[_CoverageListTypeParameter].Value = formularyAndBenefitListType;
						command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
						command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
						command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? (object)Convert.ToInt32(DrugReferenceNumber) : DBNull.Value;
						command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? (object)DBNull.Value : DrugReferenceQualifier;
						command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? (object)DBNull.Value : RxNormCode;
						command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? (object)DBNull.Value : RxNormQualifier;
						// The list action falls back to "F" when absent.
						command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
						// Both nullable dates must be set, or `.Value` throws
						// `InvalidOperationException` inside the try.
						command.Parameters[_EffectiveDateParameter].Value = (object)EffectiveDate.Value;
						command.Parameters[_ExtractDateParameter].Value = (object)ExtractDate.Value;
						command.Parameters[_LastDownloadedDateParameter].Value = (object)LastDownloadedDate;
						command.ExecuteNonQuery();
					}
					break;
				}
				catch (Exception ex)
				{
					if (intItr >= 4 || !cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
						throw;
				}
			}
		}
		/// <summary>
		/// Fields 3 to 19 are read unconditionally, so the record must hold at least 20 fields or
		/// `ElementAt` throws before any counter or database work. Only the diagnosis code and its
		/// qualifier, fields 20 and 21, are optional.
		/// </summary>
		protected void Process_MDT(SqlConnection connection, Guid FormularyCoverageOrgUid, string SenderID, string formularyAndBenefitListID, string formularyAndBenefitListType, string formularyAndBenefitID, string ListAction, Nullable<DateTime> EffectiveDate, Nullable<DateTime> ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, ILog logger)
		{
			string ProductServiceIDSource = (string)formularyFields.ElementAt<string>(3);
			string ProductServiceIDQualifier = (string)formularyFields.ElementAt<string>(4);
			string DrugReferenceNumber = (string)formularyFields.ElementAt<string>(5);
			string DrugReferenceQualifier = (string)formularyFields.ElementAt<string>(6);
			// The primary drug's reference number and qualifier are cleared together when
			// `IsNumeric` rejects the number.
			if (!IsNumeric(DrugReferenceNumber))
			{
				DrugReferenceNumber = string.Empty;
				DrugReferenceQualifier = string.Empty;
			}
			string RxNormCode = (string)formularyFields.ElementAt<string>(7);
			string RxNormQualifier = (string)formularyFields.ElementAt<string>(8);
			// Fields 9 to 15 repeat the drug identity block for the step drug, in the same order
			// as fields 3 to 8 plus a drug qualifier.
			string ProductServiceIDStepDrug = (string)formularyFields.ElementAt<string>(9);
			string ProductServiceIDQualifierStepDrug = (string)formularyFields.ElementAt<string>(10);
			string DrugReferenceNumberStepDrug = (string)formularyFields.ElementAt<string>(11);
			string DrugReferenceQualifierStepDrug = (string)formularyFields.ElementAt<string>(12);
			// The step drug's reference number is checked on its own, so one drug can keep its
			// number while the other loses it. For example, "123" and "abc" keep the primary
			// number and send `DBNull` for the step drug.
			if (!IsNumeric(DrugReferenceNumberStepDrug))
			{
				DrugReferenceNumberStepDrug = string.Empty;
				DrugReferenceQualifierStepDrug = string.Empty;
			}
			string RxNormCodeStepDrug = (string)formularyFields.ElementAt<string>(13);
			string RxNormQualifierStepDrug = (string)formularyFields.ElementAt<string>(14);
			string DrugQualifierStepDrug = (string)formularyFields.ElementAt<string>(15);
			string ClassIDStepdrug = (string)formularyFields.ElementAt<string>(16);
			string SubclassIDStepDrug = (string)formularyFields.ElementAt<string>(17);
			// The number of drugs to try and the step order are kept as text and sent unconverted,
			// so no numeric check happens here.
			string NumberofDrugstoTry = (string)formularyFields.ElementAt<string>(18);
			string StepOrder = (string)formularyFields.ElementAt<string>(19);
			string DiagnosisCode = string.Empty;
			string DiagnosisCodeQualifier = string.Empty;
			if (formularyFields.Count<string>() > 20)
				DiagnosisCode = formularyFields.ElementAt<string>(20);
			if (formularyFields.Count<string>() > 21)
				DiagnosisCodeQualifier = formularyFields.ElementAt<string>(21);
			// Only the primary drug's reference number feeds the counters, and the step drug's
			// number has no effect on them.
			if (!string.IsNullOrEmpty(DrugReferenceNumber))
				this._ndcHasMedID++;
			else
				this._ndcDoesNotHaveMedID++;
			// Same retry scheme: at most five attempts, each with a new command, and a rethrow on
			// the fifth failure or a non-retryable one.
			for (int intItr = 0; intItr < 5; intItr++)
			{
				try
				{
					using (SqlCommand command = this.GetCommandForInsert(connection, _UpdateeRxFormularyCoverage_MDT_SP, logger))
					{
						command.Parameters[_FormularyCoverageOrgUidParameter].Value = FormularyCoverageOrgUid;
						command.Parameters[_PayorIDParameter].Value = SenderID;
						command.Parameters[_CoverageListIDParameter].Value = formularyAndBenefitListID;
						command.Parameters[_CoverageIDParameter].Value = formularyAndBenefitID;
						command.Parameters[_CoverageListTypeParameter].Value = formularyAndBenefitListType;
						command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
						command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
						command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? (object)Convert.ToInt32(DrugReferenceNumber) : DBNull.Value;
						command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? (object)DBNull.Value : DrugReferenceQualifier;
						command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? (object)DBNull.Value : RxNormCode;
						command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? (object)DBNull.Value : RxNormQualifier;
						command.Parameters[_ProductServiceIDStepDrugParameter].Value = ProductServiceIDStepDrug;
						command.Parameters[_ProductServiceIDQualifierStepDrugParameter].Value = ProductServiceIDQualifierStepDrug;
						// The step drug's number goes through `Convert.ToInt32` only after passing
						// `IsNumeric`, and otherwise is sent as `DBNull`.
						command.Parameters[_DrugReferenceNumberStepDrugParameter].Value = IsNumeric(DrugReferenceNumberStepDrug) ? (object)Convert.ToInt32(DrugReferenceNumberStepDrug) : DBNull.Value;
						command.Parameters[_DrugReferenceQualifierStepDrugParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifierStepDrug) ? (object)DBNull.Value : DrugReferenceQualifierStepDrug;
						command.Parameters[_RxNormCodeStepDrugParameter].Value = string.IsNullOrEmpty(RxNormCodeStepDrug) ? (object)DBNull.Value : RxNormCodeStepDrug;
						command.Parameters[_RxNormQualifierStepDrugParameter].Value = string.IsNullOrEmpty(RxNormQualifierStepDrug) ? (object)DBNull.Value : RxNormQualifierStepDrug;
						command.Parameters[_DrugQualifierStepDrugParameter].Value = string.IsNullOrEmpty(DrugQualifierStepDrug) ? (object)DBNull.Value : DrugQualifierStepDrug;
						command.Parameters[_ClassIDStepdrugParameter].Value = string.IsNullOrEmpty(ClassIDStepdrug) ? (object)DBNull.Value : ClassIDStepdrug;
						command.Parameters[_SubclassIDStepDrugParameter].Value = string.IsNullOrEmpty(SubclassIDStepDrug) ? (object)DBNull.Value : SubclassIDStepDrug;
						// An empty field sends `DBNull`, and any other text is passed through as
						// the string value.
						command.Parameters[_NumberofDrugstoTryParameter].Value = string.IsNullOrEmpty(NumberofDrugstoTry) ? (object)DBNull.Value : NumberofDrugstoTry;
						command.Parameters[_StepOrderParameter].Value = string.IsNullOrEmpty(StepOrder) ? (object)DBNull.Value : StepOrder;
						command.Parameters[_DiagnosisCodeParameter].Value = string.IsNullOrEmpty(DiagnosisCode) ? (object)DBNull.Value : DiagnosisCode;
						command.Parameters[_DiagnosisCodeQualifierParameter].Value = string.IsNullOrEmpty(DiagnosisCodeQualifier) ? (object)DBNull.Value : DiagnosisCodeQualifier;
						// The list action defaults to "F".
						command.Parameters[_ListActionParameter].Value = !string.IsNullOrEmpty(ListAction) ? ListAction : "F";
						// Both dates must be present, or `.Value` throws inside the try.
						command.Parameters[_EffectiveDateParameter].Value = (object)EffectiveDate.Value;
						command.Parameters[_ExtractDateParameter].Value = (object)ExtractDate.Value;
						command.Parameters[_LastDownloadedDateParameter].Value = (object)LastDownloadedDate;
						command.ExecuteNonQuery();
					}
					break;
				}
				catch (Exception ex)
				{
					if (intItr >= 4 || !cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
						throw;
				}
			}
		}
		/// <summary>
		/// Fields 3 and 4 are required and fields 5 to 11 are optional. Fields 12 to 14 are read
		/// only for certain time-period codes, and those reads have no count check.
		/// </summary>
		protected void Process_QDT(SqlConnection connection, Guid FormularyCoverageOrgUid, string SenderID, string formularyAndBenefitListID, string formularyAndBenefitListType, string formularyAndBenefitID, string ListAction, Nullable<DateTime> EffectiveDate, Nullable<DateTime> ExtractDate, DateTime LastDownloadedDate, List<string> formularyFields, ILog logger)
		{
			string ProductServiceIDSource = (string)formularyFields.ElementAt<string>(3);
			string ProductServiceIDQualifier = (string)formularyFields.ElementAt<string>(4);
			string DrugReferenceNumber = string.Empty;
			string DrugReferenceQualifier = string.Empty;
			string RxNormCode = string.Empty;
			string RxNormQualifier = string.Empty;
			string MaximumAmount = string.Empty;
			string MaximumAmountQualifier = string.Empty;
			string MaximumAmountTimePeriod = string.Empty;
			// Both period dates start as null and are only set when parsing succeeds, so a missing
			// or malformed date reaches the database as `DBNull` rather than failing the record.
			Nullable<DateTime> MaximumAmountTimePeriodStartDate = new Nullable<DateTime>();
			Nullable<DateTime> MaximumAmountTimePeriodEndDate = new Nullable<DateTime>();
			string MaximumAmountTimePeriodUnits = string.Empty;
			// `dt` is reused as the out target for both date parses, and it is copied into a
			// nullable only after a successful parse.
			DateTime dt;
			if (formularyFields.Count<string>() > 5)
				DrugReferenceNumber = formularyFields.ElementAt<string>(5);
			if (formularyFields.Count<string>() > 6)
				DrugReferenceQualifier = formularyFields.ElementAt<string>(6);
			// Same clearing rule as the other record types: a rejected number empties its
			// qualifier too.
			if (!IsNumeric(DrugReferenceNumber))
			{
				DrugReferenceNumber = string.Empty;
				DrugReferenceQualifier = string.Empty;
			}
			if (formularyFields.Count<string>() > 7)
				RxNormCode = formularyFields.ElementAt<string>(7);
			if (formularyFields.Count<string>() > 8)
				RxNormQualifier = formularyFields.ElementAt<string>(8);
			if (formularyFields.Count<string>() > 9)
				MaximumAmount = formularyFields.ElementAt<string>(9);
			if (formularyFields.Count<string>() > 10)
				MaximumAmountQualifier = formularyFields.ElementAt<string>(10);
			if (formularyFields.Count<string>() > 11)
				MaximumAmountTimePeriod = formularyFields.ElementAt<string>(11);
			// The time-period code picks which extra fields mean something. Any code not listed,
			// including an empty one, leaves the dates and units unset.
			switch (MaximumAmountTimePeriod)
			{
				// Fields 12 and 13 are parsed as start and end dates using `dateFormat` with the
				// invariant culture. For example, a record with "SP" and an unparseable field 13
				// gets a start date and a `DBNull` end date. A record shorter than 14 fields
				// throws here.
				case "SP":
					if (DateTime.TryParseExact(formularyFields.ElementAt<string>(12), dateFormat, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
						MaximumAmountTimePeriodStartDate = new Nullable<DateTime>(dt);
					if (DateTime.TryParseExact(formularyFields.ElementAt<string>(13), dateFormat, (IFormatProvider)CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
						MaximumAmountTimePeriodEndDate = new Nullable<DateTime>(dt);
					break;
				// For these codes field 14 is taken as the period units, and fields 12 and 13 are
				// ignored. For example, "CM" with field 14 "3" stores units "3" and no dates. A
				// record shorter than 15 fields throws here.
				case "CM":
				case "CQ":
				case "CY":
				case "DY":
					MaximumAmountTimePeriodUnits = formularyFields.ElementAt<string>(14);
					break;
			}
			// The counters are updated from the cleaned primary number before the insert runs.
			if (!string.IsNullOrEmpty(DrugReferenceNumber))
				this._ndcHasMedID++;
			else
				this._ndcDoesNotHaveMedID++;
			// Up to five attempts, with a fresh command each time. The exception is rethrown on
			// the last attempt or when the mapper does not call it retryable.
			for (int intItr = 0; intItr < 5; intItr++)
			{
				try
				{
					using (SqlCommand command = this.GetCommandForInsert(connection, _UpdateeRxFormularyCoverage_QDT_SP, logger))
					{
						command.Parameters[_FormularyCoverageOrgUidParameter].Value = FormularyCoverageOrgUid;
						command.Parameters[_PayorIDParameter].Value = SenderID;
						command.Parameters[_CoverageListIDParameter].Value = formularyAndBenefitListID;
						command.Parameters[_CoverageIDParameter].Value = formularyAndBenefitID;
						command.Parameters[_CoverageListTypeParameter].Value = formularyAndBenefitListType;
						command.Parameters[_ProductServiceIDSourceParameter].Value = ProductServiceIDSource;
						command.Parameters[_ProductServiceIDQualifierParameter].Value = ProductServiceIDQualifier;
						command.Parameters[_DrugReferenceNumberParameter].Value = IsNumeric(DrugReferenceNumber) ? (object)Convert.ToInt32(DrugReferenceNumber) : DBNull.Value;
						command.Parameters[_DrugReferenceQualifierParameter].Value = string.IsNullOrEmpty(DrugReferenceQualifier) ? (object)DBNull.Value : DrugReferenceQualifier;
						command.Parameters[_RxNormCodeParameter].Value = string.IsNullOrEmpty(RxNormCode) ? (object)DBNull.Value : RxNormCode;
						command.Parameters[_RxNormQualifierParameter].Value = string.IsNullOrEmpty(RxNormQualifier) ? (object)DBNull.Value : RxNormQualifier;
						// The maximum amount and its qualifier pass through as text, or as
						// `DBNull` when empty, without any numeric parsing.
						command.Parameters[_MaximumAmountParameter].Value = string.IsNullOrEmpty(MaximumAmount) ? (object)DBNull.Value : MaximumAmount;
						command.Parameters[_MaximumAmountQualifierParameter].Value = string.IsNullOrEmpty(MaximumAmountQualifier) ? (object)DBNull.Value : MaximumAmountQualifier;
						command.Parameters[_MaximumAmountTimePeriodParameter].Value = string.IsNullOrEmpty(MaximumAmountTimePeriod) ? (object)DBNull.Value : MaximumAmountTimePeriod;
						// Dates are sent only when they parsed, so under non-"SP" codes both are
						// always `DBNull`.
						command.Parameters[_MaximumAmountTimePeriodStartDateParameter].Value = MaximumAmountTimePeriodStartDate.HasValue ? (object)MaximumAmountTimePeriodStartDate.Value : DBNull.Value;
						command.Parameters[_MaximumAmountTimePeriodEndDateParameter].Value = MaximumAmountTimePeriodEndDate.HasValue ? (object)MaximumAmountTimePeriodEndDate.Value : DBNull.Value;
						// Units are non-null only under the four codes handled by the switch
						// above.
						command.Parameters[_MaximumAmountTimePeriodUnitsParameter].Value = string.IsNullOrEmpty(MaximumAmountTimePeriodUnits) ? (object)DBNull.Value : MaximumAmountTimePeriodUnits;
						// This is the same "F" default as in the other methods, written with the
						// condition reversed.
						command.Parameters[_ListActionParameter].Value = string.IsNullOrEmpty(ListAction) ? (object)"F" : ListAction;
						// `EffectiveDate` and `ExtractDate` must both have values, or `.Value`
						// throws `InvalidOperationException` inside the try.
						command.Parameters[_EffectiveDateParameter].Value = (object)EffectiveDate.Value;
						command.Parameters[_ExtractDateParameter].Value = (object)ExtractDate.Value;
						command.Parameters[_LastDownloadedDateParameter].Value = (object)LastDownloadedDate;
						command.ExecuteNonQuery();
					}
					break;
				}
				catch (Exception ex)
				{
					if (intItr >= 4 || !cyviRix.Framework.Exceptions.RetryableSqlExceptionMapper.IsRetryableException(ex))
						throw;
				}
			}
		}
	}
}
