/*
 * Maps one ledger entry, held in an ADO.NET DataRow, to typed properties. Raw row access is
 * wrapped in the context's read or write lock, keyed by table name. On a newly created entry, the
 * constructor fills defaults for Reconciled and the two timestamps, then registers four child
 * relations and four parent relations by name. The typed properties, the string-keyed
 * IsDBNullValue/GetProperty/SetProperty switches and the parent relation getters all work on the
 * same row columns, so a value set one way is read back the other way. A relation class builds
 * lists from a relation, and a factory class wraps single-Guid keys, qualifier strings and stored
 * procedure names for lookups.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Reflection;

using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// EO Class for 'AR_LedgerBase'.
	/// </summary>
	[ExcludeFromCodeCoverage()]
    public class AR_LedgerBase : EntityObject<AR_Ledger>
	{
		/// <summary>
		/// Child relation objects, created once in the constructor and never replaced. Each is also
		/// registered through AddRelation under the same name, and the Child Relation Properties
		/// return these same instances.
		/// </summary>
		private readonly AR_LedgerDetailRelation _AR_LedgerDetailLedger;
        private readonly AR_RelLedgerTagRelation _AR_RelLedgerTagLedger;
        private readonly AR_ViewTransactionDetailRelation _AR_ViewTransactionDetailLedger;
        private readonly AR_PayerCreditCandidate_DistributionLedgerRelation _AR_PayerCreditCandidate_DistributionLedgerLedger;
		
		/// <summary>
		/// Defaults are applied only when IsCreated is true, and only to columns that are still
		/// DBNull, so a value already in the row is kept. Rows loaded from storage skip this block
		/// entirely. Relations are registered for both new and loaded rows.
		/// </summary>
		public AR_LedgerBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				// The defaults are written under the table's write lock, the same key the getters
				// use for read locks. Both timestamps get UTC now, which matches the UTC form
				// their setters store. Together with the Reconciled default, this leaves
				// LedgerUid, EntryDate, ArBatchUid and EntryType as the only columns IsComplete
				// still needs on a new entry.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["Reconciled"] == DBNull.Value) Row["Reconciled"] = false;
					if (Row["CreatedDateTime"] == DBNull.Value) Row["CreatedDateTime"] = DateTime.UtcNow;
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}              
			// The last two arguments are Rule values. The ledger detail and tag relations pass
			// Rule.Cascade as the last one. The view and candidate relations below pass Rule.None
			// for both.
			_AR_LedgerDetailLedger = new AR_LedgerDetailRelation(this, "AR_LedgerDetailLedger", Rule.None, Rule.Cascade);
			AddRelation<AR_LedgerDetail>("AR_LedgerDetailLedger", EntityMap.GetRelationInfo("AR_LedgerDetailLedger"), _AR_LedgerDetailLedger);
            _AR_RelLedgerTagLedger = new AR_RelLedgerTagRelation(this, "AR_RelLedgerTagLedger", Rule.None, Rule.Cascade);
			AddRelation<AR_RelLedgerTag>("AR_RelLedgerTagLedger", EntityMap.GetRelationInfo("AR_RelLedgerTagLedger"), _AR_RelLedgerTagLedger);
            _AR_ViewTransactionDetailLedger = new AR_ViewTransactionDetailRelation(this, "AR_ViewTransactionDetailLedger", Rule.None, Rule.None);
			AddRelation<AR_ViewTransactionDetail>("AR_ViewTransactionDetailLedger", EntityMap.GetRelationInfo("AR_ViewTransactionDetailLedger"), _AR_ViewTransactionDetailLedger);
            _AR_PayerCreditCandidate_DistributionLedgerLedger = new AR_PayerCreditCandidate_DistributionLedgerRelation(this, "AR_PayerCreditCandidate_DistributionLedgerLedger", Rule.None, Rule.None);
			AddRelation<AR_PayerCreditCandidate_DistributionLedger>("AR_PayerCreditCandidate_DistributionLedgerLedger", EntityMap.GetRelationInfo("AR_PayerCreditCandidate_DistributionLedgerLedger"), _AR_PayerCreditCandidate_DistributionLedgerLedger);
			
			// Parent relations are registered with relation info only and have no backing field.
			// The relation properties below resolve them from the matching foreign key column on
			// each get.
			AddRelation("Transaction", EntityMap.GetRelationInfo("Transaction"));
			AddRelation("ArBatch", EntityMap.GetRelationInfo("ArBatch"));
			AddRelation("ReasonERACode", EntityMap.GetRelationInfo("ReasonERACode"));
			AddRelation("GroupERACode", EntityMap.GetRelationInfo("GroupERACode"));
		}
		
		#region Properties

		public virtual Guid LedgerUid
		{
			get { return GetRowValue<Guid>("LedgerUid", false); }
			set { SetRowValue<Guid>("LedgerUid", value, true); }
		}

		/// <summary>
		/// The setter stores the DateTime inside the given NeoDate, not the NeoDate itself.
		/// </summary>
		public virtual NeoDate EntryDate
		{
			get { return GetRowValue<NeoDate>("EntryDate", false); }
			set { SetRowValue<NeoDate>("EntryDate", value.DateTime, true); }
		}

		public virtual Guid ArBatchUid
		{
			get { return GetRowValue<Guid>("ArBatchUid", false); }
			set { SetRowValue<Guid>("ArBatchUid", value, true); }
		}

		public virtual String ShortName
		{
			get { return GetRowValue<String>("ShortName", false); }
			set { SetRowValue<String>("ShortName", value, false); }
		}

		public virtual String Comment
		{
			get { return GetRowValue<String>("Comment", false); }
			set { SetRowValue<String>("Comment", value, false); }
		}

		public virtual AR_LedgerBase.EntryTypes EntryType
		{
			get { return GetRowValue<AR_LedgerBase.EntryTypes>("EntryType", true); }
			set { SetRowValue<AR_LedgerBase.EntryTypes>("EntryType", value, true); }
		}

		public virtual Guid VoidLedgerUid
		{
			get { return GetRowValue<Guid>("VoidLedgerUid", false); }
			set { SetRowValue<Guid>("VoidLedgerUid", value, false); }
		}

		public virtual Boolean Reconciled
		{
			get { return GetRowValue<Boolean>("Reconciled", true); }
			set { SetRowValue<Boolean>("Reconciled", value, true); }
		}

		public virtual Guid TransactionUid
		{
			get { return GetRowValue<Guid>("TransactionUid", false); }
			set { SetRowValue<Guid>("TransactionUid", value, false); }
		}

		public virtual Guid GroupERACodeUid
		{
			get { return GetRowValue<Guid>("GroupERACodeUid", false); }
			set { SetRowValue<Guid>("GroupERACodeUid", value, false); }
		}

		public virtual Guid ReasonERACodeUid
		{
			get { return GetRowValue<Guid>("ReasonERACodeUid", false); }
			set { SetRowValue<Guid>("ReasonERACodeUid", value, false); }
		}

		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}

		public virtual String StatementNote
		{
			get { return GetRowValue<String>("StatementNote", false); }
			set { SetRowValue<String>("StatementNote", value, false); }
		}

		/// <summary>
		/// Reads and writes go through GetRowValue/SetRowValue. QuantityNull below is the form that
		/// can report or store DBNull for this column.
		/// </summary>
		public virtual decimal Quantity
		{
			get { return GetRowValue<decimal>("Quantity", false); }
			set { SetRowValue<decimal>("Quantity", value, false); }
		}
		
		/// <summary>
		/// Value will be set to null if DBNull is detected.
		/// </summary>
        public virtual decimal? QuantityNull
		{
			get 
			{
				// The row is read under the read lock. DBNull maps to null; any other value is
				// read back through the Quantity getter, so both properties agree on non-null
				// values.
				return Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () =>
                {
                    object val = Row["Quantity"];
                    if (val == DBNull.Value)
                        return null;
                    else
                        return this.Quantity;
                });
			}
			set
			{
                // A null value writes DBNull straight into the row, bypassing SetRowValue. For
                // example, setting null makes IsDBNullValue("Quantity") true, and QuantityNull
                // then reads null. A value such as 2.5m goes through the Quantity setter instead.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (!value.HasValue)
                        Row["Quantity"] = DBNull.Value;
                    else
                        this.Quantity = value.Value;
                });
			}
		}

		/// <summary>
		/// The column holds UTC and the getter returns local time. DateTime.MinValue passes through
		/// unconverted in both directions, so it round-trips unchanged.
		/// </summary>
		public virtual DateTime CreatedDateTime
		{
			get { var rawValue = GetRowValue<DateTime>("CreatedDateTime", true); return rawValue == DateTime.MinValue ? rawValue : rawValue.ToLocalTime();}
			// For example, with the machine in UTC+2, setting 10:00 local stores 08:00, and the
			// getter later returns 10:00 again. A DateTime whose Kind is Unspecified is treated as
			// local by ToUniversalTime.
			set { var rawValue = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("CreatedDateTime", rawValue == DateTime.MinValue ? rawValue : rawValue.ToUniversalTime(), true); }
		}

		/// <summary>
		/// Uses the same UTC storage and MinValue pass-through as CreatedDateTime. This column is
		/// also filled with UTC now on creation, but IsComplete does not require it.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get { var rawValue = GetRowValue<DateTime>("LastModifiedDate", true); return rawValue == DateTime.MinValue ? rawValue : rawValue.ToLocalTime();  }
			set { var rawValue = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", rawValue == DateTime.MinValue ? rawValue : rawValue.ToUniversalTime(), true); }
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		#endregion
		
		#region Relation Properties
		
		/// <summary>
		/// The setter links through the local TransactionUid column to the related TransactionUid
		/// column. The getter looks the entity up by the name "AR_Transaction", not by the relation
		/// name "Transaction".
		/// </summary>
		public virtual AR_Transaction Transaction
		{
			set { SetRelatedObject(value, "TransactionUid", "TransactionUid"); }
			get
			{
				// Only the key read is done under the lock. GetRelatedObject then runs outside it,
				// and it is skipped, returning null, only when the column is DBNull.
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["TransactionUid"];
				});
				
				if (val != DBNull.Value)
					return (AR_Transaction)GetRelatedObject("AR_Transaction", val);
				return null;
			}
		}

        /// <summary>
        /// Uses the same key column as Transaction. Here, though, the lookup runs inside the read
        /// lock through Context.GetObjectFromTable with LoadRules.Preferred, instead of through
        /// GetRelatedObject.
        /// </summary>
        public virtual AR_Transaction TransactionPreferred
		{
			set { SetRelatedObject(value, "TransactionUid", "TransactionUid"); }
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["TransactionUid"];
                    if (val != DBNull.Value)
                        return Context.GetObjectFromTable<AR_Transaction>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
			}
		}

		/// <summary>
		/// The local column is ArBatchUid, while the related entity's column is spelled ARBatchUid.
		/// The lookup name is "ARBatch".
		/// </summary>
		public virtual ARBatch ArBatch
		{
			set { SetRelatedObject(value, "ArBatchUid", "ARBatchUid"); }
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ArBatchUid"];
				});
				
				if (val != DBNull.Value)
					return (ARBatch)GetRelatedObject("ARBatch", val);
				return null;
			}
		}

        public virtual ARBatch ArBatchPreferred
		{
			set { SetRelatedObject(value, "ArBatchUid", "ARBatchUid"); }
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["ArBatchUid"];
                    if (val != DBNull.Value)
                        return Context.GetObjectFromTable<ARBatch>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
			}
		}

		/// <summary>
		/// ReasonERACode and GroupERACode both point at ListERACode rows through its ERACodeUid.
		/// They differ only in the local column they read and write.
		/// </summary>
		public virtual ListERACode ReasonERACode
		{
			set { SetRelatedObject(value, "ReasonERACodeUid", "ERACodeUid"); }
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ReasonERACodeUid"];
				});
				
				if (val != DBNull.Value)
					return (ListERACode)GetRelatedObject("ListERACode", val);
				return null;
			}
		}

        public virtual ListERACode ReasonERACodePreferred
		{
			set { SetRelatedObject(value, "ReasonERACodeUid", "ERACodeUid"); }
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["ReasonERACodeUid"];
                    if (val != DBNull.Value)
                        return Context.GetObjectFromTable<ListERACode>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
			}
		}

		public virtual ListERACode GroupERACode
		{
			set { SetRelatedObject(value, "GroupERACodeUid", "ERACodeUid"); }
			get
			{
				object val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["GroupERACodeUid"];
				});
				
				if (val != DBNull.Value)
					return (ListERACode)GetRelatedObject("ListERACode", val);
				return null;
			}
		}

        public virtual ListERACode GroupERACodePreferred
		{
			set { SetRelatedObject(value, "GroupERACodeUid", "ERACodeUid"); }
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    object val = Row["GroupERACodeUid"];
                    if (val != DBNull.Value)
                        return Context.GetObjectFromTable<ListERACode>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
                    return null;
                });
			}
		}

		#endregion

		#region Child Relation Properties

		/// <summary>
		/// These return the instances built in the constructor, so callers share one relation
		/// object per entry.
		/// </summary>
		public AR_LedgerDetailRelation AR_LedgerDetailLedger { get { return _AR_LedgerDetailLedger; } }
        public AR_RelLedgerTagRelation AR_RelLedgerTagLedger { get { return _AR_RelLedgerTagLedger; } }
        public AR_ViewTransactionDetailRelation AR_ViewTransactionDetailLedger { get { return _AR_ViewTransactionDetailLedger; } }
        public AR_PayerCreditCandidate_DistributionLedgerRelation AR_PayerCreditCandidate_DistributionLedgerLedger { get { return _AR_PayerCreditCandidate_DistributionLedgerLedger; } }
		

		#endregion
		
		#region IsDBNullValue / IsComplete / GetProperty / SetProperty
		/// <summary>
		/// Checks the raw row under the read lock, by column name. Relation names and any unknown
		/// name fall through the switch, so IsDBNullValue("Transaction") returns false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "LedgerUid":
						return (Row["LedgerUid"] == DBNull.Value);
	
					case "EntryDate":
						return (Row["EntryDate"] == DBNull.Value);
	
					case "ArBatchUid":
						return (Row["ArBatchUid"] == DBNull.Value);
	
					case "ShortName":
						return (Row["ShortName"] == DBNull.Value);
	
					case "Comment":
						return (Row["Comment"] == DBNull.Value);
	
					case "EntryType":
						return (Row["EntryType"] == DBNull.Value);
	
					case "VoidLedgerUid":
						return (Row["VoidLedgerUid"] == DBNull.Value);
	
					case "Reconciled":
						return (Row["Reconciled"] == DBNull.Value);
	
					case "TransactionUid":
						return (Row["TransactionUid"] == DBNull.Value);
	
					case "GroupERACodeUid":
						return (Row["GroupERACodeUid"] == DBNull.Value);
	
					case "ReasonERACodeUid":
						return (Row["ReasonERACodeUid"] == DBNull.Value);
	
					case "Notes":
						return (Row["Notes"] == DBNull.Value);
	
					case "StatementNote":
						return (Row["StatementNote"] == DBNull.Value);
	
					case "Quantity":
						return (Row["Quantity"] == DBNull.Value);
	
					case "CreatedDateTime":
						return (Row["CreatedDateTime"] == DBNull.Value);
	
					case "LastModifiedDate":
						return (Row["LastModifiedDate"] == DBNull.Value);
	
					case "LastModifiedByUid":
						return (Row["LastModifiedByUid"] == DBNull.Value);
	
				}
				// Reached for any name the switch does not list.
				return false;
			});
		}

		/// <summary>
		/// Six columns must be non-DBNull. For example, a freshly created entry with only LedgerUid
		/// set still returns false until EntryDate, ArBatchUid and EntryType are also set. The
		/// constructor already fills Reconciled and CreatedDateTime.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				//check if every non-nullable property has value
				//if not return false.
				return (Row["LedgerUid"] != DBNull.Value
				&& Row["EntryDate"] != DBNull.Value
				&& Row["ArBatchUid"] != DBNull.Value
				&& Row["EntryType"] != DBNull.Value
				&& Row["Reconciled"] != DBNull.Value
				&& Row["CreatedDateTime"] != DBNull.Value
				);
			}
		}
		
		/// <summary>
		/// Returns each column boxed, with DBNull mapped to null for the cases that test the row
		/// first. Relation names return the resolved parent object, and any other name goes to the
		/// base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
					
				// The Guid cases do not test for DBNull. They return whatever GetRowValue yields
				// for the column.
				case "LedgerUid":
					return LedgerUid;
				case "EntryDate":
					if (Row["EntryDate"] == DBNull.Value)
						return null;
					else
					return EntryDate;
				case "ArBatchUid":
					return ArBatchUid;
				case "ShortName":
					if (Row["ShortName"] == DBNull.Value)
						return null;
					else
					return ShortName;
				case "Comment":
					if (Row["Comment"] == DBNull.Value)
						return null;
					else
					return Comment;
				case "EntryType":
					if (Row["EntryType"] == DBNull.Value)
						return null;
					else
					return EntryType;
				case "VoidLedgerUid":
					return VoidLedgerUid;
				case "Reconciled":
					if (Row["Reconciled"] == DBNull.Value)
						return null;
					else
					return Reconciled;
				case "TransactionUid":
					return TransactionUid;
				case "GroupERACodeUid":
					return GroupERACodeUid;
				case "ReasonERACodeUid":
					return ReasonERACodeUid;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					else
					return Notes;
				case "StatementNote":
					if (Row["StatementNote"] == DBNull.Value)
						return null;
					else
					return StatementNote;
				case "Quantity":
					if (Row["Quantity"] == DBNull.Value)
						return null;
					else
					return Quantity;
				case "CreatedDateTime":
					if (Row["CreatedDateTime"] == DBNull.Value)
						return null;
					else
					return CreatedDateTime;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				// These return the same objects as the relation properties, including null when
				// the key column is DBNull.
				case "Transaction":
					return Transaction;
				case "ArBatch":
					return ArBatch;
				case "ReasonERACode":
					return ReasonERACode;
				case "GroupERACode":
					return GroupERACode;
				// Child relation names, such as "AR_LedgerDetailLedger", are not listed here and
				// also reach the base class.
				default:
					return base.GetProperty(propName);
				
			}
		}

		/// <summary>
		/// Converts the incoming object with Convert.ChangeType, then assigns it through the typed
		/// property. Null is handled differently by column type: Guid columns receive Guid.Empty,
		/// while all other listed columns get DBNull written directly under the write lock.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				
				case "LedgerUid":
					// A null value becomes Guid.Empty before conversion, so these columns receive
					// a Guid rather than DBNull through this path.
					LedgerUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
				case "EntryDate":
					// Null bypasses the typed setter and writes DBNull into the row under the
					// write lock. Any other value is wrapped in a new NeoDate.
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["EntryDate"] = DBNull.Value;
                        return null;
                    });
					else
					EntryDate = new NeoDate(value);
					break;
				case "ArBatchUid":
					ArBatchUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
				case "ShortName":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["ShortName"] = DBNull.Value;
                        return null;
                    });
					else
					ShortName = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Comment":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["Comment"] = DBNull.Value;
                        return null;
                    });
					else
					Comment = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "EntryType":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["EntryType"] = DBNull.Value;
                        return null;
                    });
					else
                    EntryType = (AR_LedgerBase.EntryTypes)Convert.ChangeType(value, typeof(short));
					break;
				case "VoidLedgerUid":
					VoidLedgerUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
				case "Reconciled":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["Reconciled"] = DBNull.Value;
                        return null;
                    });
					else
					Reconciled = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				case "TransactionUid":
					TransactionUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
				case "GroupERACodeUid":
					GroupERACodeUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
				case "ReasonERACodeUid":
					ReasonERACodeUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
				case "Notes":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["Notes"] = DBNull.Value;
                        return null;
                    });
					else
					Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "StatementNote":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["StatementNote"] = DBNull.Value;
                        return null;
                    });
					else
					StatementNote = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "Quantity":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["Quantity"] = DBNull.Value;
                        return null;
                    });
					else
					Quantity = (decimal)Convert.ChangeType(value, typeof(decimal));
					break;
				case "CreatedDateTime":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["CreatedDateTime"] = DBNull.Value;
                        return null;
                    });
					else
                    CreatedDateTime = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedDate":
					if (value == null)
					Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
                    {
                        Row["LastModifiedDate"] = DBNull.Value;
                        return null;
                    });
					else
                    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType((value == null)?Guid.Empty:value, typeof(Guid));
					break;
				// Names not handled here, including the relation names, are passed to the base
				// class.
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion

        /// <summary>
        /// Backed by short, and stored as that number in the EntryType column.
        /// </summary>
        public enum EntryTypes : short
        {
            Payment = 0,
            Charge = 1,
            Distribution = 2,
            Adjustment = 3,
            Transfer = 4,
            // The code gives no stored value for DepositDistribution; it takes the next free one.
            DepositDistribution = 5,
        }
	}

	/// <summary>
	/// Represents a list of AR_Ledger.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class AR_LedgerRelation : ObjectRelationBase<AR_Ledger>
	{
		public AR_LedgerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public AR_LedgerRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Each call creates a new list through EntityMapFactory, has the base class fill it and
		/// mark it read-only, and returns it.
		/// </summary>
		public IEntityObjectList<AR_Ledger> GetReadOnlyList()
		{
			var copy = ObjectContext.EntityMapFactory.CreateEntityList<AR_Ledger>();
			CopyToListAndMakeReadOnly(copy);
			return copy;
		}

		/// <summary>
		/// These overloads differ only in how the sort is specified: one property name, several
		/// names, or a comparer. Each builds and returns a new list.
		/// </summary>
		public IEntityObjectList<AR_Ledger> GetSortedList(string propName, SortDirection dir)
		{
			var copy = ObjectContext.EntityMapFactory.CreateEntityList<AR_Ledger>();
			CopyToListAndSort(copy, propName, dir);
			return copy;
		}

		public IEntityObjectList<AR_Ledger> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var copy = ObjectContext.EntityMapFactory.CreateEntityList<AR_Ledger>();
			CopyToListAndSort(copy, propertyNames, dir);
			return copy;
		}

		public IEntityObjectList<AR_Ledger> GetSortedList(IComparer comparer)
		{
			var copy = ObjectContext.EntityMapFactory.CreateEntityList<AR_Ledger>();
			CopyToListAndSort(copy, comparer);
			return copy;
		}

		/// <summary>
		/// Casts the base result to the typed list interface.
		/// </summary>
		public IEntityObjectList<AR_Ledger> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<AR_Ledger>)base.Find(qualifierFormat, parameters);
		}
	}
	
	/// <summary>
	/// Factory class for 'AR_Ledger'.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class AR_LedgerFactory : ObjectFactoryTable<AR_Ledger>
	{
		public AR_LedgerFactory(ObjectContext context)
			: base(context)
		{
		}

		/// <summary>
		/// Create an 'AR_Ledger' instance. Simillar to New operator.
		/// </summary>
		public AR_Ledger CreateObject(Guid pkvalue)
		{
            // The base API takes its key as an object array, so the single Guid key is wrapped in
            // a one-element array.
            return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Reload an instance of 'AR_Ledger' given a unique id.
		/// </summary>
		public AR_Ledger ReplaceObject(Guid arg0)
		{
            // Delegates to ReloadObject with the key wrapped in an array, rather than to a lookup.
            return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Retrieve an instance of 'AR_Ledger' given a unique id.
		/// </summary>
		public AR_Ledger FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Search for record based on a Qualifier, and returns an entity list with AR_Ledger type.
		/// </summary>
		public IEntityObjectList<AR_Ledger> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Search for record based on qualifierFormat and parameters. Formatter is the same as String.Format
		/// and Qualifier.Format. Objects will be returned if all conditions as specified in the qualifierFormat
		/// is met.
		/// </summary>
		public IEntityObjectList<AR_Ledger> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the Qualifier from the format string and parameters in the same way as
			// Qualifier.Format, then searches with it.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Calls a SQL SP through SPName and parameters.
		/// </summary>
        public IEntityObjectList<AR_Ledger> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through this factory's FindStoredProcedure and casts
			// the result to the typed list.
			return (IEntityObjectList<AR_Ledger>)FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
        /// Retrieves all instance of 'AR_Ledger' objects in a collection.
		/// </summary>
        public IEntityObjectList<AR_Ledger> FindAllObjects()
		{
			return (IEntityObjectList<AR_Ledger>)base.FindAllObjects();
		}

		/// <summary>
        /// Calls a SQL SP through SPName and parameters, replacing the cached objects with the result list.
		/// </summary>
        public IEntityObjectList<AR_Ledger> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context's ReplaceEntityList instead of this factory's lookup
			// methods.
			return (IEntityObjectList<AR_Ledger>)Context.ReplaceEntityList(sSPName, args);
		}
			
		/// <summary>
		/// Search for record based on a simple qualifierFormat and parameters. Will only return as many rows
		/// up to the number declared in limit parameters.
		/// </summary>
		public IEntityObjectList<AR_Ledger> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			// The qualifier is built as in Find, and the limit is passed unchanged to the base
			// FindWithLimit.
			return (IEntityObjectList<AR_Ledger>)base.FindWithLimit(limit, q);
		}				
	}
}
