/*
 * Wraps one DataRow of the ERATransactionSetError table as an entity. It exposes the row's five
 * columns as typed properties and links to the parent ERATransactionSet row through
 * ERATransactionSetUid. When the object is created, it fills in a new key and a UTC timestamp
 * under the table's write lock. Several accessors take the context's read or write lock for that
 * table around raw row access. LastModifiedDate is kept in UTC in the row and turned into local
 * time on read, with DateTime.MinValue passed through unchanged. GetProperty, SetProperty and
 * IsDBNullValue give access by name and map DBNull to and from null for the nullable columns.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using FW = global::Neo.Framework;

namespace cyviRix.Prm.BusinessObject{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ERATransactionSetErrorBase : EntityObject<ERATransactionSetError>{

   /// <summary>
   /// Constructor
   /// </summary>
   public ERATransactionSetErrorBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
   {
      // Defaults are written only for a newly created object and only where the cell is still
      // DBNull, so values already placed in the row are kept.
      if (IsCreated)
      {
         // Define an anonymous function for setting initial values
         // This is more efficient in the context of Linq to objects
         Context.EntityObjectLock.PerformUsingWriteLock(
            emap.TableName,
            () =>
            {
               if(base.Row["ERATransactionSetErrorUid"] == DBNull.Value) base.Row["ERATransactionSetErrorUid"] = Guid.NewGuid();
               if(base.Row["LastModifiedDate"] == DBNull.Value) base.Row["LastModifiedDate"] = DateTime.UtcNow;
            });
      }

      // Registers the parent relation under the name "ERATransactionSet" using the map's relation
      // info on ERATransactionSetUid; the ERATransactionSet getter passes this same name to
      // GetRelatedObject.
      AddRelation ("ERATransactionSet", EntityMap.GetRelationInfo("ERATransactionSet"));
   }

   public virtual Guid ERATransactionSetErrorUid
   {
      get { return GetRowValue<Guid>("ERATransactionSetErrorUid", false); }
      set { SetRowValue<Guid>("ERATransactionSetErrorUid", value, true); }
   }

   public virtual Guid ERATransactionSetUid
   {
      get { return GetRowValue<Guid>("ERATransactionSetUid", false); }
      set { SetRowValue<Guid>("ERATransactionSetUid", value, true); }
   }

   public virtual String ErrorText
   {
      get { return GetRowValue<String>("ErrorText", true); }
      set { SetRowValue<String>("ErrorText", value, true); }
   }

   public virtual DateTime LastModifiedDate
   {
      get 
      {  
         DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);
         // DateTime.MinValue marks an unset date and is returned as stored. Any other value is
         // shifted from UTC to local time, so 12:00 stored in a UTC+2 zone reads as 14:00.
         return (value == DateTime.MinValue) ? value : value.ToLocalTime(); 
      }
      set 
      { 
         // Convert.ChangeType of a DateTime to DateTime gives back the same value. The result is
         // stored as UTC to match the Utc behaviour the map declares for this column, so 14:00
         // local in UTC+2 is stored as 12:00, while MinValue is stored unchanged.
         DateTime convertedValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
         SetRowValue<DateTime>("LastModifiedDate", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime(), true); 
      }
   }

   public virtual long Sequence
   {
      get { return GetRowValue<long>("Sequence", false); }
      set { SetRowValue<long>("Sequence", value, false); }
   }

   /// <summary>
   /// Returns null or an actual value if not DBNull
   /// </summary>
   public virtual long? SequenceNull
   {
      get 
      { 
         object value;
         // The raw cell is read under the read lock so that DBNull can come back as null; the
         // typed Sequence getter has no null to return.
         return Context.EntityObjectLock.PerformUsingReadLock<long?>(
            emap.TableName, 
            () => 
            {
               value = Row["Sequence"];
               if( value == DBNull.Value ) return null;
               return Sequence; 
            } );
      }
      set 
      { 
         Context.EntityObjectLock.PerformUsingWriteLock(
            emap.TableName,
            () =>
            {
               // A non-null value goes through the Sequence setter, while null clears the cell to
               // DBNull directly.
               if( value != null ) Sequence = (long) value;
               else Row["Sequence"] = DBNull.Value;
            } );
      }
   }


   /// <summary>
   /// Get/Set the related ERATransactionSet object
   /// </summary>
   public virtual ERATransactionSet ERATransactionSet
   {
      get 
      { 
         // Only the foreign key is read under the lock; the related object is fetched after the
         // lock is released.
         object value = Context.EntityObjectLock.PerformUsingReadLock(
            emap.TableName,
            () => 
            {
               return Row["ERATransactionSetUid"]; 
            } );

         // A DBNull foreign key gives null without a lookup.
         if( value != DBNull.Value ) return (ERATransactionSet) GetRelatedObject("ERATransactionSet", value); 

         return null;
      }
      // Both relation setters call SetRelatedObject with ERATransactionSetUid for both key column
      // names, since parent and child use the same column name.
      set { SetRelatedObject((IEntityObject) value, "ERATransactionSetUid", "ERATransactionSetUid"); }
   }

   /// <summary>
   /// Get/Set the preferred related ERATransactionSet object
   /// </summary>
   public virtual ERATransactionSet ERATransactionSetPreferred
   {
      get 
      { 
         return Context.EntityObjectLock.PerformUsingReadLock(
            emap.TableName, 
            () =>
            {
               object value = Row["ERATransactionSetUid"];
               // Unlike the ERATransactionSet getter, this loads through the context's table with
               // the Preferred load rule and does so while still holding the read lock.
               if( value != DBNull.Value ) return Context.GetObjectFromTable<ERATransactionSet>(value, ObjectContext.LoadRules.Preferred); 

               return null;
            });
      }
      set { SetRelatedObject((IEntityObject) value, "ERATransactionSetUid", "ERATransactionSetUid"); }
   }

   /// <summary>
   /// Reports DBNull per column by name. Names that are not one of the five columns, including the
   /// relation name, give false instead of throwing.
   /// </summary>
   public override bool IsDBNullValue(string propName)
   {
      return Context.EntityObjectLock.PerformUsingReadLock(
         emap.TableName,
         () =>
         {
            switch (propName)
            {
               case "ERATransactionSetErrorUid":
                  return (Row["ERATransactionSetErrorUid"] == DBNull.Value);
               case "ERATransactionSetUid":
                  return (Row["ERATransactionSetUid"] == DBNull.Value);
               case "ErrorText":
                  return (Row["ErrorText"] == DBNull.Value);
               case "LastModifiedDate":
                  return (Row["LastModifiedDate"] == DBNull.Value);
               case "Sequence":
                  return (Row["Sequence"] == DBNull.Value);
            }
            return false;
         } );
   }

   public override bool IsComplete
   {
      get
      {
         // Only the key, the parent key and ErrorText must be set for completeness.
         // LastModifiedDate and Sequence are not checked here.
         if (Row["ERATransactionSetErrorUid"] == DBNull.Value) return false;
         if (Row["ERATransactionSetUid"] == DBNull.Value) return false;
         if (Row["ErrorText"] == DBNull.Value) return false;
         return true;
      }
   }


   public override object GetProperty(string propName)
   {
      switch (propName)
      {
         // The Guid columns are returned directly. The other columns are checked for DBNull first,
         // so callers get null rather than the typed getter's result.
         case "ERATransactionSetErrorUid":
            return ERATransactionSetErrorUid;
         case "ERATransactionSetUid":
            return ERATransactionSetUid;
         case "ErrorText":
            if (Row["ErrorText"] == DBNull.Value) return null;
            else return ErrorText;
         case "LastModifiedDate":
            if (Row["LastModifiedDate"] == DBNull.Value) return null;
            else return LastModifiedDate;
         case "Sequence":
            if (Row["Sequence"] == DBNull.Value) return null;
            else return Sequence;
         case "ERATransactionSet":
            return ERATransactionSet;
      }
      // Names not handled above, such as inherited properties, go to the base implementation.
      return base.GetProperty (propName);
   }

   public override void SetProperty(string propName, object value)
   {
      switch (propName)
      {
         case "ERATransactionSetErrorUid":
            // A null value for either Guid column is stored as Guid.Empty rather than DBNull.
            if (value != null) ERATransactionSetErrorUid = (Guid) Convert.ChangeType(value, typeof(Guid));
            else ERATransactionSetErrorUid = (Guid) Convert.ChangeType(Guid.Empty, typeof(Guid)) ;
            break;
         case "ERATransactionSetUid":
            if (value != null) ERATransactionSetUid = (Guid) Convert.ChangeType(value, typeof(Guid));
            else ERATransactionSetUid = (Guid) Convert.ChangeType(Guid.Empty, typeof(Guid)) ;
            break;
         case "ErrorText":
            // For ErrorText, LastModifiedDate and Sequence, null clears the cell to DBNull under
            // the write lock and bypasses the typed setter.
            if (value != null) ErrorText = (String) Convert.ChangeType(value, typeof(String));
            else Context.EntityObjectLock.PerformUsingWriteLock(
               emap.TableName,
               () => { return  Row["ErrorText"] = DBNull.Value;});
            break;
         case "LastModifiedDate":
            // A non-null date goes through the LastModifiedDate setter, so it is converted to UTC
            // before it is stored.
            if (value != null) LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
            else Context.EntityObjectLock.PerformUsingWriteLock(
               emap.TableName,
               () => { return  Row["LastModifiedDate"] = DBNull.Value;});
            break;
         case "Sequence":
            if (value != null) Sequence = (long) Convert.ChangeType(value, typeof(long));
            else Context.EntityObjectLock.PerformUsingWriteLock(
               emap.TableName,
               () => { return  Row["Sequence"] = DBNull.Value;});
            break;
         default:
            // Unknown names are passed to the base SetProperty.
            base.SetProperty (propName, value);
            break;
      }
   }
} // ERATransactionSetErrorBase
} // cyviRix.Prm.BusinessObject
