/*
 * Wraps one DataRow of the deposit transaction view as a read-only object and exposes each column
 * through a typed getter built on GetRowValue. Each money column has a paired ...Null getter. It
 * takes the table read lock from Context.EntityObjectLock, keyed by emap.TableName, checks the
 * cell for DBNull, and only then calls the typed getter, so a missing amount comes back as null
 * instead of a number. IsDBNullValue and GetProperty both dispatch on the column name as a string,
 * and GetProperty applies the same DBNull-to-null rule. No member shown here writes to the row.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for rows of AR_ViewTransactionsByDeposit. It adds DepositUid and SuperbillStatus
	/// to the columns of AR_ViewTransactions and offers only read access.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewTransactionsByDepositBase : EntityObject<AR_ViewTransactionsByDeposit>
	{
		/// <summary>
		/// The row and context are handed straight to the base class, which supplies the Row,
		/// Context and emap members that every getter below relies on; each column name used here
		/// must exist in that row's table, or the DataRow indexer throws.
		/// </summary>
		public AR_ViewTransactionsByDepositBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Reads IsCreated once during construction and discards the result; the base getter
			// runs for its side effects only.
			var isCreated = IsCreated;
		}

		public virtual System.Guid TransactionUid
		{
			// Every getter looks its column up by a string name, so a misspelt name still compiles
			// and only fails when the property is read.
			get { return GetRowValue<System.Guid>("TransactionUid", false); }
		}

		/// <summary>
		/// DepositUid is read as a single Guid, while DepositUids further down is read as a string.
		/// </summary>
		public virtual System.Guid DepositUid
		{
			get { return GetRowValue<System.Guid>("DepositUid", false); }
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name", true); }
		}

		public virtual System.Guid SuperbillUid
		{
			get { return GetRowValue<System.Guid>("SuperbillUid", false); }
		}

		public virtual string Superbill
		{
			get { return GetRowValue<string>("Superbill", false); }
		}

		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
		}

		public virtual string Patient
		{
			get { return GetRowValue<string>("Patient", false); }
		}

		/// <summary>
		/// When the value reaches ToLocalTime with Kind Utc or Unspecified, it is treated as UTC;
		/// for example, 12:00 read on a machine at UTC+2 is returned as 14:00 local time.
		/// </summary>
		public virtual DateTime CreatedDateTime
		{
			// Passes DateTime.MinValue through unchanged, because converting it with ToLocalTime
			// could move it below the minimum. Any other value is converted from the stored time
			// to local time.
			get { var ret = GetRowValue<DateTime>("CreatedDateTime", true); return ret == DateTime.MinValue ? ret : ret.ToLocalTime(); }
		}

		/// <summary>
		/// Receipt and ReceiptBalance have no ...Null counterpart, so a caller who must tell a
		/// missing receipt from zero uses GetProperty or IsDBNullValue instead.
		/// </summary>
		public virtual decimal Receipt
		{
			get { return GetRowValue<decimal>("Receipt", true); }
		}

		public virtual decimal ReceiptBalance
		{
			get { return GetRowValue<decimal>("ReceiptBalance", true); }
		}

		public virtual decimal InsDistribution
		{
			get { return GetRowValue<decimal>("InsDistribution", false); }
		}

		/// <summary>
		/// Each ...Null property returns null for a DBNull cell, because the plain decimal getter
		/// cannot express a missing value. It checks the row under the table's read lock so the
		/// check and the read see the same row.
		/// </summary>
		public virtual System.Decimal? InsDistributionNull
		{
			get
			{
				// The lambda's return value becomes the property's value, and the decimal? type
				// argument lets both the null branch and the decimal branch compile as one result
				// type.
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["InsDistribution"];
				 // DBNull.Value is one shared instance, so a reference comparison is enough to
				 // detect a missing cell; for example, a DBNull cell gives null, and a stored
				 // 12.50 goes on to the typed getter and returns 12.50m.
				 if ( val == System.DBNull.Value )
				  return null;

				 // This calls back into the decimal getter while still holding the read lock, so
				 // the lock has to allow the same thread to enter it again.
				 return this.InsDistribution;
				});
			}
		}

		public virtual decimal InsPayerCreditDistributions
		{
			get { return GetRowValue<decimal>("InsPayerCreditDistributions", false); }
		}

		public virtual System.Decimal? InsPayerCreditDistributionsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["InsPayerCreditDistributions"];
				 if ( val == System.DBNull.Value )
				  return null;

				 // Every other ...Null getter in this class repeats this pattern for its own
				 // column, under the same table lock.
				 return this.InsPayerCreditDistributions;
				});
			}
		}

		public virtual decimal PatientDistribution
		{
			get { return GetRowValue<decimal>("PatientDistribution", false); }
		}

		public virtual System.Decimal? PatientDistributionNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["PatientDistribution"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.PatientDistribution;
				});
			}
		}

		public virtual decimal PtPayerCreditDistributions
		{
			get { return GetRowValue<decimal>("PtPayerCreditDistributions", false); }
		}

		public virtual System.Decimal? PtPayerCreditDistributionsNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["PtPayerCreditDistributions"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.PtPayerCreditDistributions;
				});
			}
		}

		public virtual decimal InsAdjustment
		{
			get { return GetRowValue<decimal>("InsAdjustment", false); }
		}

		public virtual System.Decimal? InsAdjustmentNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["InsAdjustment"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.InsAdjustment;
				});
			}
		}

		public virtual decimal PatientAdjustment
		{
			get { return GetRowValue<decimal>("PatientAdjustment", false); }
		}

		public virtual System.Decimal? PatientAdjustmentNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["PatientAdjustment"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.PatientAdjustment;
				});
			}
		}

		public virtual decimal PatientTransfer
		{
			get { return GetRowValue<decimal>("PatientTransfer", false); }
		}

		public virtual System.Decimal? PatientTransferNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["PatientTransfer"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.PatientTransfer;
				});
			}
		}

		public virtual decimal InsTransfer
		{
			get { return GetRowValue<decimal>("InsTransfer", false); }
		}

		public virtual System.Decimal? InsTransferNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["InsTransfer"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.InsTransfer;
				});
			}
		}

		public virtual string BatchUids
		{
			get { return GetRowValue<string>("BatchUids", false); }
		}

		public virtual string BatchNames
		{
			get { return GetRowValue<string>("BatchNames", false); }
		}

		public virtual string BatchState
		{
			get { return GetRowValue<string>("BatchState", false); }
		}

		/// <summary>
		/// DepositUids is read as a string here, while the map types this column as Guid.
		/// </summary>
		public virtual string DepositUids
		{
			get { return GetRowValue<string>("DepositUids", false); }
		}

		public virtual string ReferenceNumbers
		{
			get { return GetRowValue<string>("ReferenceNumbers", false); }
		}

		public virtual decimal SuperbillLiability
		{
			get { return GetRowValue<decimal>("SuperbillLiability", false); }
		}

		public virtual System.Decimal? SuperbillLiabilityNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["SuperbillLiability"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.SuperbillLiability;
				});
			}
		}

		public virtual decimal SuperbillLiabilityBalance
		{
			get { return GetRowValue<decimal>("SuperbillLiabilityBalance", false); }
		}

		public virtual System.Decimal? SuperbillLiabilityBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["SuperbillLiabilityBalance"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.SuperbillLiabilityBalance;
				});
			}
		}

		public virtual decimal SuperbillAssignedLiabilityBalance
		{
			get { return GetRowValue<decimal>("SuperbillAssignedLiabilityBalance", false); }
		}

		public virtual System.Decimal? SuperbillAssignedLiabilityBalanceNull
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock<System.Decimal?>(emap.TableName, () =>
				{
				 object val = Row["SuperbillAssignedLiabilityBalance"];
				 if ( val == System.DBNull.Value )
				  return null;

				 return this.SuperbillAssignedLiabilityBalance;
				});
			}
		}

		/// <summary>
		/// SuperbillStatus is one of the eight columns IsComplete requires, so a row with a null
		/// status never counts as complete.
		/// </summary>
		public virtual string SuperbillStatus
		{
			get { return GetRowValue<string>("SuperbillStatus", true); }
		}

		/// <summary>
		/// Looks up each column under the table's read lock. An unknown name returns false rather
		/// than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// The switch runs inside the same table read lock as the ...Null getters. For example,
			// asking about a DBNull InsDistribution cell gives true, and asking about a filled one
			// gives false.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "TransactionUid": 
					return Row["TransactionUid"] == System.DBNull.Value;
					case "DepositUid": 
					return Row["DepositUid"] == System.DBNull.Value;
					case "Name": 
					return Row["Name"] == System.DBNull.Value;
					case "SuperbillUid": 
					return Row["SuperbillUid"] == System.DBNull.Value;
					case "Superbill": 
					return Row["Superbill"] == System.DBNull.Value;
					case "PatientUid": 
					return Row["PatientUid"] == System.DBNull.Value;
					case "Patient": 
					return Row["Patient"] == System.DBNull.Value;
					case "CreatedDateTime": 
					return Row["CreatedDateTime"] == System.DBNull.Value;
					case "Receipt": 
					return Row["Receipt"] == System.DBNull.Value;
					case "ReceiptBalance": 
					return Row["ReceiptBalance"] == System.DBNull.Value;
					case "InsDistribution": 
					return Row["InsDistribution"] == System.DBNull.Value;
					case "InsPayerCreditDistributions": 
					return Row["InsPayerCreditDistributions"] == System.DBNull.Value;
					case "PatientDistribution": 
					return Row["PatientDistribution"] == System.DBNull.Value;
					case "PtPayerCreditDistributions": 
					return Row["PtPayerCreditDistributions"] == System.DBNull.Value;
					case "InsAdjustment": 
					return Row["InsAdjustment"] == System.DBNull.Value;
					case "PatientAdjustment": 
					return Row["PatientAdjustment"] == System.DBNull.Value;
					case "PatientTransfer": 
					return Row["PatientTransfer"] == System.DBNull.Value;
					case "InsTransfer": 
					return Row["InsTransfer"] == System.DBNull.Value;
					case "BatchUids": 
					return Row["BatchUids"] == System.DBNull.Value;
					case "BatchNames": 
					return Row["BatchNames"] == System.DBNull.Value;
					case "BatchState": 
					return Row["BatchState"] == System.DBNull.Value;
					case "DepositUids": 
					return Row["DepositUids"] == System.DBNull.Value;
					case "ReferenceNumbers": 
					return Row["ReferenceNumbers"] == System.DBNull.Value;
					case "SuperbillLiability": 
					return Row["SuperbillLiability"] == System.DBNull.Value;
					case "SuperbillLiabilityBalance": 
					return Row["SuperbillLiabilityBalance"] == System.DBNull.Value;
					case "SuperbillAssignedLiabilityBalance": 
					return Row["SuperbillAssignedLiabilityBalance"] == System.DBNull.Value;
					case "SuperbillStatus": 
					return Row["SuperbillStatus"] == System.DBNull.Value;
				}

				// Because an unknown name reaches this line, a misspelt column name gives the same
				// answer as a column that holds a value.
				return false;
			});
		}

		/// <summary>
		/// A row counts as complete only when all eight of these columns are non-null. Receipt and
		/// ReceiptBalance are included even though the schema lets them be null.
		/// </summary>
		public override bool IsComplete
		{
			// For example, a row with every column filled except Receipt gives false, while a row
			// missing only InsDistribution still gives true, because none of the distribution,
			// adjustment or transfer columns are checked.
			get
			{
				// This reads Row directly without taking the read lock that the other accessors
				// use.
				return Row["TransactionUid"] != System.DBNull.Value && Row["Name"] != System.DBNull.Value && Row["SuperbillUid"] != System.DBNull.Value && Row["PatientUid"] != System.DBNull.Value && Row["CreatedDateTime"] != System.DBNull.Value && Row["Receipt"] != System.DBNull.Value && Row["ReceiptBalance"] != System.DBNull.Value && Row["SuperbillStatus"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Returns null for any DBNull column before calling its typed getter, so callers get null
		/// instead of a default value such as 0m. TransactionUid, DepositUid, SuperbillUid and
		/// PatientUid have no DBNull check. Names not listed here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Unlike IsDBNullValue, this switch runs without the read lock, so each DBNull check
			// and the getter call after it read the row separately.
			switch (propName)
			{
				// The four Guid columns go straight to their getters with no DBNull check, so a
				// null key comes back as whatever GetRowValue yields rather than as null.
				case "TransactionUid":
					return TransactionUid;
				case "DepositUid":
					return DepositUid;
				 // Checking the cell first means a DBNull string column returns null, whatever
				 // conversion GetRowValue would otherwise apply.
				 case "Name":
				  if (Row["Name"] == System.DBNull.Value)
				   return null;

				  return Name;
				case "SuperbillUid":
					return SuperbillUid;
				 case "Superbill":
				  if (Row["Superbill"] == System.DBNull.Value)
				   return null;

				  return Superbill;
				case "PatientUid":
					return PatientUid;
				 case "Patient":
				  if (Row["Patient"] == System.DBNull.Value)
				   return null;

				  return Patient;
				 // A DBNull time returns null before the typed getter runs, so a caller can tell a
				 // missing time from a stored DateTime.MinValue, which the property passes through
				 // unchanged.
				 case "CreatedDateTime":
				  if (Row["CreatedDateTime"] == System.DBNull.Value)
				   return null;

				  // CreatedDateTime is returned after the same local-time conversion that its
				  // property applies.
				  return CreatedDateTime;
				 // For money columns this is how a caller gets null without a ...Null property;
				 // for example, a DBNull Receipt returns null, and a stored 0 returns a boxed 0m.
				 case "Receipt":
				  if (Row["Receipt"] == System.DBNull.Value)
				   return null;

				  return Receipt;
				 case "ReceiptBalance":
				  if (Row["ReceiptBalance"] == System.DBNull.Value)
				   return null;

				  return ReceiptBalance;
				 case "InsDistribution":
				  if (Row["InsDistribution"] == System.DBNull.Value)
				   return null;

				  return InsDistribution;
				 case "InsPayerCreditDistributions":
				  if (Row["InsPayerCreditDistributions"] == System.DBNull.Value)
				   return null;

				  return InsPayerCreditDistributions;
				 case "PatientDistribution":
				  if (Row["PatientDistribution"] == System.DBNull.Value)
				   return null;

				  return PatientDistribution;
				 case "PtPayerCreditDistributions":
				  if (Row["PtPayerCreditDistributions"] == System.DBNull.Value)
				   return null;

				  return PtPayerCreditDistributions;
				 case "InsAdjustment":
				  if (Row["InsAdjustment"] == System.DBNull.Value)
				   return null;

				  return InsAdjustment;
				 case "PatientAdjustment":
				  if (Row["PatientAdjustment"] == System.DBNull.Value)
				   return null;

				  return PatientAdjustment;
				 case "PatientTransfer":
				  if (Row["PatientTransfer"] == System.DBNull.Value)
				   return null;

				  return PatientTransfer;
				 case "InsTransfer":
				  if (Row["InsTransfer"] == System.DBNull.Value)
				   return null;

				  return InsTransfer;
				 case "BatchUids":
				  if (Row["BatchUids"] == System.DBNull.Value)
				   return null;

				  return BatchUids;
				 case "BatchNames":
				  if (Row["BatchNames"] == System.DBNull.Value)
				   return null;

				  return BatchNames;
				 case "BatchState":
				  if (Row["BatchState"] == System.DBNull.Value)
				   return null;

				  return BatchState;
				 case "DepositUids":
				  if (Row["DepositUids"] == System.DBNull.Value)
				   return null;

				  return DepositUids;
				 case "ReferenceNumbers":
				  if (Row["ReferenceNumbers"] == System.DBNull.Value)
				   return null;

				  return ReferenceNumbers;
				 case "SuperbillLiability":
				  if (Row["SuperbillLiability"] == System.DBNull.Value)
				   return null;

				  return SuperbillLiability;
				 case "SuperbillLiabilityBalance":
				  if (Row["SuperbillLiabilityBalance"] == System.DBNull.Value)
				   return null;

				  return SuperbillLiabilityBalance;
				 case "SuperbillAssignedLiabilityBalance":
				  if (Row["SuperbillAssignedLiabilityBalance"] == System.DBNull.Value)
				   return null;

				  return SuperbillAssignedLiabilityBalance;
				 // SuperbillStatus is the last column handled here, and its result comes back as a
				 // plain string reference, with no boxing.
				 case "SuperbillStatus":
				  if (Row["SuperbillStatus"] == System.DBNull.Value)
				   return null;

				  return SuperbillStatus;
			}

			// A column added to the row but not to this switch is looked up by the base class, so
			// it does not get the DBNull-to-null rule applied above.
			return base.GetProperty(propName);
		}
	}
}
