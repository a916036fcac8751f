/*
 * Maps one row of a credit-group table onto typed properties, running every typed property read
 * and write inside a read or write lock taken from the context's EntityObjectLock for this table's
 * name. Guid columns store Guid.Empty as DBNull and read DBNull back as Guid.Empty, and the two
 * timestamp columns are written in UTC and read back in local time. GetProperty, SetProperty and
 * IsDBNullValue give access by column name and mostly route through the typed properties, so the
 * same conversions apply either way. CreditGroupRelation returns related credit groups as fresh
 * lists, and CreditGroupFactory creates, reloads and searches CreditGroup objects by their single
 * Guid key, a qualifier or a stored procedure.
 */
#pragma warning disable

using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Data;
using Neo.Framework;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject

{

   /// <summary>
   /// Generic base over the CreditGroup type; it owns the one relation to the post-queue rows, held
   /// in a field that the constructor fills and the CreditGroupPostQueueCreditGroup property
   /// exposes.
   /// </summary>
   public class CreditGroupBase : EntityObject<CreditGroup>
   {
      //(TP) EntityRelation objects for 1:M relations
      private CreditGroupPostQueueRelation _CreditGroupPostQueueCreditGroup;

      /// <summary>
      /// Defaults are filled only for newly created rows and only where the column is still DBNull,
      /// so a key the caller put on the row first is kept. The relation is then built and
      /// registered under the name "CreditGroupPostQueueCreditGroup", with Rule.None for updates
      /// and deletes; that name must match the relation info in the entity map.
      /// </summary>
      public CreditGroupBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
         //(TP) Set the default values for columns with no CanBeNull in metadata

         if (IsCreated)
         {
            // A write lock is taken because the block changes the row.
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               // A new object gets a fresh random key, which also satisfies the CreditGroupUid
               // check in IsComplete.
               if (Row["CreditGroupUid"] == System.DBNull.Value)
                  Row["CreditGroupUid"] = Guid.NewGuid();

               // Stored in UTC to match the LastModifiedDate setter; the getter later converts it
               // to local time.
               if (Row["LastModifiedDate"] == System.DBNull.Value)
                  Row["LastModifiedDate"] = System.DateTime.UtcNow;

               // Uses a second UtcNow call, so this value can differ by a few ticks from
               // LastModifiedDate.
               if (Row["CreateDateTime"] == System.DBNull.Value)
                  Row["CreateDateTime"] = System.DateTime.UtcNow;
            }
            );
         }
         //(TP) Create Table Object(s) and relationship(s)
         _CreditGroupPostQueueCreditGroup = new CreditGroupPostQueueRelation(this, "CreditGroupPostQueueCreditGroup", Rule.None, Rule.None);
         //(TP) Create Table Object(s) and relationship(s)
         AddRelation("CreditGroupPostQueueCreditGroup", EntityMap.GetRelationInfo("CreditGroupPostQueueCreditGroup"), _CreditGroupPostQueueCreditGroup);
      }

      

      
      /// <summary>
      /// Credit Group Uid
      /// </summary>
      public virtual System.Guid CreditGroupUid
      {
         // Detached and Deleted rows give Guid.Empty without touching the row; the DataRow indexer
         // throws when asked for the current values of a deleted row.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.Guid>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.Guid.Empty;

               object val = Row["CreditGroupUid"];
               // DBNull reads as Guid.Empty, the same value the setter turns back into DBNull, so
               // the mapping round-trips.
               return (System.Guid)(val != System.DBNull.Value ? val : System.Guid.Empty);
            }
            );
         }
         set
         {
            // The write-lock overload needs a result, so the assignment expression itself is
            // returned.
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  object val;
                  // Guid.Empty is stored as DBNull, so after CreditGroupUid = Guid.Empty,
                  // IsDBNullValue("CreditGroupUid") is true and IsComplete is false.
                  return Row["CreditGroupUid"] = val =
                  ( ! System.Guid.Empty.Equals(value)
                  ? (object)value
                  : System.DBNull.Value);
            }
            );
         }
      }

      /// <summary>
      /// Deposit or contract Uid
      /// </summary>
      public virtual System.Guid DepositUid
      {
         // Same mapping as CreditGroupUid: detached or deleted rows and DBNull both read as
         // Guid.Empty.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.Guid>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.Guid.Empty;

               object val = Row["DepositUid"];
               return (System.Guid)(val != System.DBNull.Value ? val : System.Guid.Empty);
            }
            );
         }
         set
         {
            // Guid.Empty clears the column to DBNull, which makes IsComplete false because
            // DepositUid is one of its four required columns.
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  object val;
                  return Row["DepositUid"] = val =
                  ( ! System.Guid.Empty.Equals(value)
                  ? (object)value
                  : System.DBNull.Value);
            }
            );
         }
      }

      /// <summary>
      /// Charge Uid
      /// </summary>
      public virtual System.Guid ChargeUid
      {
         // Reads as Guid.Empty when the row is detached or deleted, or when the column is DBNull.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.Guid>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.Guid.Empty;

               object val = Row["ChargeUid"];
               return (System.Guid)(val != System.DBNull.Value ? val : System.Guid.Empty);
            }
            );
         }
         set
         {
            // Setting Guid.Empty writes DBNull; ChargeUid is also required by IsComplete.
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  object val;
                  return Row["ChargeUid"] = val =
                  ( ! System.Guid.Empty.Equals(value)
                  ? (object)value
                  : System.DBNull.Value);
            }
            );
         }
      }

      /// <summary>
      /// General ledger date
      /// </summary>
      public virtual NeoDate GLDate
      {
         // Detached and Deleted rows return NeoDate.Null, while a DBNull column takes a separate
         // branch below.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<NeoDate>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return NeoDate.Null;

               object val = Row["GLDate"];

               // A DBNull column returns a default-constructed NeoDate rather than NeoDate.Null.
               if (val == System.DBNull.Value) {return new NeoDate();}

               // The stored DateTime is wrapped as is, with no time-zone conversion, unlike
               // LastModifiedDate and CreateDateTime.
               return new NeoDate((System.DateTime)val);
            }
            );
         }
         set
         {
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               // A NeoDate without a value writes DBNull; otherwise only its DateTime is stored.
               return Row["GLDate"] = ( ! value.HasValue ? System.DBNull.Value : (object)value.DateTime);
            }
            );
         }
      }

      /// <summary>
      /// Free-text column where null and DBNull stand for each other; an empty string is stored as
      /// is, not as DBNull.
      /// </summary>
      public virtual System.String Note
      {
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.String>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               // Detached and Deleted rows read as null, the same result as a DBNull column.
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return null;

               object val = Row["Note"];
               return (System.String)(val != System.DBNull.Value ? val : null); 
            }
            );
         }
         set
         {
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  object val;
                  // Only null becomes DBNull, so "" and null stay distinct in the database.
                  return Row["Note"] = val = ( value == null
                  ? (object)System.DBNull.Value 
                  : value);
            }
           );
         }
      }

      /// <summary>
      /// Non-nullable view of the amount; AllowedAmountNull is the view that can represent DBNull.
      /// </summary>
      public virtual System.Decimal AllowedAmount
      {
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.Decimal>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               // Detached and Deleted rows read as zero.
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.Decimal.Zero;

               object val = Row["AllowedAmount"];
               return (System.Decimal)(val != System.DBNull.Value ? val : null); 
            }
            );
         }
         set
         {
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  // The value is stored directly with no sentinel, so 0m is saved as 0 and not as
                  // DBNull, unlike the Guid properties.
                  return Row["AllowedAmount"] = (object)value;
            }
           );
         }
      }

      /// <summary>
      /// Nullable view of the same AllowedAmount column, letting callers tell a missing amount from
      /// zero.
      /// </summary>
      public virtual System.Decimal? AllowedAmountNull
      {
         get
         {
            object v;

            return EntityObjectLockExtension.PerformUsingReadLock<System.Decimal?>(Context.EntityObjectLock,
               EntityMap.TableName, 
               delegate()
               {
                  v = Row["AllowedAmount"];

                  // DBNull maps to null before the non-nullable getter is reached.
                  if (v == System.DBNull.Value) 
                  {
                     return null;
                  }
               
                  // Calls the AllowedAmount getter, which takes the read lock a second time while
                  // this block already holds it.
                  return AllowedAmount;
               }
           );
         }
         set
         {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, 
               EntityMap.TableName, 
               delegate()
               {
                  // Null clears the column directly, because the AllowedAmount setter only accepts
                  // a decimal.
                  if (value == null)
                  {
                     Row["AllowedAmount"] = System.DBNull.Value;
                     return;
                  }
                  // Otherwise the value is passed through the AllowedAmount setter inside this
                  // write lock, so both views write the same column the same way.
                  AllowedAmount = value.Value;
               }
           );
         }
      }

      /// <summary>
      /// Faciltiates locking at a dominant tree level.  ARLockUid is the ARInvoceUid in the
      /// case of unposted ARInovices, the ARPaymentGroupUid in the case of unposted payment groups and the
      /// CreditGroupUid in the case of CreditGroups not in ARInovices or ARPaymentGroups.
      /// </summary>
      public virtual System.Guid ARLockUid
      {
         // Same Guid mapping: detached or deleted rows and DBNull read as Guid.Empty.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.Guid>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.Guid.Empty;

               object val = Row["ARLockUid"];
               return (System.Guid)(val != System.DBNull.Value ? val : System.Guid.Empty);
            }
            );
         }
         set
         {
            // Guid.Empty writes DBNull, so clearing the lock id leaves the column null.
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  object val;
                  return Row["ARLockUid"] = val =
                  ( ! System.Guid.Empty.Equals(value)
                  ? (object)value
                  : System.DBNull.Value);
            }
            );
         }
      }

      /// <summary>
      /// Last Modified Date Time
      /// </summary>
      public virtual System.DateTime LastModifiedDate
      {
         // Returns DateTime.MinValue for detached or deleted rows and for DBNull, so callers
         // cannot tell these cases apart.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.DateTime>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.DateTime.MinValue;

               object val = Row["LastModifiedDate"];

               if (val == System.DBNull.Value) { return System.DateTime.MinValue; }

               // Stored values are UTC; ToLocalTime treats an Unspecified Kind as UTC, so at UTC+2
               // a stored 10:00 reads back as 12:00.
               return ((System.DateTime)val).ToLocalTime();
            }
            );
         }
         set
         {
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  // ToUniversalTime shifts Local and Unspecified values and leaves Utc values
                  // unchanged; at UTC+2, setting 12:00 local stores 10:00.
                  return Row["LastModifiedDate"] = (object)((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
            }
           );
         }
      }
      /// <summary>
      /// Last Modified By User
      /// </summary>
      public virtual System.Guid LastModifiedByUid
      {
         // Same Guid mapping as the other id columns: Empty and DBNull stand for each other.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.Guid>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.Guid.Empty;

               object val = Row["LastModifiedByUid"];
               return (System.Guid)(val != System.DBNull.Value ? val : System.Guid.Empty);
            }
            );
         }
         set
         {
            // Guid.Empty clears the column to DBNull.
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  object val;
                  return Row["LastModifiedByUid"] = val =
                  ( ! System.Guid.Empty.Equals(value)
                  ? (object)value
                  : System.DBNull.Value);
            }
            );
         }
      }
      /// <summary>
      /// Database Entry Creation Date
      /// </summary>
      public virtual System.DateTime CreateDateTime
      {
         // Same UTC-to-local read as LastModifiedDate, returning DateTime.MinValue for detached or
         // deleted rows and for DBNull.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.DateTime>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.DateTime.MinValue;

               object val = Row["CreateDateTime"];

               if (val == System.DBNull.Value) { return System.DateTime.MinValue; }

               // Converts from stored UTC to local time, as LastModifiedDate does.
               return ((System.DateTime)val).ToLocalTime();
            }
            );
         }
         set
         {
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  // Converted to UTC before storing, matching the UtcNow default set in the
                  // constructor.
                  return Row["CreateDateTime"] = (object)((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
            }
           );
         }
      }

      /// <summary>
      /// Nullable view of CreateDateTime, returning null when the column is DBNull instead of
      /// DateTime.MinValue.
      /// </summary>
      public virtual System.DateTime? CreateDateTimeNull
      {
         get
         {
            object v;

            return EntityObjectLockExtension.PerformUsingReadLock<System.DateTime?>(Context.EntityObjectLock,
               EntityMap.TableName, 
               delegate()
               {
                  v = Row["CreateDateTime"];

                  if (v == System.DBNull.Value) 
                  {
                     return null;
                  }
               
                  // Delegates to CreateDateTime, so the local-time conversion still applies; this
                  // nests a read lock inside the held one.
                  return CreateDateTime;
               }
           );
         }
         set
         {
            EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, 
               EntityMap.TableName, 
               delegate()
               {
                  // Null writes DBNull directly, since the DateTime setter has no null form.
                  if (value == null)
                  {
                     Row["CreateDateTime"] = System.DBNull.Value;
                     return;
                  }
                  // The CreateDateTime setter does the UTC conversion inside this outer write
                  // lock.
                  CreateDateTime = value.Value;
               }
           );
         }
      }

      /// <summary>
      /// If AR Batch Uid is null and we link (or remove link) to an ARPostQueue, or remove a row from ARBatch then prior ARBatch will need to be updated to set Balancingunposted, etc.
      /// </summary>
      public virtual System.Guid ARBatchUid
      {
         // Guid mapping as above; this column is the fourth one IsComplete requires.
         get
         {
            return EntityObjectLockExtension.PerformUsingReadLock<System.Guid>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
               if (RowState == DataRowState.Detached || RowState == DataRowState.Deleted)
                  return System.Guid.Empty;

               object val = Row["ARBatchUid"];
               return (System.Guid)(val != System.DBNull.Value ? val : System.Guid.Empty);
            }
            );
         }
         set
         {
            // Guid.Empty writes DBNull, which makes the object incomplete.
            EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate()
            {
                  object val;
                  return Row["ARBatchUid"] = val =
                  ( ! System.Guid.Empty.Equals(value)
                  ? (object)value
                  : System.DBNull.Value);
            }
            );
         }
      }

      // EntityRelation definition for access to contained CreditGroupPostQueueRelation
      public CreditGroupPostQueueRelation CreditGroupPostQueueCreditGroup
      {
         // Returns the single instance built in the constructor, so every call sees the same
         // relation object.
         get {return _CreditGroupPostQueueCreditGroup;}
      }


      /// <summary>
      /// Returns true only when propName exactly matches one of the eleven column names, compared
      /// case-sensitively, and that column holds DBNull. Because the name test comes first in each
      /// clause, only the matching column is read; an unknown name returns false without calling
      /// the base class.
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         return EntityObjectLockExtension.PerformUsingReadLock<System.Boolean>(Context.EntityObjectLock,
            EntityMap.TableName, 
            delegate()
            {
               return (propName == "CreditGroupUid" && Row["CreditGroupUid"] == System.DBNull.Value)
                  || (propName == "DepositUid" && Row["DepositUid"] == System.DBNull.Value)
                  || (propName == "ChargeUid" && Row["ChargeUid"] == System.DBNull.Value)
                  || (propName == "GLDate" && Row["GLDate"] == System.DBNull.Value)
                  || (propName == "Note" && Row["Note"] == System.DBNull.Value)
                  || (propName == "AllowedAmount" && Row["AllowedAmount"] == System.DBNull.Value)
                  || (propName == "ARLockUid" && Row["ARLockUid"] == System.DBNull.Value)
                  || (propName == "LastModifiedDate" && Row["LastModifiedDate"] == System.DBNull.Value)
                  || (propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == System.DBNull.Value)
                  || (propName == "CreateDateTime" && Row["CreateDateTime"] == System.DBNull.Value)
                  || (propName == "ARBatchUid" && Row["ARBatchUid"] == System.DBNull.Value);
            }
         );
      }

      /// <summary>
      /// True only when CreditGroupUid, DepositUid, ChargeUid and ARBatchUid are all non-DBNull.
      /// Because the Guid setters store Guid.Empty as DBNull, assigning Empty to any of them makes
      /// this false.
      /// </summary>
      public override bool IsComplete
      {
         get
         {
            return (Row["CreditGroupUid"] != System.DBNull.Value)
               && (Row["DepositUid"] != System.DBNull.Value)
               && (Row["ChargeUid"] != System.DBNull.Value)
               && (Row["ARBatchUid"] != System.DBNull.Value)
            ;
         }
      }

      /// <summary>
      /// Guid columns are returned through their properties, so DBNull comes back as a boxed
      /// Guid.Empty. The other columns are checked on the row first and return null for DBNull,
      /// e.g. a DBNull Note gives null while a DBNull DepositUid gives Guid.Empty.
      /// </summary>
      public override object GetProperty(string propName)
      {
         if (propName == "CreditGroupUid") {return CreditGroupUid;}
         if (propName == "DepositUid") {return DepositUid;}
         if (propName == "ChargeUid") {return ChargeUid;}
         if (propName == "GLDate") {return Row["GLDate"] == System.DBNull.Value ? null : (object)GLDate;}
         if (propName == "Note") {return Row["Note"] == System.DBNull.Value ? null : (object)Note;}
         // The DBNull check runs first, so the AllowedAmount getter is reached only when the row
         // holds a value.
         if (propName == "AllowedAmount") {return Row["AllowedAmount"] == System.DBNull.Value ? null : (object)AllowedAmount;}
         if (propName == "ARLockUid") {return ARLockUid;}
         if (propName == "LastModifiedDate") {return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;}
         if (propName == "LastModifiedByUid") {return LastModifiedByUid;}
         if (propName == "CreateDateTime") {return Row["CreateDateTime"] == System.DBNull.Value ? null : (object)CreateDateTime;}
         if (propName == "ARBatchUid") {return ARBatchUid;}
         // Names not handled here go to the base class.
         return base.GetProperty(propName);
      }

      /// <summary>
      /// Guid columns turn null into Guid.Empty, which their setters store as DBNull.
      /// Convert.ChangeType returns a boxed Guid unchanged, but another type such as a string
      /// throws InvalidCastException, because no conversion to Guid exists.
      /// </summary>
      public override void SetProperty(string propName, object value)
      {
         if (propName == "CreditGroupUid") {CreditGroupUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); return;}
         if (propName == "DepositUid") {DepositUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); return;}
         if (propName == "ChargeUid") {ChargeUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); return;}
         // Null writes DBNull under its own write lock; any other value goes through the NeoDate
         // constructor and then the GLDate setter.
         if (propName == "GLDate") {if (value == null) {EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate(){ return Row["GLDate"] = (object)System.DBNull.Value;}); return;} GLDate = new NeoDate(value);return;}
         // Non-null values are converted to string with Convert.ChangeType, so a number such as 5
         // is stored as "5".
         if (propName == "Note") {if (value == null) {EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate(){ return Row["Note"] = (object)System.DBNull.Value;}); return;} Note = (string)Convert.ChangeType(value, typeof(string)); return;}
         // Convert.ChangeType converts numbers and numeric strings to decimal, e.g. int 5 becomes
         // 5m; strings are parsed with the current culture.
         if (propName == "AllowedAmount") {if (value == null) {EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate(){ return Row["AllowedAmount"] = (object)System.DBNull.Value;}); return;} AllowedAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)); return;}
         if (propName == "ARLockUid") {ARLockUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); return;}
         // Null writes DBNull directly, because the DateTime property has no null form.
         if (propName == "LastModifiedDate") {if (value == null) {EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate(){ return Row["LastModifiedDate"] = (object)System.DBNull.Value;}); return;} LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); return;}
         if (propName == "LastModifiedByUid") {LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); return;}
         // Null clears the column directly; other values are converted to DateTime before reaching
         // the CreateDateTime setter.
         if (propName == "CreateDateTime") {if (value == null) {EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, EntityMap.TableName, delegate(){ return Row["CreateDateTime"] = (object)System.DBNull.Value;}); return;} CreateDateTime = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); return;}
         if (propName == "ARBatchUid") {ARBatchUid = (System.Guid)Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); return;}
         // Unknown names go to the base class.
         base.SetProperty(propName, value);
      }
   }  // CreditGroupBase

   /// <summary>
   /// Typed wrapper over a relation whose related side is CreditGroup; each list method creates a
   /// new list through the entity map factory and lets the base class fill it.
   /// </summary>
   public class CreditGroupRelation : ObjectRelationBase<CreditGroup>
   { 
      public CreditGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
      {
      }

      /// <summary>
      /// Same as the two-argument form, but also passes the rules applied on update and delete of
      /// the owning entity.
      /// </summary>
      public CreditGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
      {
      }

      /// <summary>
      /// Gets a list of all the related elements for the entity.
      /// </summary>
      /// <returns>List containing entities</returns>
      public IEntityObjectList<CreditGroup> GetReadOnlyList()
      {
            // A new list is made on each call, so changes to the relation afterwards do not show
            // up in a list already returned.
            IEntityObjectList<CreditGroup> value = (IEntityObjectList<CreditGroup>)ObjectContext.EntityMapFactory.CreateEntityList<CreditGroup>();
            CopyToListAndMakeReadOnly(value);
            return value;
      }

      /// <summary>
      /// Gets a sorted list of all the related elements for the entity.
      /// </summary>
      /// <returns>List containing entities</returns>
      public IEntityObjectList<CreditGroup> GetSortedList(string propName, SortDirection dir)
      {
         // Sorts by one property name in the given direction.
         IEntityObjectList<CreditGroup> value = ObjectContext.EntityMapFactory.CreateEntityList<CreditGroup>();
         CopyToListAndSort(value, propName, dir);
         return value;
      }

      /// <summary>
      /// Sorts by several property names in order, all in the same direction.
      /// </summary>
      public IEntityObjectList<CreditGroup> GetSortedList(string[] propertyNames, SortDirection dir)
      {
         IEntityObjectList<CreditGroup> value = ObjectContext.EntityMapFactory.CreateEntityList<CreditGroup>();
         CopyToListAndSort(value, propertyNames, dir);
         return value;
      }

      /// <summary>
      /// Sorting is left entirely to the supplied comparer.
      /// </summary>
      public IEntityObjectList<CreditGroup> GetSortedList(System.Collections.IComparer comparer)
      {
         IEntityObjectList<CreditGroup> value = ObjectContext.EntityMapFactory.CreateEntityList<CreditGroup>();
         CopyToListAndSort(value, comparer);
         return value;
      }

      /// <summary>
      /// Designed for the object side of one-to-many relations to return the list of objects associated
      /// </summary>
      /// <param name="qualifierFormat"></param>
      /// <param name="parameters"></param>
      /// <returns></returns>
      public IEntityObjectList<CreditGroup> Find(string qualifierFormat, params object[] parameters)
      {
         // Casts the base result to the typed list interface; the qualifier format and parameters
         // are passed on unchanged.
         return (IEntityObjectList<CreditGroup>)base.Find(qualifierFormat, parameters);
      }
      
   }	 // class CreditGroupRelation


   /// Used by EntityMap to create CreditGroup.  Instanciation Syntax:
   /// enityMapInstance.CreateObject(typeof(*factoryType*), object[]{pkvalue1, ...});
   public class CreditGroupFactory : ObjectFactoryTable<CreditGroup>
   {
      /// <summary>
      /// All work is done by the base table factory using the given context.
      /// </summary>
      public CreditGroupFactory(ObjectContext context) : base(context)
      {
      }

      /// <summary>
      /// The primary key is the single Guid, wrapped in the object array the base method expects.
      /// </summary>
      public CreditGroup CreateObject(System.Guid pkvalue)
      {
         return base.CreateObject(new object[]{pkvalue});
      }

      public CreditGroup ReplaceObject(System.Guid arg0)
      {
         // Despite its name, this reloads the object with the given key through the base
         // ReloadObject.
         return base.ReloadObject(new object[]{arg0});
      }

      public CreditGroup FindObject(System.Guid arg0)
      {
         // Looks up by the single Guid key and casts the result to CreditGroup.
         return (CreditGroup)base.FindObject(new object[]{arg0});
      }

      public IEntityObjectList<CreditGroup> Find(Qualifier q)
      {
         // Passes the already-built qualifier through unchanged.
         return base.Find(q);
      }
      
      public IEntityObjectList<CreditGroup> Find(string qualifierFormat, params object[] parameters)
      {
         // Builds the qualifier from the format string and parameters, then searches with it.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return base.Find(q);
      }

      public IEntityObjectList<CreditGroup> FetchEntityList(string sSPName, params Object[] args)
      {
         // Runs the named stored procedure with the arguments and casts the resulting list.
         return (IEntityObjectList<CreditGroup>)base.FindStoredProcedure(sSPName, args);
      }

      public IEntityObjectList<CreditGroup> FindAllObjects()
      {
         // Fetches every row of the table as a typed list.
         return (IEntityObjectList<CreditGroup>)base.FindAllObjects();
      }

      public IEntityObjectList<CreditGroup> ReplaceEntityList(string sSPName, params Object[] args)
      {
         // Unlike the other methods, this goes to the context rather than to the factory base
         // class.
         return (IEntityObjectList<CreditGroup>)base.Context.ReplaceEntityList(sSPName, args);
      }


      /// <summary>
      /// Find data that meets with the criteria of the qualifier passed. 
      /// If limit is 0, all records are fetched else only the number of records specified by the limit are fetched
      /// </summary>
      /// <param name="limit">No.of record to be retrieved</param>
      /// <param name="qualifierFormat"></param>
      /// <returns>IEntityObjectList</returns>
      public IEntityObjectList<CreditGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)	
      {
         // The qualifier is formatted first, so the limit applies to the rows that match it.
         Qualifier q = Qualifier.Format(qualifierFormat, parameters);
         return (IEntityObjectList<CreditGroup>)base.FindWithLimit(limit, q);
      }
   }	 // class CreditGroupFactory


}  // Prm.BusinessObject
