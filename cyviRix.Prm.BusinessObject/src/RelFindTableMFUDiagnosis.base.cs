/*
 * Wraps one DataRow of the RelFindTableMFUDiagnosis table as an entity object, exposing each
 * column as a typed property and the UserUid foreign key as a UserPRM object. The constructor
 * fills defaults on a newly created row and registers the User relation. After that, properties
 * read and write the row through GetRowValue and SetRowValue. GetProperty and SetProperty route
 * string names to those same properties, turning DBNull into null and back. IsDBNullValue and
 * IsComplete inspect the raw row. Direct row access is wrapped in the context's EntityObjectLock,
 * keyed by the map's table name, except in IsComplete and the DBNull checks inside GetProperty.
 */
using System;

namespace cyviRix.Prm.BusinessObject
{
   // Object Code
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   public class RelFindTableMFUDiagnosisBase : Neo.Framework.EntityObject<RelFindTableMFUDiagnosis>
   {
      /// <summary>
      /// Wraps an existing row. When the framework reports the row as newly created, all defaults
      /// are filled inside one write lock on the table name rather than one lock per column.
      /// </summary>
      public RelFindTableMFUDiagnosisBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext): base(aRow, aContext)
      {
            if (this.IsCreated)
            {
                Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Only columns that are still DBNull are filled, so values placed in the row
                    // before construction are kept. For example, a new row that already holds
                    // Count = 7 keeps 7, while one with no Count gets 0.
                    if (Row["RelFindTableMFUDiagnosisUid"] == DBNull.Value)
                    {
                        Row["RelFindTableMFUDiagnosisUid"] = Guid.NewGuid();
                    }
                    if (Row["Count"] == DBNull.Value)
                    {
                        Row["Count"] = 0;
                    }
                    if (Row["Exclude"] == DBNull.Value)
                    {
                        Row["Exclude"] = false;
                    }
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    {
                        // The default timestamp is taken in UTC, matching the LastModifiedDate
                        // setter, which converts to universal time before writing.
                        Row["LastModifiedDate"] = DateTime.UtcNow;
                    }
                    return;
                });
            }
            // Runs for every instance, whether newly created or loaded, so the User relation,
            // taken from the entity map by that name, is registered however the row was obtained.
            AddRelation("User", base.EntityMap.GetRelationInfo("User"));
      }

      /// <summary>
      /// A newly created row gets this value from Guid.NewGuid() in the constructor. GetProperty
      /// returns it through this getter without a DBNull check.
      /// </summary>
      public virtual System.Guid RelFindTableMFUDiagnosisUid
      {
         get
         {
            return GetRowValue<System.Guid>("RelFindTableMFUDiagnosisUid", false);
         }
         set
         {
            SetRowValue("RelFindTableMFUDiagnosisUid", value, true);
         }
      }
      /// <summary>
      /// This is the foreign key that both User and UserPreferred read, so assigning it directly
      /// changes which UserPRM they resolve.
      /// </summary>
      public virtual System.Guid UserUid
      {
         get
         {
            return GetRowValue<System.Guid>("UserUid", false);
         }
         set
         {
            SetRowValue("UserUid", value, true);
         }
      }
      public virtual System.Int64 LexCode
      {
         get
         {
            return GetRowValue<System.Int64>("LexCode", true);
         }
         set
         {
            SetRowValue("LexCode", value, true);
         }
      }
      public virtual System.String Code09
      {
         get
         {
            return GetRowValue<System.String>("Code09", false);
         }
         set
         {
            SetRowValue("Code09", value, false);
         }
      }
      public virtual System.String Code10
      {
         get
         {
            return GetRowValue<System.String>("Code10", false);
         }
         set
         {
            SetRowValue("Code10", value, false);
         }
      }
      public virtual System.String CodeDescription
      {
         get
         {
            return GetRowValue<System.String>("CodeDescription", false);
         }
         set
         {
            SetRowValue("CodeDescription", value, false);
         }
      }
      public virtual System.Int32 Count
      {
         get
         {
            return GetRowValue<System.Int32>("Count", true);
         }
         set
         {
            SetRowValue("Count", value, true);
         }
      }
      public virtual System.Boolean Exclude
      {
         get
         {
            return GetRowValue<System.Boolean>("Exclude", true);
         }
         set
         {
            SetRowValue("Exclude", value, true);
         }
      }
      public virtual System.Guid LastModifiedByUid
      {
         get
         {
            return GetRowValue<System.Guid>("LastModifiedByUid", false);
         }
         set
         {
            SetRowValue("LastModifiedByUid", value, false);
         }
      }
      public virtual System.DateTime LastModifiedDate
      {
         get
         {
            // The row holds UTC and reads convert it to local time. For example, a stored 12:00
            // UTC reads as 14:00 on a machine at UTC+2. DateTime.MinValue is returned unconverted,
            // so it reads back exactly as stored.
            System.DateTime result = GetRowValue<System.DateTime>("LastModifiedDate", true);
            return result == System.DateTime.MinValue ? result : result.ToLocalTime();
        }
         set
         {
            // ChangeType of a DateTime to DateTime yields the same value. The write then converts
            // to UTC unless the value is MinValue, mirroring the getter. ToUniversalTime treats an
            // Unspecified or Local value as local time and leaves a Utc value unchanged.
            System.DateTime convertedVal = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)));
            this.SetRowValue("LastModifiedDate", convertedVal == System.DateTime.MinValue ? convertedVal : convertedVal.ToUniversalTime(), true);
         }
      }

        /// <summary>
        /// Only the foreign key is read under the read lock; the UserPRM is then resolved through
        /// GetRelatedObject outside it, and a DBNull key yields null. The setter links this row's
        /// UserUid to the assigned user's PersonUid.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.UserPRM User
        {
            get
            {
                var fkVal = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row["UserUid"]);
                if (fkVal != DBNull.Value)
                {
                    return (cyviRix.Prm.BusinessObject.UserPRM)this.GetRelatedObject("UserPRM", fkVal);
                }
                return null;
            }
            set
            {
                SetRelatedObject(value, "UserUid", "PersonUid");
            }
        }

        /// <summary>
        /// Uses the same UserUid key as User, but the whole lookup runs inside the read lock. It
        /// loads the UserPRM straight from the context with the Preferred load rule instead of
        /// through the registered relation.
        /// </summary>
        public virtual cyviRix.Prm.BusinessObject.UserPRM UserPreferred
        {
            get
            {
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
                {
                    var fkVal = this.Row["UserUid"];
                    if (fkVal != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.UserPRM>(fkVal, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "UserUid", "PersonUid");
            }
        }

      /// <summary>
      /// Reports whether the named column holds DBNull, reading under the read lock. Names not
      /// listed here, including the relation name User, return false rather than throwing.
      /// </summary>
      public override bool IsDBNullValue(string propName)
      {
         return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
         {
            switch (propName)
            {
               default:
                  break;
               case "RelFindTableMFUDiagnosisUid":
                  return this.Row["RelFindTableMFUDiagnosisUid"] == System.DBNull.Value;
               case "UserUid":
                  return this.Row["UserUid"] == System.DBNull.Value;
               case "LexCode":
                  return this.Row["LexCode"] == System.DBNull.Value;
               case "Code09":
                  return this.Row["Code09"] == System.DBNull.Value;
               case "Code10":
                  return this.Row["Code10"] == System.DBNull.Value;
               case "CodeDescription":
                  return this.Row["CodeDescription"] == System.DBNull.Value;
               case "Count":
                  return this.Row["Count"] == System.DBNull.Value;
               case "Exclude":
                  return this.Row["Exclude"] == System.DBNull.Value;
               case "LastModifiedByUid":
                  return this.Row["LastModifiedByUid"] == System.DBNull.Value;
               case "LastModifiedDate":
                  return this.Row["LastModifiedDate"] == System.DBNull.Value;
            }
            return false;
         });
      }

      /// <summary>
      /// True only when the five columns checked here are non-null; Code09, Code10,
      /// CodeDescription, LastModifiedByUid and LastModifiedDate may stay DBNull. The constructor
      /// supplies the Uid, Count and Exclude of a fresh row, so that row stays incomplete until
      /// UserUid and LexCode are set.
      /// </summary>
      public override bool IsComplete
      {
         get
         {
                if (this.Row["RelFindTableMFUDiagnosisUid"] == System.DBNull.Value) { return false; } 
                if (this.Row["UserUid"] == System.DBNull.Value) { return false; } 
                if (this.Row["LexCode"] == System.DBNull.Value) { return false; } 
                if (this.Row["Count"] == System.DBNull.Value) { return false; } 
                if (this.Row["Exclude"] == System.DBNull.Value) { return false; } 
            return true;
         }
      }


      /// <summary>
      /// Maps a property name to its value as an object. Columns checked for DBNull come back as
      /// null, value types are boxed, and the three Guid columns are returned through their getters
      /// without a DBNull check. Unknown names go to the base class.
      /// </summary>
      public override object GetProperty(string propName)
      {
            switch (propName)
            {
                default:
                    break;
                case "RelFindTableMFUDiagnosisUid":
                    return this.RelFindTableMFUDiagnosisUid;
                case "UserUid":
                    return this.UserUid;
                case "LexCode":
                    return this.Row["LexCode"] == System.DBNull.Value ? null : (object)this.LexCode;
                case "Code09":
                    return this.Row["Code09"] == System.DBNull.Value ? null : this.Code09;
                case "Code10":
                    return this.Row["Code10"] == System.DBNull.Value ? null : this.Code10;
                case "CodeDescription":
                    return this.Row["CodeDescription"] == System.DBNull.Value ? null : this.CodeDescription;
                case "Count":
                    return this.Row["Count"] == System.DBNull.Value ? null : (object)this.Count;
                case "Exclude":
                    return this.Row["Exclude"] == System.DBNull.Value ? null : (object)this.Exclude;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "LastModifiedDate":
                    return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;
                case "User":
                    // Returns the related UserPRM, or null when UserUid is DBNull.
                    return this.User;
            }
          return base.GetProperty(propName);
      }

      /// <summary>
      /// Converts the incoming object to the column type with Convert.ChangeType and assigns it
      /// through the typed setter, so setter effects such as the UTC conversion of LastModifiedDate
      /// still apply. For example, SetProperty("Count", "5") stores 5, while "abc" makes ChangeType
      /// throw FormatException.
      /// </summary>
      public override void SetProperty(string propName, object value)
      {
            switch (propName)
            {
                default:
                    break;
                case "RelFindTableMFUDiagnosisUid":
                    // For the three Guid columns, null becomes Guid.Empty rather than DBNull. A
                    // string is not converted here: ChangeType throws InvalidCastException when
                    // asked to turn a string into a Guid.
                    this.RelFindTableMFUDiagnosisUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case "UserUid":
                    this.UserUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case "LexCode":
                    // Null is written as DBNull directly under the write lock, bypassing the typed
                    // setter, whose Int64 parameter cannot carry a null.
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => this.Row["LexCode"] = System.DBNull.Value); } 
                    else this.LexCode = (System.Int64)System.Convert.ChangeType(value, typeof(System.Int64));
                    return;
                case "Code09":
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => this.Row["Code09"] = System.DBNull.Value); } 
                    else this.Code09 = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    return;
                case "Code10":
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => this.Row["Code10"] = System.DBNull.Value); } 
                    else this.Code10 = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    return;
                case "CodeDescription":
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => this.Row["CodeDescription"] = System.DBNull.Value); } 
                    else this.CodeDescription = (System.String)System.Convert.ChangeType(value, typeof(System.String));
                    return;
                case "Count":
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => this.Row["Count"] = System.DBNull.Value); } 
                    else this.Count = (System.Int32)System.Convert.ChangeType(value, typeof(System.Int32));
                    return;
                case "Exclude":
                    if (value == null) { Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => this.Row["Exclude"] = System.DBNull.Value); } 
                    else this.Exclude = (System.Boolean)System.Convert.ChangeType(value, typeof(System.Boolean));
                    return;
                case "LastModifiedByUid":
                    this.LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
                    return;
                case "LastModifiedDate":
                    // Null writes DBNull directly. A non-null value goes through the
                    // LastModifiedDate setter and is therefore stored as UTC.
                    if (value == null)
                    {
                        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => this.Row["LastModifiedDate"] = System.DBNull.Value);
                    }
                    else
                    {
                        this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
                    return;
            }
            // Reached only for names that no case above handles.
            base.SetProperty(propName, value);
      }
   }
}
